#!/bin/sh
# Builds the program and the stand-ins, starts the meter stand-in on /dev/ttyUSB0, then the program.
set -e
cd "$(dirname "$0")"
stubs/start-meter.sh
dotnet build src -nologo -v q
dotnet build stubs/avrosp -nologo -v q -o src/bin/Debug/net48
cd src/bin/Debug/net48
LANG=pl_PL.UTF-8 MONO_IOMAP=all LD_PRELOAD="$PWD/../../../../stubs/libptyioctl.so" exec mono MD100.exe
