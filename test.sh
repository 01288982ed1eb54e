#!/usr/bin/env bash
# Builds the program, the jig stand-in's cable and the tests, and runs the tests under Xvfb,
# where they start the jig stand-in themselves.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/libptyioctl.so" xvfb-run -a dotnet test tests/UnitedUI.Tests
