#!/usr/bin/env bash
# Builds the library, the viewer, its example and the tests, then runs the tests under Mono
# inside Xvfb, one at a time, and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build SharpRecognize.sln -c Release -nologo -v q || exit 1
GP=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //'); GP=${GP%/}
XUNIT="$GP/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
rm -f test-results.xml
# A MessageBox would block under Xvfb, hence the timeout.
timeout 1200 xvfb-run -a -s "-screen 0 1024x768x24" mono "$XUNIT" \
	tests/SharpRecognize.Tests/bin/Release/net48/SharpRecognize.Tests.dll \
	-parallel none -nologo -noshadow -xml test-results.xml
rc=$?
if [ -f test-results.xml ]; then
	tr '>' '\n' < test-results.xml | grep '<assembly ' |
		sed -E 's/.* passed="([0-9]+)" failed="([0-9]+)".*/\1 \2/' |
		awk '{p+=$1; f+=$2} END {printf "%d passed, %d failed\n", p, f}'
else
	echo "0 passed, 1 failed"; [ $rc -eq 0 ] && rc=1
fi
exit $rc
