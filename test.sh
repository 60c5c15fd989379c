#!/usr/bin/env bash
# Builds the solution and runs the xunit tests with the net48 console runner under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Termina.slnx -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/bin/Debug/net48
# The scheduler tests build forms (never shown), which needs a display.
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x900x24 >/dev/null 2>&1 &
  export DISPLAY=:97
  sleep 1
fi
set +e
timeout -s KILL 900 mono "$runner" ZenmeTix.Termina.Tests.dll -noappdomain | tee /tmp/termina-tests.log
rc=${PIPESTATUS[0]}
set -e
grep -ao 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/termina-tests.log | awk -F'[:,] *' '{print "tests: " $2-$4-$6 " passed, " $4+$6 " failed"}'
exit $rc
