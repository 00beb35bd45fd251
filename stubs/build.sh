#!/usr/bin/env bash
# Builds the native stand-ins (see the top of each .c file) into the folder given as $1:
#   libBPS.so      for BPS.dll       (EncryptKey_ByFile, DecryptKey_ByFile)
#   libkernel32.so for kernel32.dll  (LoadLibrary)
# Copy both beside QUARANIA.exe (and beside the test assembly).
set -euo pipefail
out="${1:?usage: build.sh OUTPUT_FOLDER}"
src="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -o "$out/libBPS.so" "$src/bps.c"
gcc -shared -fPIC -O2 -Wall -o "$out/libkernel32.so" "$src/kernel32.c" -ldl
