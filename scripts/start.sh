#!/usr/bin/env bash
# Builds and starts the program. With /SERVER it runs through the Firebird server on this machine
# (127.0.0.1:3050, SYSDBA/masterkey) instead of the embedded engine.
set -eu
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build 001_BudgetAtHome/BudgetAtHome.csproj -nologo -v q -clp:ErrorsOnly
out=$PWD/001_BudgetAtHome/bin/Debug/net48
if [ "${1:-}" = "/SERVER" ]; then
  # The server must know the program's SYSDBA password and own the database file.
  service firebird3.0 stop >/dev/null 2>&1 || true
  echo "create or alter user sysdba password 'masterkey';" | isql-fb -q -user sysdba /var/lib/firebird/3.0/system/security3.fdb
  [ -e "$out/budget.fdb" ] || mv "$out/budget.fdb.empty" "$out/budget.fdb"
  chown firebird:firebird "$out/budget.fdb"
  service firebird3.0 start
fi
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$out/BudgetAtHome.exe" "$@"
fi
exec xvfb-run -a mono "$out/BudgetAtHome.exe" "$@"
