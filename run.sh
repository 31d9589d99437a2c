#!/bin/bash
# Builds the site and serves it: Mono FastCGI behind nginx.
set -e
cd "$(dirname "$0")"
dotnet build src/RadGridTest
fastcgi-mono-server4 /applications=/:src/RadGridTest /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -c "$PWD/nginx.conf"
