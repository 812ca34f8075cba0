#!/usr/bin/env bash
# Stops the stand-ins that start.sh started: MariaDB (through its own shutdown command) and the file and
# mail servers (by the process ids start.sh recorded). The client then runs offline.
set -uo pipefail
run="${MELLAZA_SERVER_RUN:-/tmp/mellaza-server}"
sock=/run/mysqld/mysqld.sock
if mariadb-admin --protocol=socket --socket="$sock" -uroot ping >/dev/null 2>&1; then
  mariadb-admin --protocol=socket --socket="$sock" -uroot shutdown
fi
for name in http mail; do
  if [ -f "$run/$name.pid" ]; then
    kill "$(cat "$run/$name.pid")" 2>/dev/null || true
    rm -f "$run/$name.pid"
  fi
done
