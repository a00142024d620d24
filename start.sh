#!/usr/bin/env bash
# Starts Torvono under Mono: builds first when needed, and runs under xvfb-run when there is no
# display.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build src/Torvono.csproj -nologo -v q
exe=src/bin/Debug/net48/Torvono.exe

# The clinic server stand-in, when MariaDB is installed (as root).
if command -v mariadbd > /dev/null || [ -x /usr/sbin/mariadbd ]; then
  service mariadb start > /dev/null && bash stubs/ClinicServer/setup.sh
fi

if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
else
  exec xvfb-run -a mono "$exe"
fi
