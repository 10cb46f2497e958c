#!/usr/bin/env bash
# Builds everything (native stand-ins, then Security.sln) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
make -s -C stubs/native BIN="$PWD/bin"
dotnet build Security.sln -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mkdir -p tests/results
status=0
xvfb-run -a mono "$runner" bin/Tests.dll -noshadow -noappdomain -xml tests/results/results.xml || status=$?
python3 - tests/results/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
