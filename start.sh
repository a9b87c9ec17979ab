#!/bin/bash
# Builds the site and serves src/ with fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT
# (8080 unless set) until stopped.
set -e
cd "$(dirname "$0")"
dotnet build Site.csproj -nologo -v q
run=$(mktemp -d)
sed -e "s|@PORT@|${PORT:-8080}|; s|@RUN@|$run|g; s|@ROOT@|$PWD/src|" nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 --applications=/:src --socket=unix:"$run/mono.sock" &
mono=$!
nginx -c "$run/nginx.conf" &
web=$!
trap 'kill $mono $web; rm -rf "$run"' EXIT
trap exit TERM INT
wait
