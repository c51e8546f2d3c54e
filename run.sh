#!/bin/bash
# Builds and starts the program with its stand-ins from stubs/Sunucu (SQL Server, SMS gateway), under Xvfb where there is no display.
# "bash run.sh sqlsiz" starts it without the SQL Server stand-in, so that the connection screen shows.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Sunucu -v q -nologo
dotnet build src -v q -nologo
if [ "$1" != sqlsiz ]; then
    dotnet stubs/Sunucu/bin/Debug/net10.0/Sunucu.dll src/schema.sql stubs/Sunucu/bin/zaltelio.db stubs/Sunucu/hesaplar.txt &
    sunucu=$!
    until (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 0.2; done
fi
if [ -z "$DISPLAY" ]; then
    Xvfb :46 -screen 0 1024x768x24 >/dev/null 2>&1 &
    xvfb=$!
    export DISPLAY=:46
fi
trap 'kill ${sunucu:-} ${xvfb:-} 2>/dev/null' EXIT
# A restart runs the program again as a new process: the stand-ins stay until it ends too, whatever status the first one ends with.
mono src/bin/Debug/net48/ZalteLio.exe || true
while pgrep -f 'mono .*ZalteLio.exe' >/dev/null; do sleep 1; done
