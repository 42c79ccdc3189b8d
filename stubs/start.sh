#!/usr/bin/env bash
# Start command: builds the program and the robot stand-in, starts the stand-ins (the robot on
# 127.0.0.1, the version server, the CUPS-PDF printer), writes the 127.0.0.1 addresses into the built
# program's config and runs the program on $DISPLAY, or under Xvfb when none is set. The stand-ins it
# started end when the program exits.
#   bash stubs/start.sh [robot stand-in options, e.g. --academic --no-shortrec --platform 3.2.0]
# The robot keeps what the program saves in $PALRO_DATA (default ~/.palro-standin); the version
# server serves stubs/update/version.txt on 127.0.0.1:$VERSION_PORT (default 8765).
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
data=${PALRO_DATA:-$HOME/.palro-standin}
port=${VERSION_PORT:-8765}
dotnet build "$top/NordeMex/NordeMex.csproj" -c Release -nologo -v q
dotnet build "$top/stubs/RobotStandIn/RobotStandIn.csproj" -c Release -nologo -v q
bash "$top/stubs/printer.sh"
mkdir -p "$data"
cp -n "$top"/stubs/robot/*.xml "$data"/

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
mono "$top/stubs/RobotStandIn/bin/Release/net48/RobotStandIn.exe" --data "$data" "$@" &
pids+=($!)
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$top/stubs/update" >/dev/null 2>&1 &
pids+=($!)

exe=$top/NordeMex/bin/Release/net48
sed -i -e "s#<value>255.255.255.255</value>#<value>127.0.0.1</value>#" \
       -e "s#<value>[^<]*version.txt</value>#<value>http://127.0.0.1:$port/version.txt</value>#" "$exe/NordeMex.exe.config"
if [ -n "${DISPLAY:-}" ]; then
  mono "$exe/NordeMex.exe"
else
  xvfb-run -a mono "$exe/NordeMex.exe"
fi
