#!/usr/bin/env bash
# Stand-in for the centre's database server: a private MariaDB on 127.0.0.1:3306 (data in
# $REHAB_DB_DIR, default /tmp/rehab-db). Every run recreates the database `rehabilitation` from
# db/schema.sql and stubs/data.sql, the stand-in for what the admin client (管理端) fills in.
set -e
here=$(cd "$(dirname "$0")" && pwd)
top=$(dirname "$here")
D=${REHAB_DB_DIR:-/tmp/rehab-db}
sock="$D/mysqld.sock"
if [ ! -d "$D/mysql" ]; then
    mkdir -p "$D"
    mariadb-install-db --user=root --datadir="$D" --auth-root-authentication-method=normal >"$D/install.log" 2>&1
fi
if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
    setsid mariadbd --no-defaults --user=root --datadir="$D" --socket="$sock" --port=3306 --bind-address=127.0.0.1 \
        --pid-file="$D/mysqld.pid" --log-error="$D/err.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 120); do
        mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
        sleep 0.5
    done
fi
mariadb --socket="$sock" -uroot <<'SQL'
DROP DATABASE IF EXISTS rehabilitation;
CREATE DATABASE rehabilitation CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'rehab'@'127.0.0.1' IDENTIFIED BY 'rehab';
GRANT ALL ON rehabilitation.* TO 'rehab'@'127.0.0.1';
SQL
cat "$top/db/schema.sql" "$here/data.sql" | mariadb --socket="$sock" -uroot --default-character-set=utf8mb4 rehabilitation
