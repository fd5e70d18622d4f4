#!/usr/bin/env bash
# Starts the desktop client (ZalmeMex.Client) under Mono. What it needs and does not find, it starts
# itself and stops again when the client ends: an X server (Xvfb, when DISPLAY is not set), the back end
# with its database (ZalmeMex.Api/run.sh, when nothing answers at the API address) and the stand-in
# update and news server (stubs/UpdateServer, http://127.0.0.1:48280). The company profile
# ZALMEMEX_COMPANY (default ZalmeMex) gets an api.json that points at the API (ZALMEMEX_API_URL, default
# http://localhost:43400), the way the company profile dialog writes it.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
API_URL="${ZALMEMEX_API_URL:-http://localhost:43400}"
COMPANY="${ZALMEMEX_COMPANY:-ZalmeMex}"
PIDS=()
cleanup() {
    for pid in "${PIDS[@]}"; do kill -TERM "$pid" 2>/dev/null || true; done
    wait 2>/dev/null || true
}
trap cleanup EXIT

answers() { curl -s -o /dev/null -m 5 "$1"; }

dotnet build "$ROOT/ZalmeMex.Client/ZalmeMex.Client.csproj" -v q -nologo
dotnet build "$ROOT/stubs/UpdateServer/UpdateServer.csproj" -v q -nologo

if [ -z "${DISPLAY:-}" ]; then
    n=99
    while [ -e "/tmp/.X$n-lock" ]; do n=$((n + 1)); done
    Xvfb ":$n" -screen 0 1600x1000x24 >/dev/null 2>&1 &
    PIDS+=($!)
    export DISPLAY=":$n"
    sleep 1
    echo "Xvfb on DISPLAY=$DISPLAY (screenshot: import -window root shot.png)"
fi

if ! answers "$API_URL/setup"; then
    echo "Starting the back end on $API_URL ..."
    bash "$ROOT/ZalmeMex.Api/run.sh" --urls "$API_URL" > "${TMPDIR:-/tmp}/zalmemex-client-api.log" 2>&1 &
    PIDS+=($!)
    for _ in $(seq 1 180); do answers "$API_URL/setup" && break; sleep 1; done
    answers "$API_URL/setup" || { echo "The back end did not start, see ${TMPDIR:-/tmp}/zalmemex-client-api.log" >&2; exit 1; }
fi

if ! answers "http://127.0.0.1:48280/downloads/wms/version.txt"; then
    (cd "$ROOT/stubs/UpdateServer/bin/Debug/net10.0" && exec dotnet UpdateServer.dll) > "${TMPDIR:-/tmp}/zalmemex-update-server.log" 2>&1 &
    PIDS+=($!)
fi

PROFILE="${XDG_DATA_HOME:-$HOME/.local/share}/ZalmeMex/$COMPANY"
mkdir -p "$PROFILE"
printf '{"ApiUrls":"%s","RunLocal":false,"CompressResponse":false}\n' "$API_URL" > "$PROFILE/api.json"

cd "$ROOT/ZalmeMex.Client/bin/Debug/net48"
MONO_IOMAP=all mono ZalmeMex.Client.exe
