#!/usr/bin/env bash
# Starts Torvono under Mono with the stand-ins from stubs/: builds first when needed, starts the
# clinic server (MariaDB, when installed), the serial line (socat) with the pump stand-in at its
# other end, and runs the program with the pty ioctl shim preloaded, under xvfb-run when there is
# no display.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build src/Torvono.csproj -nologo -v q
dotnet build stubs/PumpStandIn/PumpStandIn.csproj -nologo -v q
exe=src/bin/Debug/net48/Torvono.exe

# The clinic server stand-in, when MariaDB is installed (as root).
if [ -x /usr/sbin/mariadbd ]; then
  service mariadb start > /dev/null && bash stubs/ClinicServer/setup.sh
fi

# The serial line: the program opens /tmp/torvono-serial (the pumpPort setting), the pump
# stand-in the other end.
socat pty,raw,echo=0,link=/tmp/torvono-serial pty,raw,echo=0,link=/tmp/torvono-serial-pump &
socat_pid=$!
sleep 1
mono stubs/PumpStandIn/bin/Debug/net48/PumpStandIn.exe /tmp/torvono-serial-pump \
  "${PUMP_SERIAL:-TV26120042}" "${PUMP_HISTORY:-stubs/PumpStandIn/sample-history.txt}" \
  > /tmp/torvono-pump.log 2>&1 &
pump_pid=$!
trap 'kill $pump_pid $socat_pid 2> /dev/null || true' EXIT

preload="$PWD/stubs/ptyioctl/ptyioctl.so"
if [ -n "${DISPLAY:-}" ]; then
  LD_PRELOAD="$preload" mono "$exe"
else
  xvfb-run -a env LD_PRELOAD="$preload" mono "$exe"
fi
