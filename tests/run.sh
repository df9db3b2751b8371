#!/bin/sh
# Builds the program and its tests, runs the tests under Mono and closes with "N passed, N failed".
cd "$(dirname "$0")/FLM.Tests" || exit 1
dotnet build -c Release -nologo -v quiet || exit 1
cd bin/Release/net48 || exit 1
MONO_IOMAP=all timeout 900 mono xunit.console.exe FLM.Tests.dll -parallel none -noappdomain > xunit.log 2>&1
status=$?
cat xunit.log
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' xunit.log |
    { read total errors failed skipped; echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"; }
exit $status
