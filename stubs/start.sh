#!/bin/bash
# Starts the program with what it needs from stubs/: the device stand-in on a pseudo-terminal
# (DEVICE_MODEL=standard|extended|alba|incompatible, DEVICE_MODE=normal|test|modem|stuck), the
# update-server stand-in (UPDATE_VERSION), the preload library for the serial modem lines, and a
# display (Xvfb on :99 when DISPLAY is not set).
set -e
# A language change restarts the program, and the copy that restarts ends at once. Once its parent
# is gone a copy is adopted by init, which collects it late, so the next copy's one-copy check
# counts it; as a child subreaper (kept across exec) this script adopts and collects them at once.
[ -n "$OBMELOR_SUBREAPER" ] || exec env OBMELOR_SUBREAPER=1 python3 -c \
  'import ctypes, os, sys; ctypes.CDLL(None).prctl(36, 1, 0, 0, 0); os.execv("/bin/bash", ["bash"] + sys.argv[1:])' "$0" "$@"
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
work=${OBMELOR_WORK:-/tmp/obmelor-run}
mkdir -p "$work"
dotnet build -c Release "$root/src/Obmelor.csproj" -nologo -v q >/dev/null
gcc -shared -fPIC -o "$work/modemlines.so" "$here/device/modemlines.c" -ldl
# Mono names every managed process after its runtime binary; a copy named after the program lets
# the program's one-copy check find a running copy.
[ -x "$work/Obmelor" ] || cp "$(readlink -f "$(command -v mono)")" "$work/Obmelor"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & pids+=($!)
  export DISPLAY=:99
fi
"$here/update-server/serve.sh" "${UPDATE_VERSION:-1.0.0.0}" "$work/server" >/dev/null 2>&1 & pids+=($!)
python3 "$here/device/device.py" --model "${DEVICE_MODEL:-standard}" --mode "${DEVICE_MODE:-normal}" & pids+=($!)
sleep 1
LD_PRELOAD="$work/modemlines.so" "$work/Obmelor" "$root/src/bin/Release/net48/Obmelor.exe"
# A language change restarts the program; the stand-ins stay while a copy runs.
while pgrep -f "$work/Obmelor " >/dev/null; do sleep 1; done
