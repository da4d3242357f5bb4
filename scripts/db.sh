# Private MariaDB for SyraRia (the database behind the SQL Server stand-in), on loopback only.
# Source this file, then call db_start and, when done, db_stop.
#   DB_PORT  TCP port           (default 13306; the connection strings in Web.config use it)
#   DB_DIR   data directory     (default $ROOT/.run/mariadb; .run/ is git-ignored)
# The socket, pid and log files sit beside DB_DIR: $DB_DIR.sock, $DB_DIR.pid, $DB_DIR.log.
ROOT="${ROOT:-$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)}"
DB_PORT="${DB_PORT:-13306}"
DB_DIR="${DB_DIR:-${RUN:-$ROOT/.run}/mariadb}"

# Starts the server (unless the one started before still runs), waits until it answers, then
# creates the database SyraRia anew from SyraRia.Data/Database/SyraRia.sql.
db_start() {
    local socket="$DB_DIR.sock" pidfile="$DB_DIR.pid" i
    if ! { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }; then
        if [ ! -d "$DB_DIR/mysql" ]; then
            mkdir -p "$DB_DIR"
            mariadb-install-db --no-defaults --user=root --datadir="$DB_DIR" \
                --auth-root-authentication-method=normal >"$DB_DIR.install.log" 2>&1 || {
                cat "$DB_DIR.install.log" >&2
                return 1
            }
        fi
        mariadbd --no-defaults --user=root --datadir="$DB_DIR" --socket="$socket" \
            --port="$DB_PORT" --bind-address=127.0.0.1 >"$DB_DIR.log" 2>&1 &
        echo $! >"$pidfile"
    fi
    for i in $(seq 1 150); do
        mariadb --no-defaults --socket="$socket" -uroot -e 'SELECT 1' >/dev/null 2>&1 && break
        if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then
            cat "$DB_DIR.log" >&2
            return 1
        fi
        sleep 0.2
    done
    mariadb --no-defaults --socket="$socket" -uroot \
        -e 'DROP DATABASE IF EXISTS SyraRia; CREATE DATABASE SyraRia CHARACTER SET utf8mb4;' &&
        mariadb --no-defaults --socket="$socket" -uroot SyraRia <"$ROOT/SyraRia.Data/Database/SyraRia.sql"
}

# Stops the server that db_start started (by its pid) and waits until it has ended.
db_stop() {
    local pidfile="$DB_DIR.pid" pid
    [ -f "$pidfile" ] || return 0
    pid="$(cat "$pidfile")"
    if kill "$pid" 2>/dev/null; then
        while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
    fi
    rm -f "$pidfile"
}
