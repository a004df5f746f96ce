#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono (headless through xvfb-run).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Torderel.slnx -nologo -v q -clp:ErrorsOnly
# PostgreSQL and the SQL Server stand-in that the tests on SQL use (the fixture also starts them).
bash stubs/SqlServer/start.sh
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The tests run in the runner's own domain: Mono can crash unloading a test domain. The runner sits beside
# them so that the tests' settings (Torderel.Tests.dll.config) are its own.
cp "$(dirname "$runner")"/xunit.console.exe "$(dirname "$runner")"/xunit.runner.*.dll out/
cp out/Torderel.Tests.dll.config out/xunit.console.exe.config
rm -f out/test-results.xml
# Each run begins with an empty central client register (the stand-in's file, kept from run to run).
rm -f out/SddRegister.xml
status=0
(cd out && timeout -k 30 1200 xvfb-run -a mono xunit.console.exe Torderel.Tests.dll -noappdomain -xml test-results.xml) || status=$?
# The plain closing line: counts from the runner's XML report (written once every test has run).
counts=0
python3 - out/test-results.xml <<'PY' || counts=$?
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
n = lambda k: int(a.get(k) or 0)
print('tests: %d passed, %d failed, %d skipped' % (n('passed'), n('failed') + n('errors'), n('skipped')))
sys.exit(1 if n('failed') + n('errors') or not n('passed') else 0)
PY
# Once the report is written every test has run and it decides: Mono can abort or hang on its way out
# after that (a fault of the runtime, not of a test), and the time limit ends such a hang.
if [ -s out/test-results.xml ]; then
  if [ "$status" != 0 ] && [ "$counts" = 0 ]; then echo "the test runner ended with status $status after its report"; fi
  status=$counts
fi
exit $status
