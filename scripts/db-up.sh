#!/usr/bin/env bash
# Starts the database JaltaTec talks to: MariaDB (sql_mode=MSSQL, data under .data/), loads src/Database/*.sql into the
# database `dbo` when it does not exist yet, and starts the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 in
# front of it. The program's data is kept across runs: a running MariaDB is reused and the stand-in is restarted.
# `db-up.sh test` starts the tests' own database instead (.data/test/, MariaDB on 3308, the stand-in on 1434), loaded
# afresh each time. `scripts/db-down.sh [test]` stops them.
set -euo pipefail

REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
if [ "${1:-}" = test ]; then
    DATA="$REPO/.data/test" PORT=3308 LISTEN=1434
else
    DATA="$REPO/.data" PORT=3307 LISTEN=1433
fi
DBDIR="$DATA/mariadb"
SOCK="$DATA/mariadb.sock"
export PATH="$PATH:/usr/sbin:/sbin"

mkdir -p "$DATA"
sql() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }
running() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# MariaDB
if ! running "$DATA/mariadb.pid"; then
    if [ ! -d "$DBDIR/mysql" ]; then
        mariadb-install-db --no-defaults --user=root --datadir="$DBDIR" --auth-root-authentication-method=normal \
            --skip-test-db --lower-case-table-names=1 --character-set-server=utf8mb4 \
            --collation-server=utf8mb4_general_ci >"$DATA/mariadb-install.log" 2>&1
    fi
    setsid mariadbd --no-defaults --user=root --datadir="$DBDIR" --socket="$SOCK" --port=$PORT \
        --bind-address=127.0.0.1 --pid-file="$DATA/mariadb.pid" --log-error="$DATA/mariadb.log" \
        --sql-mode=MSSQL --lower-case-table-names=1 --character-set-server=utf8mb4 \
        --collation-server=utf8mb4_general_ci </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do
        sql -e "select 1" >/dev/null 2>&1 && break
        sleep 1
    done
fi
sql -e "select 1" >/dev/null || { echo "MariaDB did not start, see $DATA/mariadb.log" >&2; exit 1; }

# Schema and rows, when the database is new (for the tests: each time)
[ "${1:-}" = test ] && sql -e "DROP DATABASE IF EXISTS dbo"
if [ -z "$(sql -N -e "SHOW DATABASES LIKE 'dbo'")" ]; then
    sql -e "CREATE DATABASE dbo"
    for f in $(LC_ALL=C ls "$REPO"/src/Database/*.sql 2>/dev/null); do
        sql dbo <"$f" || { sql -e "DROP DATABASE dbo"; echo "loading $f failed" >&2; exit 1; }
    done
fi

# The SQL Server stand-in
if running "$DATA/sqlserver.pid"; then
    kill "$(cat "$DATA/sqlserver.pid")"
    while running "$DATA/sqlserver.pid"; do sleep 0.2; done
fi
dotnet build "$REPO/stubs/SqlServer/SqlServer.csproj" -c Release -o "$DATA/sqlserver" -v q -nologo >"$DATA/sqlserver-build.log" 2>&1 \
    || { cat "$DATA/sqlserver-build.log" >&2; exit 1; }
setsid dotnet "$DATA/sqlserver/SqlServer.dll" 127.0.0.1:$LISTEN \
    "Server=127.0.0.1;Port=$PORT;User ID=root;Database=dbo" </dev/null >"$DATA/sqlserver.log" 2>&1 &
echo $! >"$DATA/sqlserver.pid"
for _ in $(seq 60); do
    port_open $LISTEN && break
    sleep 0.5
done
port_open $LISTEN || { echo "the SQL Server stand-in did not start, see $DATA/sqlserver.log" >&2; exit 1; }
echo "MariaDB on $SOCK and 127.0.0.1:$PORT, SQL Server stand-in on 127.0.0.1:$LISTEN"
