#!/usr/bin/env bash
# Builds the program and starts it on 127.0.0.1: PostgreSQL with School.API/Database loaded, the SQL Server
# stand-in, the outside-service stand-ins and the web host (nginx in front of fastcgi-mono-server4). Prints the URL
# and stops everything it started on Ctrl-C.
#   ./start.sh                 serves on http://127.0.0.1:8080/
# test.sh runs it as `RUN_DIR=... PORT_BASE=... ./start.sh --background`: it then returns once the program is up
# and `./start.sh --stop` (same RUN_DIR) stops it.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN_DIR=${RUN_DIR:-$ROOT/.run/start}
PORT_BASE=${PORT_BASE:-8080}
WEB_PORT=$PORT_BASE FCGI_PORT=$((PORT_BASE+1)) SQL_PORT=$((PORT_BASE+2)) PG_PORT=$((PORT_BASE+3))
SMTP_PORT=$((PORT_BASE+4)) FTP_PORT=$((PORT_BASE+5)) SMS_PORT=$((PORT_BASE+6)) SMTPS_PORT=$((PORT_BASE+7))
PG_BIN=/usr/lib/postgresql/15/bin
PY=/usr/bin/python3   # Debian's python, which has aiosmtpd and pyftpdlib

stop() {
    [ -d "$RUN_DIR/pids" ] || return 0
    for f in "$RUN_DIR"/pids/*; do
        [ -e "$f" ] || continue
        case "$(basename "$f")" in
            nginx) kill -QUIT "$(cat "$f")" 2>/dev/null || true ;;
            postgres) runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$RUN_DIR/pg" -m fast stop >/dev/null 2>&1 || true ;;
            *) kill "$(cat "$f")" 2>/dev/null || true ;;
        esac
        rm -f "$f"
    done
}

if [ "${1:-}" = "--stop" ]; then stop; exit 0; fi

wait_port() {  # port, name
    for _ in $(seq 1 120); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "$2 did not start on port $1 (logs: $RUN_DIR/logs)" >&2; stop; exit 1
}

start_bg() {  # name, command...
    local name=$1; shift
    "$@" >"$RUN_DIR/logs/$name.log" 2>&1 &
    echo $! >"$RUN_DIR/pids/$name"
}

dotnet build School.sln -nologo -v q -c Release
stop
mkdir -p "$RUN_DIR/logs" "$RUN_DIR/pids" "$RUN_DIR/tmp" "$RUN_DIR"/mail/{cur,new,tmp}
(cd "$RUN_DIR" && mkdir -p files/data files/sync files/ledger files/attendance files/results files/disciplinslip \
    files/photos files/attachments files/circulars files/circulars-online files/events files/albums/thumbnails \
    files/reports files/marksheet)
(mkdir -p "$RUN_DIR/ftp" && cd "$RUN_DIR/ftp" && mkdir -p Marksheet Ledger Attendance Results Disciplinslip Inquiry \
    DataBckp LiveDbBackup/DataBckp)
chmod 1777 "$RUN_DIR/tmp"
export TMPDIR="$RUN_DIR/tmp"   # what the run's processes write to a temporary folder stays in the run folder
chown postgres "$RUN_DIR/files/data" "$RUN_DIR/files/sync"   # PostgreSQL writes the backups and sync files there

# PostgreSQL, a data folder of this run's own (it refuses to run as root)
if [ ! -d "$RUN_DIR/pg" ]; then
    mkdir -p "$RUN_DIR/pg" && chown postgres "$RUN_DIR/pg"
    runuser -u postgres -- "$PG_BIN/initdb" -D "$RUN_DIR/pg" -A trust -U postgres >"$RUN_DIR/logs/initdb.log"
fi
runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$RUN_DIR/pg" -l "$RUN_DIR/pg/postgres.log" \
    -o "-p $PG_PORT -k '' -c listen_addresses=127.0.0.1" -w start >/dev/null
echo postgres >"$RUN_DIR/pids/postgres"
# the database is made and School.API/Database loaded (in name order) when this run folder first starts
if ! psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -qtc "SELECT 1 FROM pg_database WHERE datname='school'" | grep -q 1; then
    psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -qc "CREATE DATABASE school"
    for f in School.API/Database/*.sql; do
        psql -h 127.0.0.1 -p "$PG_PORT" -U postgres -d school -q -v ON_ERROR_STOP=1 -f "$f" >>"$RUN_DIR/logs/database.log"
    done
    # the backup job (ExecuteJob) writes into the folder whose .bak files ExecuteJob uploads: LocalDataFilePath
    echo "UPDATE config SET value = :'folder' WHERE key = 'DbBackupFolder'" | psql -h 127.0.0.1 -p "$PG_PORT" \
        -U postgres -d school -q -v ON_ERROR_STOP=1 -v folder="$RUN_DIR/files/data" >>"$RUN_DIR/logs/database.log"
fi

# The web root: web/ with the build output; Web.config's @...@ names are this run's folder and ports
rm -rf "$RUN_DIR/web" && cp -r web "$RUN_DIR/web" && rm -rf "$RUN_DIR/web/obj"
sed -i -e "s#@RUN_DIR@#$RUN_DIR#g; s#@WEB_PORT@#$WEB_PORT#g; s#@SQL_PORT@#$SQL_PORT#g; s#@SMTP_PORT@#$SMTP_PORT#g" \
    -e "s#@SMTPS_PORT@#$SMTPS_PORT#g; s#@FTP_PORT@#$FTP_PORT#g; s#@SMS_PORT@#$SMS_PORT#g" \
    "$RUN_DIR/web/Web.config"

start_bg sqlserver dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port "$SQL_PORT" \
    --pg "Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=school"
# Outside services: Debian's aiosmtpd (plain, and with STARTTLS and a login for System.Net.Mail, whose certificate
# the web host's Mono trusts) and pyftpdlib with the code's own FTP login; the SMS gateway and Reporting Services
# stand-ins (the latter at the address the code names, port 80)
if [ ! -f "$RUN_DIR/smtp.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost -addext "subjectAltName=DNS:localhost" \
        -keyout "$RUN_DIR/smtp.key" -out "$RUN_DIR/smtp.crt" 2>/dev/null
    XDG_CONFIG_HOME="$RUN_DIR/config" cert-sync --user "$RUN_DIR/smtp.crt" >/dev/null
fi
start_bg smtp $PY -m aiosmtpd -n -l 127.0.0.1:"$SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$RUN_DIR/mail"
start_bg smtps $PY stubs/MailServer/smtp_server.py 127.0.0.1:"$SMTPS_PORT" "$RUN_DIR/mail" \
    --tls "$RUN_DIR/smtp.crt" "$RUN_DIR/smtp.key" --login news@school.example '<SMTP_PASSWORD>'
start_bg ftp $PY -m pyftpdlib -i 127.0.0.1 -p "$FTP_PORT" -w -d "$RUN_DIR/ftp" -u '<FTP_USER>' -P '<FTP_PASSWORD>'
start_bg sms $PY stubs/SmsGateway/sms_gateway.py "$SMS_PORT" "$RUN_DIR/sms.jsonl"
start_bg reportserver $PY stubs/ReportServer/report_server.py 80

# The web host: a copy of Mono's fastcgi-mono-server4.exe (its assemblies are in the GAC), run as the packaged wrapper
# runs it, with the packaged .config plus the legacy policy, so that an exception on the finalizer thread (as
# OleDbConnection's, which Mono does not implement) does not end the process
cp /usr/lib/mono/4.5/fastcgi-mono-server4.exe "$RUN_DIR/"
sed 's#</configuration>#\t<runtime><legacyUnhandledExceptionPolicy enabled="1"/></runtime>\n&#' \
    /usr/lib/mono/4.5/fastcgi-mono-server4.exe.config >"$RUN_DIR/fastcgi-mono-server4.exe.config"
start_bg fastcgi env -C "$RUN_DIR/web" XDG_CONFIG_HOME="$RUN_DIR/config" \
    mono ${MONO_OPTIONS:-} "$RUN_DIR/fastcgi-mono-server4.exe" --applications=/:"$RUN_DIR/web" \
    --socket=tcp:127.0.0.1:"$FCGI_PORT"
sed -e "s#@RUN_DIR@#$RUN_DIR#g; s#@WEB_PORT@#$WEB_PORT#; s#@FCGI_PORT@#$FCGI_PORT#" nginx.conf >"$RUN_DIR/nginx.conf"
start_bg nginx nginx -c "$RUN_DIR/nginx.conf"

for p in "$SQL_PORT:SQL Server stand-in" "$SMTP_PORT:mail server" "$SMTPS_PORT:mail server (STARTTLS)" \
    "$FTP_PORT:FTP server" "$SMS_PORT:SMS gateway stand-in" "$WEB_PORT:web host"; do
    wait_port "${p%%:*}" "${p#*:}"
done
echo "School web application: http://127.0.0.1:$WEB_PORT/ (SchoolService.asmx, DefaultRpt.aspx, ...)"

if [ "${1:-}" = "--background" ]; then exit 0; fi
trap 'stop; exit 0' INT TERM
echo "Ctrl-C stops it."
while true; do sleep 3600 & wait $!; done
