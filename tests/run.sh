#!/usr/bin/env bash
# Builds src, then runs the program as a user does: wins/losses pairs, Enter after each result, then x.
set -u
cd "$(dirname "$0")/.."
dotnet build src -v q -nologo || exit 1
out=$(printf '3 1\n\n2 1\n\n0 0\n\nx\n' | timeout 60 dotnet run --project src --no-build)
rc=$?
echo "$out"
[ "$rc" -eq 0 ] || { echo "FAIL: exit code $rc"; exit 1; }
for rate in 75 66.67 NaN; do
  grep -qx "Your winrate is $rate" <<< "$out" || { echo "FAIL: no 'Your winrate is $rate'"; exit 1; }
done
echo PASS
