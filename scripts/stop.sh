#!/usr/bin/env bash
# Detiene lo que inició scripts/start.sh: nginx, fastcgi-mono-server4 y MariaDB.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${RUN:-$ROOT/.run}
for pidfile in "$RUN/nginx/nginx.pid" "$RUN/fastcgi.pid"; do
    if [ -f "$pidfile" ]; then
        kill "$(cat "$pidfile")" 2>/dev/null || true
        rm -f "$pidfile"
    fi
done
source "$ROOT/scripts/db.sh"
db_stop
