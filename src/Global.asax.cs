/// <summary>
/// Empty HttpApplication subclass that inherits all application behavior unchanged.
/// </summary>
public class Global_asax : System.Web.HttpApplication {
}
