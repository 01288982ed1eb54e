#!/usr/bin/env bash
# Builds the program and the jig stand-in's cable, starts the jig stand-in on PORT (default
# /dev/ttyUSB0) and the program with the cable preloaded, under Xvfb when no display is set.
set -e
cd "$(dirname "$0")"
port=${PORT:-/dev/ttyUSB0}
gcc -shared -fPIC -O2 -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl
dotnet build src/UnitedUI -c Release -v q -nologo
python3 stubs/jig.py --link "$port" &
jig=$!
trap 'kill $jig 2>/dev/null' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done
run=()
[ -n "$DISPLAY" ] || run=(xvfb-run -a)
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/libptyioctl.so" "${run[@]}" mono src/UnitedUI/bin/Release/net48/UnitedUI.exe
