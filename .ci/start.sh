#!/usr/bin/env bash
# The start command: builds when needed, serves the update server stand-in and starts the program
# under Mono (runtime.md).
set -euo pipefail
cd "$(dirname "$0")/.."
. .ci/env.sh
[ -f Bin/thermograph.exe ] || dotnet build src/thermograph.csproj -nologo -v q -clp:ErrorsOnly
python3 -m http.server 80 --bind 127.0.0.1 --directory stubs/update-server >/dev/null 2>&1 &
upd_pid=$!
trap 'kill $upd_pid 2>/dev/null' EXIT
export PATH="$PWD/stubs/shell:$PATH"
cd Bin
mono thermograph.exe "$@"
