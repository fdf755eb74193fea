#!/bin/bash
# Builds the program, then checks its one job and its usage error as a user runs it.
dotnet build -o bin/test >/dev/null || exit 1
pass=0 fail=0
check() { # expected exit code, expected output, arguments...
  local code=$1 want=$2; shift 2
  out=$(dotnet bin/test/EGetSpamFilterList.dll "$@"); rc=$?
  if [ "$rc" = "$code" ] && [ "$out" = "$want" ]; then pass=$((pass + 1))
  else fail=$((fail + 1)); echo "FAIL: ($*) exit $rc: $out"; fi
}
check 0 "$(printf 'SpamFilter=Enabled\nSpamThreshold=5\nSpamAction=MoveToJunk')" example.com
check 1 "Usage: EGetSpamFilterList DomainName"
check 2 "Domain not found: unknown.test" unknown.test
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
