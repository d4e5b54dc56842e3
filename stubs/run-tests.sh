#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and runs the tests under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
gcc -shared -fPIC -O2 -o stubs/ptyioctl/libptyioctl.so stubs/ptyioctl/ptyioctl.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyioctl/libptyioctl.so"
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/DorvoLin.Tests "$@"
