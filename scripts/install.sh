#!/usr/bin/env bash
# Installs what the program needs on a Debian machine: Mono, Xvfb, Firebird 3 (embedded engine and
# server) and the libfbembed.so name that FirebirdClient loads for the embedded engine.
set -eu
need=()
for p in mono-complete xvfb xauth xdg-utils firebird3.0-server firebird3.0-utils libfbclient2; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
client=$(ls /usr/lib/*/libfbclient.so.2 | head -n 1)
[ -e /usr/lib/libfbembed.so ] || { ln -s "$client" /usr/lib/libfbembed.so; ldconfig; }
# dynalite, the local DynamoDB of the phone sync test (tests/dynalite, npm).
[ -d "$(dirname "$0")/../tests/dynalite/node_modules/dynalite" ] || npm ci --prefix "$(dirname "$0")/../tests/dynalite" --no-audit --no-fund --loglevel=error
