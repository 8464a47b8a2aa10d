#!/usr/bin/env bash
# Starts MariaDB on 127.0.0.1:3306 if it isn't running, creates database zenrorel01 and user zenrorel
# (empty password) if missing, and loads the project's schema (001_iProCloud/db/*.sql) when the database is empty.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
if ! mariadb-admin --protocol=tcp -h127.0.0.1 -P3306 -uzenrorel ping >/dev/null 2>&1 \
   && ! mariadb-admin -uroot ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  (mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 --datadir=/var/lib/mysql \
     --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --lower-case-table-names=1 \
     --sql-mode='' >/tmp/mariadbd.log 2>&1 &)
  for i in $(seq 60); do mariadb-admin -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS zenrorel01 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'zenrorel'@'localhost' IDENTIFIED BY '';
CREATE USER IF NOT EXISTS 'zenrorel'@'127.0.0.1' IDENTIFIED BY '';
GRANT ALL PRIVILEGES ON zenrorel01.* TO 'zenrorel'@'localhost';
GRANT ALL PRIVILEGES ON zenrorel01.* TO 'zenrorel'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
# CI starts from a fresh database; elsewhere the schema is loaded into an empty database, and run again
# (its statements only add what is missing) when the schema files change.
[ "${CI:-}" = "true" ] && mariadb -uroot -e "DROP DATABASE zenrorel01; CREATE DATABASE zenrorel01 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
sum=$(cat "$top"/001_iProCloud/db/*.sql 2>/dev/null | md5sum | cut -c1-32)
mark=/var/lib/mysql/zenrorel01.schema
tables=$(mariadb -uroot -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema='zenrorel01'")
if [ "$tables" = "0" ] || [ "$(cat $mark 2>/dev/null)" != "$sum" ]; then
  for f in "$top"/001_iProCloud/db/*.sql; do [ -f "$f" ] && mariadb -uroot zenrorel01 < "$f"; done
  echo "$sum" > $mark
fi
exit 0
