#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, one at a time, and ends
# with the line "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
dotnet build tests/ExpanceTracker.Tests -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
log=$(mktemp)
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/ExpanceTracker.Tests/bin/Debug/net48/ExpanceTracker.Tests.dll -parallel none -noshadow "$@" | tee "$log"
rc=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then total=0; errors=1; failed=0; skipped=0; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$rc" -eq 0 ] && [ "$((failed + errors))" -eq 0 ] && [ "$total" -gt 0 ]
