#!/bin/bash
# Builds the program and its tests, runs them with the xunit console runner under Mono inside
# xvfb-run, and ends with the line "N passed, N failed".
cd "$(dirname "$0")/.."
set -o pipefail
dotnet build tests/PCconfig_MD748.Tests.csproj -nologo -v q || exit 1
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
# The panel stand-in's shim lets Mono open a pseudo-terminal as a serial port.
mkdir -p tests/bin
gcc -shared -fPIC -o tests/bin/ptyshim.so stubs/panel/ptyshim.c -ldl || exit 1
export LD_PRELOAD=$PWD/tests/bin/ptyshim.so
LOG=$(mktemp)
# A home of its own keeps the registry (~/.mono/registry) and the personal folder of the tests
# apart from the user's.
mkdir -p tests/bin/home
HOME=$PWD/tests/bin/home xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/bin/Debug/net48/PCconfig_MD748.Tests.dll -noshadow 2>&1 | tee "$LOG"
STATUS=$?
LINE=$(grep -aE "Total: [0-9]+" "$LOG" | tail -1)
TOTAL=$(echo "$LINE" | sed -E 's/.*Total: ([0-9]+).*/\1/')
ERRORS=$(echo "$LINE" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
FAILED=$(echo "$LINE" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
SKIPPED=$(echo "$LINE" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
rm -f "$LOG"
if [ -z "$LINE" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((TOTAL - FAILED - ERRORS - SKIPPED)) passed, $((FAILED + ERRORS)) failed"
exit $STATUS
