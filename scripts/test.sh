#!/usr/bin/env bash
# Installs what is missing, builds everything and runs the tests; ends with "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
bash scripts/install.sh
# A lock folder of this run's own, so an embedded Firebird left hanging elsewhere can't block it.
export FIREBIRD_LOCK=$(mktemp -d)
dotnet build tests/BudgetAtHome.Tests/BudgetAtHome.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/BudgetAtHome.Tests/bin/Debug/net48
rm -f results.xml
# The time limit ends the test process itself, not only xvfb-run.
xvfb-run -a timeout 1200 mono "$runner" "$out/BudgetAtHome.Tests.dll" -xml results.xml -parallel none -noshadow || true
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("results.xml").getroot().find("assembly")
    passed, failed = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", 0))
except Exception:
    passed, failed = 0, 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
