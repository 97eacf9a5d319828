/*
 * Renders a report menu page. The page has a head that loads jQuery and blockUI and defines
 * showLoadMsg, which blocks the page with a processing message. Below that is a posted server form
 * holding a table of three links back to this page, with an Area query value of a, p or r. The
 * constructor fills static state shared by all instances, and FrameworkInitialize then builds the
 * control tree from it: head literal, form, closing tags.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.EnterpriseServices;
    using System.Web;
    using System.Web.Mobile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Default_aspx : Page, System.Web.SessionState.IRequiresSessionState {
        protected HtmlForm Default;

        private static object __stringResource;

        private static System.Collections.ArrayList __fileDependencies;

        /// <summary>
        /// The constructor checks this static flag so that later instances skip reloading the
        /// string resource and dependency list.
        /// </summary>
        private static bool __initialized = false;

        public Default_aspx() {
            if ((!__initialized)) {
                __stringResource = System.Web.UI.TemplateControl.ReadStringResource(typeof(Default_aspx));
                System.Collections.ArrayList dependencies = new System.Collections.ArrayList();
                // This is the only file listed as a dependency of the page.
                dependencies.Add("c:\\windows\\microsoft.net\\framework\\v1.1.4322\\Temporary ASP.NET Files\\reports\\__ghasp" +
                        "\\4a526145\\Default.aspx");
                __fileDependencies = dependencies;
                __initialized = true;
            }
            // This sits outside the initialization check, so it runs on every construction and
            // raises the script timeout for each request.
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false turns off automatic binding of handlers such as Page_Load by their
        /// method names.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// Global_asax.
        /// </summary>
        protected global::Global_asax ApplicationInstance {
            get {
                return ((global::Global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// This virtual directory is used as the base when relative URLs in the page are resolved.
        /// </summary>
        public override string TemplateSourceDirectory {
            get {
                return "/Reports";
            }
        }

        /// <summary>
        /// Builds the server form, which holds the report menu table; the page adds the head and
        /// the opening body before it.
        /// </summary>
        private System.Web.UI.Control @__BuildControlDefault() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the Default field before it is filled, so the tree builder can
            // reach it through that field once this method returns.
            this.Default = @__ctrl;
            @__ctrl.ID = "Default";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
       
			<table class=""style2"" id=""Table1"" cellspacing=""1"" cellpadding=""1"" width=""300"" border=""0"">
				<tr class=""style3"">
				  <td colspan=""2"">Momentos contábeis</td>
				</tr>
				<tr class=""style4"">
					<td width=""15"">
					<td width=""300""><a href=""Default.aspx?Area=a"">Ativo</a></td>
		      <td width=""15"">
				</tr>
				<tr class=""style4"">
					<td width=""15"">
					<td width=""300""><a href=""Default.aspx?Area=p"">Passivo</a></td>
		      <td width=""15"">
				</tr>
				<tr class=""style4"">
					<td width=""15"">
					<td width=""300""><a href=""Default.aspx?Area=r"">Resumo</a></td>
		      <td width=""15"">
				</tr>
			</table>
		"));
            return @__ctrl;
        }

        private void @__BuildControlTree(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<head>
		<meta name=""vs_targetSchema"" Content=""http://schemas.microsoft.com/intellisense/ie5"">
		<link href=""face-clinic.css"" type=""text/css"" rel=""stylesheet"">
	</head>
	<body marginRight=""0"" rightMargin=""0"" marginwidth=""0"" marginheight=""0"" topmargin=""0"" scrolling=""auto"" ms_positioning=""GridLayout"">
		<script type=""text/javascript"" src=""../../library/jquery/jquery-1.3.2.min.js""></script>
		<script type=""text/javascript"" src=""../../library/jquery/jquery.blockUI.js""></script>
    <script type=""text/javascript"" >
		function showLoadMsg() {
			$(document).ready(function() { 
				$.blockUI({ message: '<h1><img src=""../clinicm/images/indicator.gif"" /> Proces" +
                        @"sando...</h1>' });
			});
			return true;
		}
		</script>
    "));
            // The return value is ignored because the form is read back from the Default field on
            // the next line.
            @__BuildControlDefault();
            // The order matters: the form must come after the head and script literal and before
            // the closing body and html markup.
            @__parser.AddParsedSubObject(Default);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	</body>
</html>
"));
        }

        protected override void FrameworkInitialize() {
            // This uses the resource loaded in the constructor, so the constructor must already
            // have run for the page.
            SetStringResourcePointer(__stringResource, 10191);
            @__BuildControlTree(this);
            FileDependencies = __fileDependencies;
            // View state posted back is checked against its signature, and altered view state is
            // rejected.
            EnableViewStateMac = true;
            // Posted values that look like markup raise HttpRequestValidationException when they
            // are read.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            // A fixed value returned for every instance of this page type.
            return -1279334384;
        }
    }
}
