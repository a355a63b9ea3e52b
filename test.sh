#!/bin/bash
# Builds the library, the program, the reader stand-in and the tests, then runs every test
# under a virtual X display, with the modem-lines library that lets Mono open a pty.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build MPSDK.sln
xvfb-run -a env LD_PRELOAD="$PWD/stubs/modemlines.so" dotnet test tests/MPSDK.Tests.csproj --no-build "$@"
