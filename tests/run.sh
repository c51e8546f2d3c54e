#!/bin/bash
# Builds the program and its tests, starts the stand-ins on a fresh database (and Xvfb where there is no display), runs the tests, then stops them.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/Sunucu -v q -nologo
dotnet build tests -v q -nologo
veri=$(mktemp -d)
dotnet stubs/Sunucu/bin/Debug/net10.0/Sunucu.dll src/schema.sql "$veri/zaltelio.db" stubs/Sunucu/hesaplar.txt &
sunucu=$!
if [ -z "$DISPLAY" ]; then
    Xvfb :47 -screen 0 1024x768x24 >/dev/null 2>&1 &
    xvfb=$!
    export DISPLAY=:47
fi
trap 'kill $sunucu ${xvfb:-} 2>/dev/null; rm -rf "$veri"' EXIT
until (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 0.2; done
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/ZalteLio.Tests.dll -parallel none "$@"
