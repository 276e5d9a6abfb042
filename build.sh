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
    echo "The program does not build yet (see README, Files left out)." >&2
    exit 1
    ;;
esac
