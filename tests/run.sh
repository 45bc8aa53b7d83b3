#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono in a virtual display.
set -o pipefail
cd "$(dirname "$0")" || exit 1
dotnet build Program.Tests.csproj -nologo -v q || exit 1
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path "*net48*" -name xunit.console.exe | head -n 1)
rm -f bin/results.xml
export MONO_IOMAP=all
xvfb-run -a mono "$runner" bin/Debug/net48/Program.Tests.dll -parallel none -xml bin/results.xml
status=$?
passed=$(grep -o 'passed="[0-9]*"' bin/results.xml | head -n 1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' bin/results.xml | head -n 1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
