#!/usr/bin/env bash
# Starts Torvono under Mono: builds first when needed, and runs under xvfb-run when there is no
# display.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build src/Torvono.csproj -nologo -v q
exe=src/bin/Debug/net48/Torvono.exe

if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
else
  exec xvfb-run -a mono "$exe"
fi
