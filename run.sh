#!/usr/bin/env bash
# ./run.sh test   installs what is missing, builds everything and runs the tests
# ./run.sh start  builds (when needed) and starts the program
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc libc6-dev)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || need+=(libgdiplus)
ldconfig -p | grep -q libsqlite3.so.0 || need+=(libsqlite3-0)
fc-list :lang=zh 2>/dev/null | grep -q . || need+=(fontconfig fonts-droid-fallback)
if [ ${#need[@]} -gt 0 ]; then
    SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y "${need[@]}"
fi

export MONO_IOMAP=all
# Mono's SerialPort on the phone-switch stand-in's line (a pty): see stubs/TelSwitch/serialline.c
serialline="$PWD/stubs/TelSwitch/bin/Debug/libserialline.so"
gui() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }

case "${1:-}" in
test)
    dotnet build Hotel.slnx
    runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')"xunit.runner.console/2.9.3 -name xunit.console.exe -path '*net452*' | head -n 1)
    FRT_DB=$(mktemp -u /tmp/FRT.XXXXXX.db) LD_PRELOAD="$serialline" gui mono "$runner" tests/bin/Debug/Tests.dll -parallel none
    ;;
start)
    [ -e Hotel/bin/Debug/Hotel.exe ] || dotnet build Hotel.slnx
    cd Hotel/bin/Debug
    LD_PRELOAD="$serialline" gui mono Hotel.exe
    ;;
*)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
