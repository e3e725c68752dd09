#!/usr/bin/env bash
# Starts what the program needs when it is not running: PostgreSQL (Debian's cluster 15/main),
# the schema in db/ (loaded into a fresh database "gatepass" when it has none) and the SQL Server
# stand-in (stubs/SqlServer) on 127.0.0.1:${STANDIN_PORT:-1433}. GATEPASS_DB names another database.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${STANDIN_PORT:-1433}
db=${GATEPASS_DB:-gatepass}

pg_lsclusters -h 2>/dev/null | grep -q online || pg_ctlcluster 15 main start
for i in $(seq 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
if [ -z "$(psql_pg "-c \"select 1 from pg_roles where rolname='gatepass'\"")" ]; then
  psql_pg "-c \"create role gatepass login password 'gatepass'\""
fi
if [ -z "$(psql_pg "-c \"select 1 from pg_database where datname='$db'\"")" ]; then
  psql_pg "-c \"create database $db owner gatepass\""
  psql_pg "-d $db -c \"create extension if not exists citext\""
  for f in "$root"/db/*.sql; do
    PGPASSWORD=gatepass psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U gatepass -d $db -f "$f"
  done
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
  dll="$root/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll"
  [ -f "$dll" ] || dotnet build -c Release -v q "$root/stubs/SqlServer/SqlServer.csproj" >/dev/null
  STANDIN_PORT=$port STANDIN_PG="Host=127.0.0.1;Port=5432;Username=gatepass;Password=gatepass;Database=$db" nohup dotnet "$dll" >/tmp/sqlserver-standin-$port.log 2>&1 &
  for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 1; done
fi
