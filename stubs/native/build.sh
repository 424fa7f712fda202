#!/bin/sh
# Builds the native stand-ins (see the top comment of each .c) with this machine's gcc:
#   stubs/native/build.sh <outdir>    writes lib<name>.so files into <outdir> (normally bin/),
# where the dllmap lines of the assemblies' .config files find them beside the assemblies, and
# the lamp controller program lampctl (a device the windows reach over UDP, see lampctl.c).
set -e
out="${1:?usage: build.sh <outdir>}"
src="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$out"
for pair in mwrf32:mwrf32 fcpsdk:fcpsdk jd2000:jd2000 tcp102_sdk:tcp102_sdk etrade:etrade \
            user32:mirovia_user32 kernel32:mirovia_kernel32; do
    c="${pair%%:*}"; lib="${pair#*:}"
    ${CC:-gcc} -shared -fPIC -O2 -Wall -o "$out/lib$lib.so" "$src/$c.c"
done
${CC:-gcc} -O2 -Wall -o "$out/lampctl" "$src/lampctl.c"
