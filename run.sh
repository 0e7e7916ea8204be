#!/usr/bin/env bash
# Builds everything (the C device stand-in, the stand-ins and the three parts), then
#   ./run.sh test   runs all tests under Mono and Xvfb
#   ./run.sh start  starts the server stand-in and the program (on $DISPLAY, or under Xvfb when unset)
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build EVLALIOGalviVan.slnx -nologo -v q -clp:ErrorsOnly
packages="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
case "$1" in
  test)
    cd tests/bin/Debug
    xvfb-run -a -s "-screen 0 1600x1000x24" mono "$packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" Tests.dll --noresult --labels=Before
    ;;
  start)
    mono stubs/server/bin/Debug/Server.exe &
    server=$!
    trap 'kill $server' EXIT
    sleep 3
    export http_proxy=http://127.0.0.1:8732 no_proxy=127.0.0.1,localhost
    export TAX_DEVICE_FILE="${TAX_DEVICE_FILE:-$PWD/stubs/native/device.txt}"
    if [ -n "$DISPLAY" ]; then
      mono EVLALIOGalviVan/bin/Debug/EVLALIOGalviVan.exe
    else
      xvfb-run -a -s "-screen 0 1600x1000x24" mono EVLALIOGalviVan/bin/Debug/EVLALIOGalviVan.exe
    fi
    ;;
  *)
    echo "usage: ./run.sh test|start" >&2
    exit 2
    ;;
esac
