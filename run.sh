#!/usr/bin/env bash
# Builds the page and serves it at http://127.0.0.1:8080/Reports/Default.aspx until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src/Reports.csproj -nologo -v q
fastcgi-mono-server4 /applications=/Reports:src /socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" &
trap 'trap - EXIT; kill $(jobs -p) 2>/dev/null; exit' INT TERM EXIT
wait
