#!/usr/bin/env bash
# Builds and starts the stub server (the stand-in for the program's servers) and the program.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/StubServer -nologo -v q
dotnet build src -nologo -v q
pkill -f StubServer.exe 2>/dev/null || true
(cd stubs/StubServer/bin/Debug/net48 && exec mono StubServer.exe) > /tmp/tormeza-stub.log 2>&1 &
trap 'kill $! 2>/dev/null' EXIT
sleep 2
export MONO_IOMAP=all BROWSER="$PWD/stubs/browser" XDG_DATA_HOME="$PWD/stubs" XDG_DATA_DIRS="$PWD/stubs"
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    mono TormeZa.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono TormeZa.exe
fi
