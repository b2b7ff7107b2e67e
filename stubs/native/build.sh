#!/bin/sh
# Builds the stand-ins for the Windows CE native libraries into the folder given (default: ./out),
# for the machine it runs on. Each is named as Mono probes for the name in the [DllImport]
# ("coredll.dll" and "coredll" -> libcoredll.so, "toolhelp.dll" -> libtoolhelp.so, ...); the
# spellings "CoreDll.Dll" and "Coredll.Dll" reach libcoredll.so through the dllmap the build adds
# to the assembly's .config (Directory.Build.targets).
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${1:-$here/out}
cc=${CC:-gcc}
flags="-shared -fPIC -O2 -Wall -pthread -fvisibility=hidden -I$here"
command -v "$cc" >/dev/null 2>&1 || { echo "stubs/native/build.sh: error: C compiler '$cc' not found (install gcc)" >&2; exit 1; }
mkdir -p "$out"

lib() {
    name=$1; shift
    $cc $flags -Wl,-soname,"$name" -o "$out/$name.tmp" "$@"
    mv -f "$out/$name.tmp" "$out/$name"
}

lib libcoredll.so "$here/coredll.c" "$here/devices.c" "$here/scaleboard.c" "$here/common.c"
lib libtoolhelp.so "$here/toolhelp.c" "$here/common.c"
lib libframeworklib.so "$here/frameworklib.c" "$here/common.c"
lib libNativeCore.so "$here/nativecore.c" "$here/common.c"
lib libPluginBilancia.so "$here/pluginbilancia.c" "$here/common.c"
# Not a Windows CE library: the modem lines of pty serial ports, loaded with LD_PRELOAD (ptymodem.c).
lib libptymodem.so "$here/ptymodem.c" -ldl
