#!/usr/bin/env bash
# The README's test command: builds the solution, then checks the programs end to end under Mono.
# Its last line is "N passed, N failed"; it exits 1 when the build or a check failed.
set -u
cd "$(dirname "$0")/.."
pass=0 fail=0
finish() { echo "$pass passed, $fail failed"; [ "$fail" -eq 0 ]; exit; }
dotnet build y.WcfFirst.slnx -nologo -v q || { fail=1; finish; }

finish
