#!/usr/bin/env bash
# Starts the site with run.sh, checks each job of the page with curl, then stops what it started.
cd "$(dirname "$0")"
u=http://127.0.0.1:8080/Reports
setsid ./run.sh > run.log 2>&1 &
pid=$!
trap 'kill -- -$pid 2>/dev/null' EXIT
i=0; until curl -sfo /dev/null $u/Default.aspx; do ((++i > 180)) && { cat run.log; break; }; sleep 1; done
pass=0 fail=0
t() { if "$@"; then pass=$((pass + 1)); echo "ok: $1"; else fail=$((fail + 1)); echo "FAIL: $1"; fi; }

menu() {
  local p; p=$(curl -s -w '%{http_code}' $u/Default.aspx)
  [[ $p == *200 && $p == *'Momentos contábeis'* && $p == *'name="__VIEWSTATE"'* ]] &&
  [[ $p == *'<a href="Default.aspx?Area=a">Ativo</a>'*'<a href="Default.aspx?Area=p">Passivo</a>'*'<a href="Default.aspx?Area=r">Resumo</a>'* ]] &&
  [[ $p =~ \<head\>.*\<form\ method=\"post\"\ action=\"Default.aspx\".*\<table.*\</table\>.*\</form\> ]] &&
  [[ $(curl -s -o /dev/null -w '%{http_code} %{content_type}' $u/face-clinic.css) == '200 text/css'* ]]
}

postback() {
  local vs c; vs=$(curl -s $u/Default.aspx | sed -n 's/.*id="__VIEWSTATE" value="\([^"]*\)".*/\1/p')
  [[ ${vs: -1} == A ]] && c=B || c=A
  [[ $(curl -s -w '%{http_code}' --data-urlencode "__VIEWSTATE=$vs" $u/Default.aspx) == *Momentos*200 ]] &&
  [[ $(curl -s -o /dev/null -w '%{http_code}' --data-urlencode "__VIEWSTATE=${vs%?}$c" $u/Default.aspx) == 500 ]]
}

request_validation() {
  [[ $(curl -s -w '%{http_code}' "$u/Default.aspx?Area=%3Cscript%3E") == *HttpRequestValidationException*500 ]]
}

t menu; t postback; t request_validation
kill -- -$pid; wait $pid 2>/dev/null
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
