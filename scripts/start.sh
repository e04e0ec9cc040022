#!/usr/bin/env bash
# Starts the whole Quaritix site on this machine, each part only when it is not up yet:
# PostgreSQL + the SQL Server stand-in (scripts/db.sh), the build (dotnet build Quaritix.sln),
# the bank gateway stand-in (127.0.0.1:8081), the SMTP server (python3-aiosmtpd, 127.0.0.1:2525,
# received mails printed to .run/smtp.log), fastcgi-mono-server4 (127.0.0.1:9000) and nginx
# (http://127.0.0.1:8080/). Pids and logs go to .run/. scripts/stop.sh stops them.
# QUARITIX_NOBUILD=1 skips the build.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run"
SITE="$ROOT/Quaritix/src"
mkdir -p "$RUN"
cd "$ROOT"

# True when something answers on 127.0.0.1:$1.
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# Waits up to $2 seconds for port $1; fails with the log $3 shown.
wait_port() {
  for _ in $(seq 1 $(( $2 * 2 ))); do listening "$1" && return 0; sleep 0.5; done
  echo "nothing answers on 127.0.0.1:$1; see $3" >&2; tail -n 30 "$3" >&2 || true; exit 1
}

# 1. PostgreSQL and the SQL Server stand-in on 127.0.0.1:1433.
bash "$ROOT/scripts/db.sh"

# 2. Build the solution (site into Quaritix/src/bin) and the bank gateway stand-in.
if [ "${QUARITIX_NOBUILD:-0}" != 1 ]; then
  echo "building Quaritix.sln ..."
  for try in 1 2; do
    if dotnet build "$ROOT/Quaritix.sln" -v q -nologo >"$RUN/build.log" 2>&1; then break; fi
    if [ "$try" = 2 ]; then grep -E "error|Error" "$RUN/build.log" | head -n 40 >&2; exit 1; fi
  done
  dotnet build "$ROOT/stubs/BankGateway/BankGateway.csproj" -v q -nologo >"$RUN/bankgateway-build.log" 2>&1 \
    || { tail -n 30 "$RUN/bankgateway-build.log" >&2; exit 1; }
fi

# 3. Bank gateway stand-in on 127.0.0.1:8081.
if ! listening 8081; then
  GATEWAY="$(ls "$ROOT"/stubs/BankGateway/bin/*/net48/BankGateway.exe 2>/dev/null | head -n 1)"
  [ -n "$GATEWAY" ] || { echo "BankGateway.exe not built" >&2; exit 1; }
  nohup mono "$GATEWAY" 8081 >"$RUN/bankgateway.log" 2>&1 </dev/null &
  echo $! >"$RUN/bankgateway.pid"
  wait_port 8081 30 "$RUN/bankgateway.log"
fi

# 4. SMTP server on 127.0.0.1:2525 (Debian's python3-aiosmtpd; prints every mail it gets).
if ! listening 2525; then
  PYTHONUNBUFFERED=1 nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 >>"$RUN/smtp.log" 2>&1 </dev/null &
  echo $! >"$RUN/smtp.pid"
  wait_port 2525 30 "$RUN/smtp.log"
fi

# 5. The ASP.NET site in fastcgi-mono-server4 on 127.0.0.1:9000 (MONO_IOMAP=all for the code's
#    backslash paths).
if ! listening 9000; then
  MONO_IOMAP=all nohup fastcgi-mono-server4 "/applications=/:$SITE" /socket=tcp:127.0.0.1:9000 \
    "/logfile=$RUN/fastcgi-server.log" /loglevels=Standard /printlog=true \
    >"$RUN/fastcgi.log" 2>&1 </dev/null &
  echo $! >"$RUN/fastcgi.pid"
  wait_port 9000 60 "$RUN/fastcgi.log"
fi

# 6. nginx on 127.0.0.1:8080 with the repo's config; pid, logs and temp files in .run.
if ! listening 8080; then
  nginx -p "$ROOT/" -c "$ROOT/scripts/nginx.conf" -e "$RUN/nginx-error.log"
  wait_port 8080 30 "$RUN/nginx-error.log"
fi

# 7. Wait until the login page answers (the first request compiles the site).
code=000
for _ in $(seq 1 120); do
  code="$(curl -s -o "$RUN/giris.html" -w '%{http_code}' --max-time 120 http://127.0.0.1:8080/giris || true)"
  [ "$code" = 200 ] && break
  sleep 2
done
if [ "$code" != 200 ]; then
  echo "http://127.0.0.1:8080/giris answers $code; see $RUN/fastcgi.log and $RUN/giris.html" >&2
  tail -n 30 "$RUN/fastcgi.log" >&2 || true
  exit 1
fi

echo "Quaritix is up: http://127.0.0.1:8080/giris"
echo "Admin: http://127.0.0.1:8080/Admin/Login.aspx  (user admin, password admin123)"
echo "Mails received by the SMTP server: $RUN/smtp.log"
