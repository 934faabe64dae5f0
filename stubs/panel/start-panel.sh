#!/bin/sh
# Part of the panel stand-in (a stand-in for the panel device, for development and tests on
# machines without the device). Usage: start-panel.sh DIR
# Builds panel.exe and ptyshim.so into DIR if missing, starts socat in the background with a
# pseudo-terminal at DIR/ttyPANEL whose other end is the stand-in, and prints that path.
# State: DIR/panel-state.txt, readings: DIR/readings.txt, trace: DIR/panel.log, pid: DIR/socat.pid.
# Open the port with LD_PRELOAD=DIR/ptyshim.so so that Mono's SerialPort accepts the pty.
set -e
[ -n "$1" ] || { echo "usage: $0 DIR" >&2; exit 2; }
mkdir -p "$1"
DIR=$(cd "$1" && pwd)
SRC=$(cd "$(dirname "$0")" && pwd)
[ -f "$DIR/panel.exe" ] || mcs -out:"$DIR/panel.exe" "$SRC/Panel.cs"
[ -f "$DIR/ptyshim.so" ] || gcc -shared -fPIC -o "$DIR/ptyshim.so" "$SRC/ptyshim.c" -ldl
rm -f "$DIR/ttyPANEL"
socat pty,raw,echo=0,link="$DIR/ttyPANEL" \
  EXEC:"mono $DIR/panel.exe --state $DIR/panel-state.txt --readings $DIR/readings.txt" \
  2>>"$DIR/panel.log" &
echo $! > "$DIR/socat.pid"
i=0
while [ ! -e "$DIR/ttyPANEL" ]; do
  i=$((i + 1)); [ $i -le 100 ] || { echo "no pty after 10 s, see $DIR/panel.log" >&2; exit 1; }
  sleep 0.1
done
echo "$DIR/ttyPANEL"
