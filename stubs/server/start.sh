#!/usr/bin/env bash
# Starts the stand-ins for the client's remote hosts on this machine (127.0.0.1), without systemd:
#   - MariaDB (Debian's mariadb-server) in place of the remote SQL Server: database "MsSql", user and
#     password as the local settings hold them (src/Data/localdb.sql: ServerDBHost/Port/User/Password, HostList);
#   - a plain HTTP file server for course packages (stubs/server/files, zipped from stubs/server/packages; setting CourseFileUrl);
#   - a mail stand-in that stores the e-mails MailSender sends (setting MailSmtpHost/MailSmtpPort).
# The database is loaded from schema.sql, the master course content that mirror.py makes from the client's
# local seed (src/Data/localdb.sql), and seed.sql.
# Idempotent: what already answers is left running; the database is loaded when it has no tables yet.
# "start.sh --reset" loads it again (the server's data goes back to the seed, e.g. after localdb.sql changed).
# Run as root. stop.sh stops what this script started.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
reset=0
[ "${1:-}" = "--reset" ] && reset=1

db_port="${MELLAZA_DB_PORT:-3306}"
db_name="MsSql"
db_user="mellaza"
db_password="mellaza"
datadir="${MELLAZA_DB_DATADIR:-/var/lib/mysql}"
http_port="${MELLAZA_HTTP_PORT:-8765}"
mail_port="${MELLAZA_MAIL_PORT:-2525}"
run="${MELLAZA_SERVER_RUN:-/tmp/mellaza-server}"
sock=/run/mysqld/mysqld.sock
mkdir -p "$run"

sql() { mariadb --protocol=socket --socket="$sock" -uroot "$@"; }
answers() { mariadb-admin --protocol=socket --socket="$sock" -uroot ping >/dev/null 2>&1; }
port_open() { python3 -c "import socket,sys; s=socket.socket(); s.settimeout(1); sys.exit(0 if s.connect_ex(('127.0.0.1', int(sys.argv[1])))==0 else 1)" "$1"; }

# ---------------------------------------------------------------- MariaDB
if ! answers; then
  install -d -o mysql -g mysql /run/mysqld
  if [ ! -d "$datadir/mysql" ]; then
    mariadb-install-db --user=mysql --datadir="$datadir" --auth-root-authentication-method=socket >"$run/install-db.log" 2>&1
  fi
  nohup mysqld_safe --user=mysql --bind-address=127.0.0.1 --port="$db_port" --datadir="$datadir" \
    --socket="$sock" --pid-file=/run/mysqld/mysqld.pid --log-error=/run/mysqld/mariadb.err --skip-syslog \
    >"$run/mysqld_safe.log" 2>&1 &
  for _ in $(seq 1 60); do
    answers && break
    sleep 1
  done
  answers || { echo "MariaDB did not start; see /run/mysqld/mariadb.err" >&2; exit 1; }
fi

sql <<SQL
CREATE DATABASE IF NOT EXISTS \`$db_name\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS '$db_user'@'127.0.0.1' IDENTIFIED BY '$db_password';
CREATE USER IF NOT EXISTS '$db_user'@'localhost' IDENTIFIED BY '$db_password';
GRANT ALL PRIVILEGES ON \`$db_name\`.* TO '$db_user'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`$db_name\`.* TO '$db_user'@'localhost';
FLUSH PRIVILEGES;
SQL

tables=$(sql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema='$db_name'")
if [ "$reset" = 1 ] || [ "$tables" = 0 ]; then
  sql --default-character-set=utf8mb4 "$db_name" <"$here/schema.sql"
  python3 "$here/mirror.py" "$here/../../src/Data/localdb.sql" | sql --default-character-set=utf8mb4 "$db_name"
  sql --default-character-set=utf8mb4 "$db_name" <"$here/seed.sql"
fi

# ---------------------------------------------------------------- course package file server
# Each folder of packages/ (JSON tables) becomes <folder>.zip in files/, the package the client installs.
python3 - "$here/packages" "$here/files" <<'PY'
import os, sys, zipfile
for name in os.listdir(sys.argv[1]):
    with zipfile.ZipFile(os.path.join(sys.argv[2], name + ".zip"), "w", zipfile.ZIP_DEFLATED) as z:
        for f in sorted(os.listdir(os.path.join(sys.argv[1], name))):
            z.write(os.path.join(sys.argv[1], name, f), f)
PY
if ! port_open "$http_port"; then
  nohup python3 -m http.server "$http_port" --bind 127.0.0.1 --directory "$here/files" >"$run/http.log" 2>&1 &
  echo $! >"$run/http.pid"
fi

# ---------------------------------------------------------------- mail stand-in
if ! port_open "$mail_port"; then
  nohup python3 "$here/mailsink.py" 127.0.0.1 "$mail_port" "$run/mail" >"$run/mail.log" 2>&1 &
  echo $! >"$run/mail.pid"
fi

for _ in $(seq 1 20); do
  port_open "$http_port" && port_open "$mail_port" && break
  sleep 0.5
done
echo "MariaDB on 127.0.0.1:$db_port (database $db_name, user $db_user), files on http://127.0.0.1:$http_port/, mail on 127.0.0.1:$mail_port (stored in $run/mail)"
