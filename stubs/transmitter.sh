#!/usr/bin/env bash
# Transmitter stand-in, not the real pager transmitter. The cable is a socat pty pair: the
# program's end is /dev/ttyUSB99 (a name that Mono's SerialPort.GetPortNames lists; PORT= to
# change it), the other end stubs/build/transmitter-pty, where stubs/Transmitter answers. The
# messages it receives are saved to stubs/build/transmitter-messages.txt.
# Build it first (README), then run: bash stubs/transmitter.sh   (Ctrl+C stops it)
set -eu
cd "$(dirname "$0")"
PORT=${PORT:-/dev/ttyUSB99}
mkdir -p build
rm -f build/transmitter-pty
socat pty,rawer,link="$PORT" pty,rawer,link=build/transmitter-pty &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null' EXIT
while [ ! -e build/transmitter-pty ] || [ ! -e "$PORT" ]; do sleep 0.1; done
mono Transmitter/bin/Debug/net48/Transmitter.exe build/transmitter-pty build/transmitter-messages.txt
