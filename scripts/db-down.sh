#!/usr/bin/env bash
# Stops the SQL Server stand-in and MariaDB that scripts/db-up.sh started (`db-down.sh test`: the tests' own).
REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DATA="$REPO/.data${1:+/$1}"
for name in sqlserver mariadb; do
    pidfile="$DATA/$name.pid"
    [ -f "$pidfile" ] || continue
    pid="$(cat "$pidfile")"
    if kill "$pid" 2>/dev/null; then
        for _ in $(seq 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    fi
    rm -f "$pidfile"
done
