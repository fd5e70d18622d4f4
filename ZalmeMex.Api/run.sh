#!/usr/bin/env bash
# Starts the back end (ZalmeMex.Api) on http://localhost:43400 with a PostgreSQL cluster of its
# own under .data/pg at the repository root (ignored by git). The cluster is created on first run,
# the database "zalmemex" when missing; the data stays between runs. The cluster is stopped again
# when the API ends. Extra arguments go to the API.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PGBIN="${PGBIN:-$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)}"
PGDATA="${PGDATA:-$ROOT/.data/pg}"
PGPORT="${PGPORT:-5433}"
DBNAME="${DBNAME:-zalmemex}"

if [ ! -x "$PGBIN/initdb" ]; then
    echo "PostgreSQL server binaries not found (install the Debian package postgresql)" >&2
    exit 1
fi

# PostgreSQL refuses to run as root, so as root the cluster belongs to the user postgres.
as_pg() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

if [ ! -s "$PGDATA/PG_VERSION" ]; then
    mkdir -p "$PGDATA"
    if [ "$(id -u)" = 0 ]; then chown postgres:postgres "$PGDATA"; fi
    as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 >/dev/null
fi

STARTED=0
if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w \
        -o "-p $PGPORT -k $PGDATA -c listen_addresses=127.0.0.1" start >/dev/null
    STARTED=1
fi
stop_pg() {
    if [ "$STARTED" = 1 ]; then as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null; fi
}
trap stop_pg EXIT

if [ "$(as_pg "$PGBIN/psql" -h 127.0.0.1 -p "$PGPORT" -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$DBNAME'")" != 1 ]; then
    as_pg "$PGBIN/createdb" -h 127.0.0.1 -p "$PGPORT" -U postgres "$DBNAME"
fi

export WMS_CONFIG_DIR="${WMS_CONFIG_DIR:-$ROOT/ZalmeMex.Api/configuration}"
export WMS_CONN_STRING="${WMS_CONN_STRING:-Host=127.0.0.1;Port=$PGPORT;Username=postgres;Database=$DBNAME}"
# The API runs as a child so that TERM or INT stops it before the cluster is stopped.
dotnet run --project "$ROOT/ZalmeMex.Api/ZalmeMex.Api.csproj" -- "$@" &
API_PID=$!
trap 'kill -TERM "$API_PID" 2>/dev/null || true' TERM INT
RC=0
wait "$API_PID" || RC=$?
# A signal ends the first wait early; this one waits until the API has stopped.
if kill -0 "$API_PID" 2>/dev/null; then
    RC=0
    wait "$API_PID" || RC=$?
fi
exit "$RC"
