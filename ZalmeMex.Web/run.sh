#!/usr/bin/env bash
# Starts the web app (ZalmeMex.Web) on http://localhost:5000 together with the back end it
# calls: ZalmeMex.Api/run.sh (API on http://localhost:43400 with its own PostgreSQL cluster) runs
# in the background and is stopped again when the web app ends. Sign in at /login.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
API_URL="${ApiUrl:-http://localhost:43400}"

"$ROOT/ZalmeMex.Api/run.sh" &
API_PID=$!
trap 'kill $API_PID 2>/dev/null; wait $API_PID 2>/dev/null || true' EXIT

until curl -s -o /dev/null "$API_URL"; do
    if ! kill -0 $API_PID 2>/dev/null; then echo "the API did not start" >&2; exit 1; fi
    sleep 2
done

ApiUrl="$API_URL" dotnet run --project "$ROOT/ZalmeMex.Web/ZalmeMex.Web.csproj" --urls "${WEB_URLS:-http://localhost:5000}"
