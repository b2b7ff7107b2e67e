#!/usr/bin/env bash
# Lays the build output and the shipped device-tree files into /NAND_Flash and starts a program
# of the product under Mono, under Xvfb when there is no display.
#   ./start.sh <ManagedFramework|CbScaleConfiguration|CaldaRel|TestDxxx|StartUpdater> [arguments]
#   ./start.sh --lay    only lays the files into /NAND_Flash (CI does this before the tests)
set -e
cd "$(dirname "$0")"
prog="$1"; shift || true
[ -n "$prog" ] || { echo "usage: $0 <program> [arguments]"; exit 2; }

dotnet build ManagedFramework.sln -nologo -v q >/dev/null || dotnet build ManagedFramework.sln -nologo -v q

root=/NAND_Flash
app=$root/Public/ManagedFramework
mkdir -p "$app" "$root/Public/nativeframework" /windows
# Shipped data: defaults only, what the device has saved since is kept.
[ -d NAND_Flash ] && cp -rn NAND_Flash/. "$root/"
lay() { [ -d "$1" ] && cp -r "$1"/. "$2/"; return 0; }
lay ManagedFramework/bin/Debug/net48 "$app"
lay CbScaleConfiguration/bin/Debug/net48 "$app"
lay CaldaRel/bin/Debug/net48 "$app"
lay stubs/umf/bin/Debug/net48 "$root/Public/nativeframework"
lay TestDxxx/bin/Debug/net48 "$root/Public/TestDxxx"
lay StartUpdater/bin/Debug/net48 "$root"
# The device's power tool lives in \windows, which is on the search path.
cp stubs/SetPowerState/bin/Debug/net48/SetPowerState.exe /windows/ && chmod +x /windows/SetPowerState.exe
# The backlight tool the stand-by screen calls.
mkdir -p "$root/Public/Utility"
cp stubs/SetBacklight/bin/Debug/net48/set_backlight.exe "$root/Public/Utility/" && chmod +x "$root/Public/Utility/set_backlight.exe"

case "$prog" in
  --lay) exit 0 ;;
  ManagedFramework|CbScaleConfiguration|CaldaRel) dir=$app ;;
  TestDxxx) dir=$root/Public/TestDxxx ;;
  StartUpdater) dir=$root ;;
  *) echo "unknown program: $prog"; exit 2 ;;
esac

export MONO_IOMAP=all PATH="/windows:$PATH"
# The date/time screen's NTP sync asks this machine, never the public servers the code names.
export NTP_SERVERS="${NTP_SERVERS:-127.0.0.1}"
# Serial ports on ptys: the stand-in answers the modem-line requests a pty refuses (stubs/native/README.md).
export LD_PRELOAD="$app/libptymodem.so"
cd "$dir"
if [ "$prog" != StartUpdater ] && [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono "$prog.exe" "$@"
fi
exec mono "$prog.exe" "$@"
