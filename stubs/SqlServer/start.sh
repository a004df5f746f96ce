#!/usr/bin/env bash
# Starts the SQL Server stand-in: PostgreSQL (Debian's package) in a cluster of its own, and the TDS
# endpoint of stubs/SqlServer on 127.0.0.1 that System.Data.SqlClient logs into. Idempotent: what
# already runs is left running (the TDS endpoint is restarted when its build is newer).
#   TORDEREL_TDS_PORT  port of the TDS endpoint (default 14330, the port of the programs' connection strings)
#   TORDEREL_PG_PORT   port of PostgreSQL on 127.0.0.1 (default 54330)
#   TORDEREL_PG_DIR    folder of the cluster, its socket and the logs (default /tmp/torderel-pg)
# template1 carries the SQL Server built-ins (compat.sql) and the schema of the parts' jobs (each part's
# sql/*.sql, in part order: 010 first, which creates the schema), so every database created afterwards
# (CREATE DATABASE through the endpoint, or the database IRW made here) has them. When they change, the
# databases made from the old ones are dropped (they hold only rows that tries and tests put there).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
tds_port="${TORDEREL_TDS_PORT:-14330}"
pg_port="${TORDEREL_PG_PORT:-54330}"
pg_dir="${TORDEREL_PG_DIR:-/tmp/torderel-pg}"
pg_bin="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)"
[ -x "$pg_bin/pg_ctl" ] || { echo "PostgreSQL not found (apt-get install postgresql)" >&2; exit 1; }

# PostgreSQL refuses to run as root: then its programs run as the postgres user.
as_pg() { if [ "$(id -u)" = 0 ]; then (cd /tmp && runuser -u postgres -- "$@"); else "$@"; fi; }
psql_pg() { PGOPTIONS="-c client_min_messages=warning" as_pg "$pg_bin/psql" -X -q -h 127.0.0.1 -p "$pg_port" -U postgres -v ON_ERROR_STOP=1 "$@"; }

mkdir -p "$pg_dir"
[ "$(id -u)" = 0 ] && chown postgres: "$pg_dir"
exec 9>"$pg_dir/start.lock"
flock 9

if [ ! -f "$pg_dir/data/PG_VERSION" ]; then
  as_pg "$pg_bin/initdb" -D "$pg_dir/data" -U postgres --auth=trust -E UTF8 --locale=C >"$pg_dir/initdb.log"
fi
if ! as_pg "$pg_bin/pg_ctl" -D "$pg_dir/data" status >/dev/null 2>&1; then
  as_pg "$pg_bin/pg_ctl" -D "$pg_dir/data" -l "$pg_dir/postgresql.log" -w -t 60 \
    -o "-p $pg_port -c listen_addresses=127.0.0.1 -k $pg_dir" start >/dev/null 8>&- 9>&-
fi

# The model of new databases: built-ins and schema in template1, rebuilt when their files change.
sql_dirs=("$root"/Torderel.Irw.InventoryCheck.Business/sql "$root"/Torderel.Irw.BusinessComponents.Common.Bestandsmanager/sql
  "$root"/Torderel.Irw.BusinessComponents.Anlag.Common.Business/sql "$root"/Torderel.Irw.BusinessComponents.Buchen.Business/sql)
sql_files=("$here/compat.sql")
for d in "${sql_dirs[@]}"; do sql_files+=("$d"/*.sql); done
sum="$(cat "${sql_files[@]}" | sha256sum | cut -c1-16)"
if [ "$(cat "$pg_dir/template.sum" 2>/dev/null)" != "$sum" ]; then
  { echo "DROP SCHEMA IF EXISTS torderel CASCADE;"; cat "${sql_files[@]}"; } | psql_pg -d template1 -f -
  for db in $(psql_pg -d postgres -tAc "SELECT datname FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres'"); do
    psql_pg -d postgres -c "DROP DATABASE \"$db\" WITH (FORCE)"
  done
  echo "$sum" >"$pg_dir/template.sum"
fi
# The database of the programs' default connection string (Initial Catalog=IRW).
if [ -z "$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'irw'")" ]; then
  psql_pg -d postgres -c "CREATE DATABASE irw"
fi

# The TDS endpoint (a .NET console program built by `dotnet build Torderel.slnx` into out/SqlServer/).
dll="$root/out/SqlServer/SqlServer.dll"
if [ ! -f "$dll" ]; then
  dotnet build "$here/SqlServer.csproj" -nologo -v q -clp:ErrorsOnly >&2
fi
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$tds_port") 2>/dev/null; }
pid_file="$pg_dir/sqlserver.pid"
# The pid file names the stand-in started last, if that process still runs it.
running() { [ -f "$pid_file" ] && grep -qs "SqlServer.dll" "/proc/$(cat "$pid_file")/cmdline"; }
if running; then
  if [ "$dll" -nt "$pid_file" ]; then
    kill "$(cat "$pid_file")"
    for _ in $(seq 1 50); do running || break; sleep 0.1; done
  elif listening; then
    exit 0
  fi
fi
if listening; then
  echo "port $tds_port is taken by another program" >&2; exit 1
fi
setsid nohup dotnet "$dll" --port "$tds_port" \
  --postgres "Host=127.0.0.1;Port=$pg_port;Username=postgres" \
  --names "$(IFS=:; echo "${sql_dirs[*]}")" \
  >>"$pg_dir/sqlserver.log" 2>&1 </dev/null 8>&- 9>&- &
echo $! >"$pid_file"
for _ in $(seq 1 100); do
  listening && exit 0
  kill -0 "$!" 2>/dev/null || break
  sleep 0.2
done
echo "the SQL Server stand-in did not start, see $pg_dir/sqlserver.log" >&2
tail -20 "$pg_dir/sqlserver.log" >&2
exit 1
