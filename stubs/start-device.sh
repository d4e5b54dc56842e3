#!/usr/bin/env bash
# Starts the stand-in for the controller device (not part of the program):
# a socat pseudo-terminal pair whose program side is linked as /dev/ttyUSB_DORVOLIN (a name that Mono's
# SerialPort.GetPortNames() lists: it lists /dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*), and stubs/DeviceStub on
# the other side. Builds the stand-in and stubs/ptyioctl/libptyioctl.so first if needed.
#
#   bash stubs/start-device.sh [VERSION] [options]      e.g.  bash stubs/start-device.sh 200 --startup 5 &
#
# VERSION (100, 101, 200 or any number) and the options go to the stand-in: --startup S, --reboot S, --update-to N,
# --state N, --error BITS, --alarm-file PATH (default <stand-in side>.alarm), --baud N (answers no faster than a line of N baud), --quiet (mono stubs/DeviceStub/bin/Release/net48/DeviceStub.exe --help).
# Environment: DORVOLIN_PORT (program side, default /dev/ttyUSB_DORVOLIN), DORVOLIN_DEV (stand-in side,
# default /tmp/dorvolin-dev). Runs until stopped (Ctrl-C, or kill of this script's pid when started with &);
# then stops socat and the stand-in and removes the links.
# The program must run with LD_PRELOAD=<repo>/stubs/ptyioctl/libptyioctl.so to open the port.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${DORVOLIN_PORT:-/dev/ttyUSB_DORVOLIN}"
dev="${DORVOLIN_DEV:-/tmp/dorvolin-dev}"
lib="$here/ptyioctl/libptyioctl.so"
exe="$here/DeviceStub/bin/Release/net48/DeviceStub.exe"

if [ ! -f "$lib" ] || [ "$here/ptyioctl/ptyioctl.c" -nt "$lib" ]; then
    gcc -shared -fPIC -O2 -o "$lib" "$here/ptyioctl/ptyioctl.c" -ldl
fi
if [ ! -f "$exe" ] || [ "$here/DeviceStub/Program.cs" -nt "$exe" ] || [ "$here/DeviceStub/DeviceStub.csproj" -nt "$exe" ]; then
    dotnet build "$here/DeviceStub/DeviceStub.csproj" -c Release -nologo -v q >&2
fi

if [ -e "$port" ] || [ -e "$dev" ]; then
    echo "start-device: $port or $dev is in use (another stand-in running?)" >&2
    exit 1
fi
rm -f "$port" "$dev"   # dangling links of a stand-in that was killed hard

socat_pid= stub_pid=
cleanup() {
    trap - EXIT INT TERM
    [ -n "$stub_pid" ] && kill "$stub_pid" 2>/dev/null
    [ -n "$socat_pid" ] && kill "$socat_pid" 2>/dev/null
    wait 2>/dev/null
    [ -L "$port" ] && rm -f "$port"
    [ -L "$dev" ] && rm -f "$dev"
    return 0
}
trap cleanup EXIT
trap 'exit 0' INT TERM

socat -d -d "pty,raw,echo=0,link=$dev" "pty,raw,echo=0,link=$port" 2>/dev/null &
socat_pid=$!
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$dev" ] && break; sleep 0.1; done
[ -e "$port" ] && [ -e "$dev" ] || { echo "start-device: socat did not make $port" >&2; exit 1; }

mono "$exe" --port "$dev" --alarm-file "$dev.alarm" "$@" &
stub_pid=$!
pts="$(readlink -f "$dev")"
for _ in $(seq 100); do   # ready when the stand-in holds its end open
    kill -0 "$stub_pid" 2>/dev/null || { echo "start-device: the stand-in exited" >&2; exit 1; }
    ls -l "/proc/$stub_pid/fd" 2>/dev/null | grep -q " $pts\$" && break
    sleep 0.1
done
echo "device stand-in ready on $port"
wait "$stub_pid"
