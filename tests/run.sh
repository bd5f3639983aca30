#!/usr/bin/env bash
# Builds the solution, then runs the xunit tests under Mono (under Xvfb, for the window controls)
# and prints one line "N passed, N failed". Exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build RamMachine.sln -c Release -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
timeout 1500 xvfb-run -a mono "$runner" tests/bin/Release/net48/RamMachine.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
summary=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$out" | tail -1)
rm -f "$out"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
read -r total errors failed skipped <<<"$(echo "$summary" | grep -Eo '[0-9]+' | tr '\n' ' ')"
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
