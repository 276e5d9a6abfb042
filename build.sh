#!/usr/bin/env bash
# Build, test and start RALVIBEX under Mono.
#   ./build.sh        build everything (stand-ins included)
#   ./build.sh test   build, then run the tests under Xvfb
#   ./build.sh start  build, then start the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

dotnet build RALVIBEX.sln -nologo -v q

case "${1:-}" in
  test)
    xvfb-run -a dotnet test RALVIBEX.sln --no-build -nologo -v q
    ;;
  start)
    out=RALVIBEX/bin/Debug/net48
    # The device search goes to this machine, where the device stand-in answers.
    sed -i 's|<value>255.255.255.255</value>|<value>127.0.0.1</value>|' "$out/RALVIBEX.exe.config"
    mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe --devices 2 &
    standin=$!
    trap 'kill $standin 2>/dev/null' EXIT
    cd "$out"
    if [ -n "${DISPLAY:-}" ]; then mono RALVIBEX.exe; else xvfb-run -a -s "-screen 0 1600x1000x24" mono RALVIBEX.exe; fi
    ;;
esac
