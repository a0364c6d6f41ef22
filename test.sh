#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")"
export LANG=pt_BR.UTF-8 LC_ALL=pt_BR.UTF-8 MONO_IOMAP=all
dotnet build stubs/OrderPortal/OrderPortal.csproj -c Release -o out/OrderPortal -nologo -v q || exit 1
dotnet build tests/ZenriVia.Tests/ZenriVia.Tests.csproj -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
bin=tests/ZenriVia.Tests/bin/Debug
rm -f "$bin/results.xml"
(cd "$bin" && xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" ZenriVia.Tests.dll -parallel none -noshadow -xml results.xml)
code=$?
python3 - "$bin/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print("%s passed, %s failed" % (a.get('passed'), int(a.get('failed')) + int(a.get('errors') or 0)))
except Exception:
    print("0 passed, 1 failed")
PY
exit $code
