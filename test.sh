#!/usr/bin/env bash
# Builds every project in Backend.slnx and runs every test; the last line counts the tests.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Backend.slnx -nologo -v:q -clp:ErrorsOnly || exit 1

# The .NET Framework's RegAsm.exe, where the programs look for it (Mono's runtime folder + "RegAsm.exe").
runtime=$(dirname "$(ls /usr/lib/mono/4.5/mscorlib.dll)")
[ -e "${runtime}RegAsm.exe" ] || ln -sf "$PWD/stubs/WindowsTools/RegAsm.exe" "${runtime}RegAsm.exe" 2>/dev/null || true

export LD_LIBRARY_PATH="$PWD/stubs/kernel32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
results=$(mktemp)
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/Backend.Tests/bin/Debug/Backend.Tests.dll -xml "$results" -noshadow
status=$?
passed=$(grep -o 'passed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$passed" ] && exit $status || exit 1
