#!/bin/bash
# Runs the app on the stand-in device against the stand-in servers: ./run-device.sh [--offline] [path/to/selteDor.dll]
# Device commands are read from standard input, one a line (screen, tap ID, type ID TEXT, ..., quit).
set -euo pipefail
cd "$(dirname "$0")"

device=stubs/Device/bin/Debug/net48/device.exe
services=stubs/Services/bin/Debug/net48/services.exe

# Build when an exe or the app is missing, or a source file is newer than the device.
if [ ! -f "$device" ] || [ ! -f "$services" ] || [ ! -f stubs/Device/bin/Debug/net48/selteDor.dll ] \
    || [ -n "$(find src stubs \( -name bin -o -name obj \) -prune -o -type f -newer "$device" -print -quit)" ]; then
    dotnet build stubs/Device/Device.csproj -v q >&2
    dotnet build stubs/Services/Services.csproj -v q >&2
fi

port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
log=$(mktemp)
mono "$services" "$port" > "$log" 2>&1 < /dev/null &
server=$!
trap 'kill "$server" 2> /dev/null || true; rm -f "$log"' EXIT

for _ in $(seq 100); do
    grep -q "services listening on port" "$log" && break
    kill -0 "$server" 2> /dev/null || { cat "$log" >&2; exit 1; }
    sleep 0.1
done
grep -q "services listening on port" "$log" || { echo "services.exe did not start" >&2; cat "$log" >&2; exit 1; }
cat "$log" >&2

http_proxy=http://127.0.0.1:$port mono "$device" "$@"
