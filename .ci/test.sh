#!/usr/bin/env bash
# The test command: installs what is missing, builds, and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
. .ci/env.sh
dotnet build tests/thermograph.Tests/thermograph.Tests.csproj -nologo -v q -clp:ErrorsOnly
cd tests/thermograph.Tests/bin/Bin
mono thermograph.Tests.exe -noColor "$@"
