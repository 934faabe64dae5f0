#!/bin/sh
# Part of the panel stand-in (a stand-in for the panel device, for development and tests on
# machines without the device). Usage: stop-panel.sh DIR — stops what start-panel.sh DIR started.
[ -n "$1" ] || { echo "usage: $0 DIR" >&2; exit 2; }
[ -f "$1/socat.pid" ] || { echo "no $1/socat.pid" >&2; exit 1; }
kill "$(cat "$1/socat.pid")" 2>/dev/null
rm -f "$1/socat.pid"
