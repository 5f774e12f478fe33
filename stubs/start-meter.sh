#!/bin/sh
# Starts the meter stand-in (stubs/meter) behind a pseudo-terminal that socat links as
# /dev/ttyUSB0, links /dev/ttyUSB1 as a port where nothing answers, and builds the LD_PRELOAD
# helper (stubs/ptyioctl.c) with which Mono's SerialPort opens a pseudo-terminal.
# Needs root for the links in /dev.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl
dotnet build meter -nologo -v q
pkill -f "link=/dev/ttyUSB" && sleep 1 || true  # an old socat removes its link as it exits
socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono meter/bin/Debug/net48/meter.exe" &
socat pty,raw,echo=0,link=/dev/ttyUSB1 pty,raw,echo=0 &
sleep 1
