#!/usr/bin/env bash
# Starts the licence server's stand-in (stubs/LicenseServer) on 127.0.0.1:8099, where App.config's proxy setting sends
# the program's licence requests. It refuses every activation. Safe to run again.
set -euo pipefail

REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DATA="$REPO/.data"
mkdir -p "$DATA"
if [ -f "$DATA/licence.pid" ] && kill -0 "$(cat "$DATA/licence.pid")" 2>/dev/null; then
    exit 0
fi
dotnet build "$REPO/stubs/LicenseServer/LicenseServer.csproj" -c Release -o "$DATA/licence" -v q -nologo >"$DATA/licence-build.log" 2>&1 \
    || { cat "$DATA/licence-build.log" >&2; exit 1; }
setsid dotnet "$DATA/licence/LicenseServer.dll" 127.0.0.1:8099 </dev/null >"$DATA/licence.log" 2>&1 &
echo $! >"$DATA/licence.pid"
for _ in $(seq 40); do
    (exec 3<>/dev/tcp/127.0.0.1/8099) 2>/dev/null && exit 0
    sleep 0.5
done
echo "the licence stand-in did not start, see $DATA/licence.log" >&2
exit 1
