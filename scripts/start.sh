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
# The MNB exchange-rate service can't be had here: its stand-in (stubs/MnbService) answers on this
# machine, and MNB_SERVICE_URL points the program at it.
dotnet build stubs/MnbService/MnbService.csproj -nologo -v q -clp:ErrorsOnly
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export MNB_SERVICE_URL="http://127.0.0.1:$port/arfolyamok.asmx"
mono stubs/MnbService/bin/Debug/net48/MnbService.exe "$MNB_SERVICE_URL" >/dev/null 2>&1 &
trap 'kill $!' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono "$out/BudgetAtHome.exe" "$@"
else
  xvfb-run -a mono "$out/BudgetAtHome.exe" "$@"
fi
