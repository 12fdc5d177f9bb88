#!/usr/bin/env bash
# 在 127.0.0.1:${HIS_DB_PORT:-3307} 启动一个私有的 MariaDB（数据放在 .db/ 下），
# 若那里尚无服务；新建的库装入 db/schema.sql（Oracle 兼容的 SQL，以 sql_mode=ORACLE 执行）。
set -eu
cd "$(dirname "$0")/.."
port=${HIS_DB_PORT:-3307}
data=$PWD/.db/data
sock=$PWD/.db/mariadb.sock
if mariadb-admin --protocol=tcp -h127.0.0.1 -P"$port" -uhis -phis ping >/dev/null 2>&1; then
  echo "MariaDB already running on 127.0.0.1:$port"; exit 0
fi
fresh=0
if [ ! -d "$data/mysql" ]; then
  mkdir -p "$data"
  mariadb-install-db --user=root --datadir="$data" --lower-case-table-names=1 --auth-root-authentication-method=normal >/dev/null
  fresh=1
fi
nohup mariadbd --user=root --datadir="$data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
  --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
  >"$PWD/.db/mariadb.log" 2>&1 &
for i in $(seq 1 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
if [ "$fresh" = 1 ]; then
  mariadb --socket="$sock" -uroot --default-character-set=utf8mb4 < db/schema.sql
  echo "schema loaded"
fi
echo "MariaDB running on 127.0.0.1:$port"
