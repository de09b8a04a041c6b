#!/usr/bin/env bash
# Stand-in for the charge controller on a serial port (not the real device): runs CMD with the
# device stand-in (stubs/DeviceStandIn, a Modbus RTU slave, unit id 1) on a virtual serial line.
#
#   stubs/with-device.sh CMD...
#
# Builds the LD_PRELOAD shim (stubs/ptyshim.c) into a temp dir, starts a socat pty pair there,
# builds the stand-in and starts it under mono on one end, then runs CMD with
# DEVICE_PORT set to the other end's path and LD_PRELOAD set to the shim (so Mono's
# SerialPort.Open() works on the pty). CMD's exit code is passed through; socat and the stand-in
# are stopped on exit.

if [ $# -eq 0 ]; then
    echo "usage: $0 CMD..." >&2
    exit 2
fi

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
STANDIN_DIR="$ROOT/stubs/DeviceStandIn"
STANDIN_EXE="$STANDIN_DIR/bin/Debug/net48/DeviceStandIn.exe"

DIR="$(mktemp -d /tmp/with-device.XXXXXX)"
SOCAT_PID=
STANDIN_PID=

cleanup() {
    [ -n "$STANDIN_PID" ] && kill "$STANDIN_PID" 2>/dev/null && wait "$STANDIN_PID" 2>/dev/null
    [ -n "$SOCAT_PID" ] && kill "$SOCAT_PID" 2>/dev/null && wait "$SOCAT_PID" 2>/dev/null
    rm -rf "$DIR"
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

fail() {
    echo "with-device: $*" >&2
    exit 1
}

gcc -shared -fPIC -o "$DIR/ptyshim.so" "$ROOT/stubs/ptyshim.c" -ldl || fail "building the shim failed"

dotnet build "$STANDIN_DIR/DeviceStandIn.csproj" >"$DIR/build.log" 2>&1 \
    || { cat "$DIR/build.log" >&2; fail "building the stand-in failed"; }

socat pty,raw,echo=0,link="$DIR/dev" pty,raw,echo=0,link="$DIR/app" 2>"$DIR/socat.log" &
SOCAT_PID=$!
for _ in $(seq 50); do
    [ -e "$DIR/dev" ] && [ -e "$DIR/app" ] && break
    sleep 0.1
done
[ -e "$DIR/dev" ] && [ -e "$DIR/app" ] || fail "socat did not start: $(cat "$DIR/socat.log")"

LD_PRELOAD="$DIR/ptyshim.so" mono "$STANDIN_EXE" "$DIR/dev" >"$DIR/standin.log" 2>&1 &
STANDIN_PID=$!
for _ in $(seq 100); do
    grep -q ready "$DIR/standin.log" && break
    kill -0 "$STANDIN_PID" 2>/dev/null || break
    sleep 0.1
done
grep -q ready "$DIR/standin.log" || fail "the stand-in did not start: $(cat "$DIR/standin.log")"

# Mono's DateTimePicker takes text only in its own format; the forms' time strings match it in
# the invariant culture.
export LC_ALL=C.UTF-8
export DEVICE_PORT="$DIR/app"
export LD_PRELOAD="$DIR/ptyshim.so"
"$@"
