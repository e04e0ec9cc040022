#!/usr/bin/env bash
# The project's test command: starts everything (scripts/start.sh: PostgreSQL, SQL Server stand-in,
# bank gateway, SMTP server, site on http://127.0.0.1:8080/; it also builds the solution), then runs
# every test project of the solution with dotnet test and exits with its status. The tests are not
# rebuilt, so the running site's assemblies stay as they are.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/scripts/start.sh"
cd "$ROOT"
# The payment tests host the bank gateway stand-in on 127.0.0.1:8081 in their own process (only
# there can approval be switched on), so the stand-alone one start.sh started is stopped.
if [ -f "$ROOT/.run/bankgateway.pid" ]; then
  kill "$(cat "$ROOT/.run/bankgateway.pid")" 2>/dev/null || true
  rm -f "$ROOT/.run/bankgateway.pid"
  for _ in $(seq 1 20); do (exec 3<>/dev/tcp/127.0.0.1/8081) 2>/dev/null || break; sleep 0.25; done
fi
if [ "${QUARITIX_NOBUILD:-0}" = 1 ]; then
  exec dotnet test "$ROOT/Quaritix.sln" -nologo "$@"
fi
exec dotnet test "$ROOT/Quaritix.sln" --no-build -nologo "$@"
