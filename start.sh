#!/bin/sh
# Builds Caelum8 and starts it with its stand-ins: the quote service stand-in listens on this
# machine (port QUOTE_SERVICE_PORT, 8731 when unset), and the plug-in's service address in
# Caelum8.exe.config is pointed at it. The speech stand-in speaks on standard output.
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
BIN="$DIR/Caelum8/bin/Debug/net48"
PORT=${QUOTE_SERVICE_PORT:-8731}
dotnet build "$DIR/Caelum8.sln" -v q -nologo
mono "$DIR/stubs/QuoteService/bin/Debug/net48/QuoteService.exe" "$PORT" &
SERVICE=$!
trap 'kill $SERVICE' EXIT
sed -i "s|<value>http[^<]*</value>|<value>http://localhost:$PORT/</value>|" "$BIN/Caelum8.exe.config"
if [ -n "$DISPLAY" ]; then
    mono "$BIN/Caelum8.exe"
else
    xvfb-run -a mono "$BIN/Caelum8.exe"
fi
