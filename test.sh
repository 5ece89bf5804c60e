#!/bin/sh
# Builds, then runs the exe on a white 64x48 Xvfb screen.
dotnet build src -c Release -v q || exit 1
exe=$PWD/src/bin/Release/net48/PrintScreen2.exe
cd "$(mktemp -d)"
run() { xvfb-run -a -s '-screen 0 64x48x24 -wr' mono "$exe" "$@"; }
p=0 f=0
t() { if [ "$1" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $3: $1"; fi; }
t "$(run a.png b.png; echo .)" '{"width":64,"height":48}.' json
t "$(identify -format '%m %wx%h %[fx:round(mean)]' a.png)" 'JPEG 64x48 1' file
t "$(ls)" a.png 'second argument'
run >/dev/null
t "$(identify -format %m desktop.png)" JPEG default
echo "$p passed, $f failed"
[ $f = 0 ]
