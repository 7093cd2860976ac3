#!/bin/bash
# Builds everything and runs all tests under a virtual display, with the preload library the
# device stand-in needs (the tests start the device and update-server stand-ins themselves).
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
export OBMELOR_PRELOAD=${OBMELOR_PRELOAD:-/tmp/obmelor-tests/modemlines.so}
mkdir -p "$(dirname "$OBMELOR_PRELOAD")"
gcc -shared -fPIC -o "$OBMELOR_PRELOAD" "$root/stubs/device/modemlines.c" -ldl
cd "$root"
LD_PRELOAD="$OBMELOR_PRELOAD" xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test Obmelor.slnx "$@"
