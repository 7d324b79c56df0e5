#!/usr/bin/env bash
# Starts the program beside the simulated board (the stand-ins in stubs/). Builds the program and, beside
# SyneTia.exe, SimBoard.exe, SyneTiaLauncher.exe, libControlcan.so and libptyioctl.so; starts the board in
# the background (serial line SIMBOARD_TTY, default /dev/ttyUSB0; CAN over UDP at SIMBOARD_CAN, default
# 127.0.0.1:15760) and the program under the launcher, under Xvfb when there is no DISPLAY.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
out=$root/src/bin/Debug/net48
dotnet build "$root/src/SyneTia.csproj" -nologo -v q
gcc -shared -fPIC -O2 -o "$out/libControlcan.so" "$root/stubs/native/controlcan.c"
gcc -shared -fPIC -O2 -o "$out/libptyioctl.so" "$root/stubs/native/ptyioctl.c" -ldl
mcs -nologo -out:"$out/SimBoard.exe" "$root/stubs/SimBoard/SimBoard.cs"
mcs -nologo -r:System.Windows.Forms -out:"$out/SyneTiaLauncher.exe" "$root/stubs/Launcher/SyneTiaLauncher.cs"
cd "$out"
mono SimBoard.exe &
board=$!
tty=${SIMBOARD_TTY:-/dev/ttyUSB0}
trap 'kill $board 2>/dev/null || true; [ ! -L "$tty" ] || rm -f "$tty"' EXIT
sleep 1
kill -0 $board || { echo "The simulated board did not start." >&2; exit 1; }
export PATH="$root/stubs/help:$PATH"
run=(env LD_PRELOAD="$out/libptyioctl.so" MONO_IOMAP=all mono SyneTiaLauncher.exe "$@")
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a -s "-screen 0 1600x1000x24" "${run[@]}"; fi
