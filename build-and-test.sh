#!/usr/bin/env bash
# Builds everything (stand-ins, program, tests) and runs the tests under mono and Xvfb.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
export MONO_IOMAP=all
dotnet build -v q stubs/SqlServer/SqlServer.csproj -c Release
dotnet build -v q tests/GatePass.Tests/GatePass.Tests.csproj
bash scripts/services.sh
out=$(mktemp)
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
LANG=en_GB.UTF-8 xvfb-run -a -s "-screen 0 1920x1200x24" mono "$runner" tests/GatePass.Tests/bin/Debug/net48/GatePass.Tests.dll -parallel none -noshadow | tee "$out"
rc=${PIPESTATUS[0]}
set -e
sum=$(grep -E "Total: [0-9]+" "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$sum"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$sum")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$sum"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$sum")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
