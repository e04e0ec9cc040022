#!/usr/bin/env bash
# Starts the database side of Quaritix: Debian's PostgreSQL 15 cluster, the quaritix role/database
# (schema dbo, SQL Server compatibility functions, project schema when new) and the SQL Server stand-in
# (stubs/SqlServer) on 127.0.0.1:1433. "scripts/db.sh stop" stops the stand-in.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
STUB="$ROOT/stubs/SqlServer"
PORT="${SQLSERVER_PORT:-1433}"
RUN="$STUB/bin"
PIDFILE="$RUN/sqlserver.pid"
LOG="$RUN/sqlserver.log"
mkdir -p "$RUN"

# Runs psql as the postgres superuser (through su when run as root).
pg() {
  export PGOPTIONS="-c client_min_messages=warning"
  if [ "$(id -u)" = 0 ]; then su postgres -c "psql -X -q -v ON_ERROR_STOP=1 $(printf '%q ' "$@")"
  else sudo -n -u postgres psql -X -q -v ON_ERROR_STOP=1 "$@"; fi
}

# True when something answers on 127.0.0.1:$PORT.
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if [ "${1:-}" = stop ]; then
  if [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; then
    kill "$(cat "$PIDFILE")"
    for i in $(seq 1 20); do listening || break; sleep 0.25; done
  fi
  rm -f "$PIDFILE"
  exit 0
fi

# PostgreSQL cluster 15/main: create when missing, start when down.
if ! pg_lsclusters -h | grep -q '^15 \+main '; then pg_createcluster 15 main; fi
if ! pg_lsclusters -h | grep -q '^15 \+main .* online'; then pg_ctlcluster 15 main start; fi
for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done

# Role, database, schema dbo, search_path.
pg -d postgres -c "DO \$\$BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname='quaritix') THEN CREATE ROLE quaritix LOGIN PASSWORD 'quaritix'; END IF; END\$\$;"
if [ -z "$(pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname='quaritix'")" ]; then
  pg -d postgres -c "CREATE DATABASE quaritix OWNER quaritix ENCODING 'UTF8' LC_COLLATE 'C.UTF-8' LC_CTYPE 'C.UTF-8' TEMPLATE template0"
fi
pg -d quaritix -c "CREATE SCHEMA IF NOT EXISTS dbo AUTHORIZATION quaritix; ALTER ROLE quaritix SET search_path = dbo, public;"

# Runs a SQL file in the quaritix database as the quaritix role.
runsql() { PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=quaritix psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U quaritix -d quaritix -f "$1"; }
pg -d quaritix <"$STUB/sqlserver.sql"

# Project schema: loaded when the marker table dbo.schema_loaded is missing or names other files' checksum
# (then schema dbo is dropped and loaded again from Quaritix.DataLayer/sql/*.sql in name order).
SCHEMA="$ROOT/Quaritix.DataLayer/sql"
if [ -d "$SCHEMA" ] && ls "$SCHEMA"/*.sql >/dev/null 2>&1; then
  SUM="$(cat $(ls "$SCHEMA"/*.sql | sort) | sha1sum | cut -d' ' -f1)"
  LOADED=""
  if [ -n "$(pg -d quaritix -tAc "SELECT to_regclass('dbo.schema_loaded')")" ]; then
    LOADED="$(pg -d quaritix -tAc "SELECT max(checksum) FROM dbo.schema_loaded")"
  fi
  if [ "$LOADED" != "$SUM" ]; then
    pg -d quaritix -c "DROP SCHEMA dbo CASCADE; CREATE SCHEMA dbo AUTHORIZATION quaritix;"
    for f in $(ls "$SCHEMA"/*.sql | sort); do runsql "$f"; done
    runsql <(echo "CREATE TABLE dbo.schema_loaded (checksum text); INSERT INTO dbo.schema_loaded VALUES ('$SUM');")
  fi
fi

# SQL Server stand-in: build and start in the background unless the port already answers.
if listening; then exit 0; fi
dotnet build -c Release "$STUB/SqlServer.csproj" -v q -nologo >"$RUN/sqlserver-build.log" 2>&1 || { cat "$RUN/sqlserver-build.log"; exit 1; }
nohup dotnet "$STUB/bin/Release/net10.0/SqlServer.dll" "$PORT" >"$LOG" 2>&1 &
echo $! >"$PIDFILE"
for i in $(seq 1 60); do listening && exit 0; sleep 0.5; done
echo "SQL Server stand-in did not start; see $LOG" >&2
exit 1
