#!/usr/bin/env bash
# Builds the site and serves it with fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT until Ctrl+C.
# SITE (default: src) is the folder served as the application "/".
set -eu
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1))}
SITE=$(realpath "${SITE:-src}")
dotnet build src -v q -nologo
RUN=$(mktemp -d)
chmod 755 "$RUN"
sed -e "s|__RUN__|$RUN|g" -e "s|__PORT__|$PORT|g" -e "s|__SITE__|$SITE|g" -e "s|__FCGI__|$FCGI_PORT|g" nginx.conf > "$RUN/nginx.conf"
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI_PORT" &
FCGI_PID=$!
nginx -e "$RUN/error.log" -c "$RUN/nginx.conf" -g "daemon off;" &
NGINX_PID=$!
trap 'kill $NGINX_PID $FCGI_PID 2>/dev/null; wait; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Serving $SITE on http://127.0.0.1:$PORT/"
wait
