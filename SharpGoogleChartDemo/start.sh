#!/bin/bash
# Builds the demo and serves it on 127.0.0.1 through fastcgi-mono-server4 behind nginx.
# PORT and FCGI_PORT choose the ports; stopping this script (Ctrl-C or kill) stops both servers.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
dotnet build SharpGoogleChartDemo.csproj
mkdir -p obj/run
sed -e "s|@RUN@|$PWD/obj/run|; s|@ROOT@|$PWD/src|; s|@PORT@|$PORT|; s|@FCGI_PORT@|$FCGI_PORT|" nginx.conf > obj/run/nginx.conf
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FCGI_PORT &
fcgi=$!
nginx -p "$PWD/obj/run" -c "$PWD/obj/run/nginx.conf" &
web=$!
trap 'kill $fcgi $web' EXIT
echo "Demo: http://127.0.0.1:$PORT/_Default.aspx"
wait
