#!/usr/bin/env bash
# The start command: builds when needed and starts the program under Mono (runtime.md).
set -euo pipefail
cd "$(dirname "$0")/.."
. .ci/env.sh
[ -f Bin/thermograph.exe ] || dotnet build src/thermograph.csproj -nologo -v q -clp:ErrorsOnly
export PATH="$PWD/stubs/shell:$PATH"
cd Bin
exec mono thermograph.exe "$@"
