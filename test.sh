#!/usr/bin/env bash
# Builds every project in Backend.slnx and runs every test; the last line counts the tests.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Backend.slnx -nologo -v:q -clp:ErrorsOnly || exit 1

# The .NET Framework's RegAsm.exe, where the programs look for it (Mono's runtime folder + "RegAsm.exe").
runtime=$(dirname "$(ls /usr/lib/mono/4.5/mscorlib.dll)")
[ -e "${runtime}RegAsm.exe" ] || ln -sf "$PWD/stubs/WindowsTools/RegAsm.exe" "${runtime}RegAsm.exe" 2>/dev/null || true

export LD_LIBRARY_PATH="$PWD/stubs/kernel32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
# Each child process whose output a test reads or discards holds a thread-pool thread of the test process while it runs,
# and Mono starts with one pool thread a core and adds more only slowly: on CI's two cores the tests' own listeners and
# requests waited past their timeouts (three failed in one run). The pool may start up to fifty threads a core at once.
export MONO_THREADS_PER_CPU=50
results=$(mktemp)
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/Backend.Tests/bin/Debug/Backend.Tests.dll -xml "$results" -noshadow
status=$?
passed=$(grep -o 'passed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
[ -n "$passed" ] || status=1

# The net10.0 parts' tests.
core=$(mktemp)
dotnet test tests/Backend.Core.Tests --no-build -nologo 2>&1 | tee "$core"
[ "${PIPESTATUS[0]}" -eq 0 ] || status=1
core_passed=$(grep -oE 'Passed: +[0-9]+' "$core" | tail -1 | grep -oE '[0-9]+')
core_failed=$(grep -oE 'Failed: +[0-9]+' "$core" | tail -1 | grep -oE '[0-9]+')
[ -n "$core_passed" ] || status=1
echo "$(( ${passed:-0} + ${core_passed:-0} )) passed, $(( ${failed:-0} + ${core_failed:-0} )) failed"
exit $status
