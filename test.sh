#!/usr/bin/env bash
# Builds printing.dll, DorsaLia.dll, BrineNor.exe and the tests into build/, then runs the tests
# under Mono with xunit's console runner, inside a virtual X display for the forms.
# Ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build BrineNor.sln -nologo -v q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export MONO_IOMAP=all LANG=en_GB.UTF-8
# The program's HTTP calls (its maker's servers) go to this machine, where nothing listens.
export http_proxy=http://127.0.0.1:9 no_proxy=localhost,127.0.0.1
xvfb-run -a mono "$runner" build/Tests.dll -noshadow -parallel none -xml build/results.xml
status=$?
passed=$(grep -o 'passed="[0-9]*"' build/results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' build/results.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
