#!/bin/bash
# Starts the program against the reader stand-in: builds what is missing, joins the stand-in to
# a pty link that Ports > Open lists (READER_PORT, default /dev/ttyUSB0), runs the program on
# the user's display and stops the stand-in when the program exits.
set -e
cd "$(dirname "$0")"
PORT="${READER_PORT:-/dev/ttyUSB0}"
IMAGE="${READER_IMAGE:-/tmp/reader-image.bin}"
[ -f stubs/modemlines.so ] || gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
[ -f MP_SDK_Demo/bin/Debug/net48/MPSDKDemo.exe ] && [ -f stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe ] || dotnet build MPSDK.sln
socat PTY,link="$PORT",raw,echo=0 EXEC:"mono $PWD/stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe --image $IMAGE --apdu $PWD/stubs/apdu.txt" &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null' EXIT
while [ ! -e "$PORT" ]; do sleep 0.1; done
LD_PRELOAD="$PWD/stubs/modemlines.so" mono MP_SDK_Demo/bin/Debug/net48/MPSDKDemo.exe
