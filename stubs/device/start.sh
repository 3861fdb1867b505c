#!/usr/bin/env bash
# Starts the program under Mono with the tracker stand-in on each port named (default /dev/ttyUSB0).
# Not part of the program: see the README's Stand-ins.
set -e
cd "$(dirname "$0")/../.."
gcc -shared -fPIC -o stubs/device/ptyshim.so stubs/device/ptyshim.c -ldl
dotnet build src/GPSTracker_CALLENIX_New/GPSTracker_CALLENIX_New -o out
pids=()
for port in "${@:-/dev/ttyUSB0}"; do
    python3 stubs/device/device.py "$port" &
    pids+=($!)
done
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
sleep 1
cd out
LD_PRELOAD="$PWD/../stubs/device/ptyshim.so" mono GPSTracker_CALLENIX_New.exe
