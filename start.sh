#!/bin/bash
# Builds everything, starts the back-end stand-in on 127.0.0.1:${PORT:-8731} in the background,
# then the program (under xvfb-run when there is no display); the stand-in stops with the program.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${PORT:-8731}"
dotnet build -v q stubs/TalrinixServer/TalrinixServer.csproj
dotnet build -v q RaldaDex/RaldaDex.csproj
mono stubs/TalrinixServer/bin/Debug/net48/TalrinixServer.exe "$PORT" &
STANDIN=$!
trap 'kill $STANDIN 2>/dev/null' EXIT
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    mono RaldaDex/bin/Debug/net48/RaldaDex.exe
else
    xvfb-run -a mono RaldaDex/bin/Debug/net48/RaldaDex.exe
fi
