#!/usr/bin/env bash
# Builds every project in Backend.slnx and runs every test; the last line sums the test runners.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Backend.slnx -nologo -v:q -clp:ErrorsOnly || exit 1

# The .NET Framework's RegAsm.exe, where the programs look for it (Mono's runtime folder + "RegAsm.exe").
runtime=$(dirname "$(ls /usr/lib/mono/4.5/mscorlib.dll)")
[ -e "${runtime}RegAsm.exe" ] || ln -sf "$PWD/stubs/WindowsTools/RegAsm.exe" "${runtime}RegAsm.exe" 2>/dev/null || true

passed=0; failed=0; status=0
results=$(mktemp -d)
export LD_LIBRARY_PATH="$PWD/stubs/kernel32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
for assembly in tests/Backend.Tests/bin/Debug/Backend.Tests.dll; do
  mono "$runner" "$assembly" -xml "$results/$(basename "$assembly").xml" -noshadow || status=1
  if [ -f "$results/$(basename "$assembly").xml" ]; then
    p=$(grep -o 'passed="[0-9]*"' "$results/$(basename "$assembly").xml" | head -1 | grep -o '[0-9]*')
    f=$(grep -o 'failed="[0-9]*"' "$results/$(basename "$assembly").xml" | head -1 | grep -o '[0-9]*')
    passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  else
    status=1
  fi
done
if [ -d tests/Backend.Core.Tests ]; then
  out=$(dotnet test tests/Backend.Core.Tests -nologo 2>&1); echo "$out"
  p=$(echo "$out" | grep -oE 'Passed: +[0-9]+' | tail -1 | grep -oE '[0-9]+'); f=$(echo "$out" | grep -oE 'Failed: +[0-9]+' | tail -1 | grep -oE '[0-9]+')
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  echo "$out" | grep -q "Test Run Successful" || status=1
fi
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && exit $status || exit 1
