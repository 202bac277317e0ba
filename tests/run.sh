#!/usr/bin/env bash
# Builds src, then runs the program as a user does: wins/losses pairs, Enter after each result, then x.
set -u
cd "$(dirname "$0")/.."
dotnet build src -v q -nologo || exit 1
out=$(printf '3 1\n\n2 1\n\n0 0\n\n5\n\nabc 1\n\n4  1\n\nx\n' | timeout 60 dotnet run --project src --no-build)
rc=$?
echo "$out"
[ "$rc" -eq 0 ] || { echo "FAIL: exit code $rc"; exit 1; }
for rate in 75 66.67 NaN 80; do
  grep -qx "Your winrate is $rate" <<< "$out" || { echo "FAIL: no 'Your winrate is $rate'"; exit 1; }
done
[ "$(grep -c 'Please enter two numbers' <<< "$out")" -eq 2 ] || { echo "FAIL: bad input not refused twice"; exit 1; }
echo PASS
