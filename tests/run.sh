#!/usr/bin/env bash
# Builds the whole suite, starts the stand-ins the tests need, runs every test assembly under Mono
# (under Xvfb, since the windows need a display) and prints one closing line: "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
dotnet build MIROVIA.sln -nologo -v q
[ -x stubs/native/build.sh ] && bash stubs/native/build.sh "$root/bin"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
results=$(mktemp -d)
pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT
# The SQL Server stand-in on SQL Server's own port, since JalbeVo connects to the local default instance
# ("."); MIROVIA_TEST_PORT moves it when that port is taken. Every test reads MIROVIA_TEST_DBSERVER.
port=${MIROVIA_TEST_PORT:-1433}
export MIROVIA_TEST_DBSERVER="127.0.0.1,$port"
if [ -f bin/stubs/SqlServerStandIn/SqlServerStandIn.dll ]; then
  data=$(mktemp -d)
  dotnet bin/stubs/SqlServerStandIn/SqlServerStandIn.dll --port "$port" --data "$data" --init MIROVIA >"$results/standin.log" 2>&1 &
  pids+=($!)
  for i in $(seq 1 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
fi
status=0
shopt -s nullglob
for dll in bin/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  MONO_IOMAP=all timeout 900 xvfb-run -a mono "$runner" "$dll" -nologo -noshadow -xml "$results/$name.xml" || status=1
done
python3 - "$results" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = s = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0)); s += int(a.get("skipped", 0))
print("%d passed, %d failed, %d skipped" % (p, f, s))
PY
exit $status
