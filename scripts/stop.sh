#!/usr/bin/env bash
# Stops what scripts/start.sh started (by the pid files in .run): nginx, fastcgi-mono-server4,
# the SMTP server, the bank gateway stand-in and the SQL Server stand-in (scripts/db.sh stop).
# PostgreSQL is left running (it is the machine's cluster).
set -uo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run"

if [ -f "$RUN/nginx.pid" ]; then
  nginx -p "$ROOT/" -c "$ROOT/scripts/nginx.conf" -e "$RUN/nginx-error.log" -s quit 2>/dev/null \
    || kill "$(cat "$RUN/nginx.pid")" 2>/dev/null
  for _ in $(seq 1 20); do [ -f "$RUN/nginx.pid" ] || break; sleep 0.25; done
  rm -f "$RUN/nginx.pid"
fi

for name in fastcgi smtp bankgateway; do
  pidfile="$RUN/$name.pid"
  [ -f "$pidfile" ] || continue
  pid="$(cat "$pidfile")"
  if kill -0 "$pid" 2>/dev/null; then
    kill "$pid" 2>/dev/null
    for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
    kill -9 "$pid" 2>/dev/null || true
  fi
  rm -f "$pidfile"
done

bash "$ROOT/scripts/db.sh" stop
exit 0
