#!/usr/bin/env bash
# The test command: installs what is missing, builds, and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
. .ci/env.sh
dotnet build tests/thermograph.Tests/thermograph.Tests.csproj -nologo -v q -clp:ErrorsOnly
cd tests/thermograph.Tests/bin/Bin
log=$(mktemp)
rc=0
mono thermograph.Tests.exe -noColor "$@" | tee "$log" || rc=$?
# the plain closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
  awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
rm -f "$log"
exit $rc
