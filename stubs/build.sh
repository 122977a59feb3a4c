#!/usr/bin/env bash
# Builds the native stand-ins into the folder given (the test or example output folder), so that
# [DllImport] finds them next to the managed binaries. Needs g++ and libimgui-dev.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$1
mkdir -p "$out"
g++ -std=c++17 -shared -fPIC -O1 -I/usr/include/imgui -o "$out/libSyvidorNative.so" "$here/SyvidorNative.cpp" -l:libimgui.a -lstb
gcc -shared -fPIC -O1 -o "$out/libSyvidorVideoEncoder.so" "$here/SyvidorVideoEncoder.c"
