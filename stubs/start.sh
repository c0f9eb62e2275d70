#!/usr/bin/env bash
# SQL Server stand-in: starts PostgreSQL, sets up its databases (setup.sql) and starts the TDS
# listener (TdsStandIn) on 127.0.0.1, port 1433 or the first argument, in the background; returns
# once it answers. Safe to run again. Run as root.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-1433}
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }

pg_ctlcluster 15 main start >/dev/null 2>&1 || pg_ctlcluster 15 main status >/dev/null
su postgres -c "PGOPTIONS='-c client_min_messages=warning' psql -q -X" < "$here/setup.sql"

answers && exit 0
dotnet build "$here/TdsStandIn" -c Release -v q -nologo >/dev/null
nohup dotnet "$here/TdsStandIn/bin/Release/net10.0/TdsStandIn.dll" "$port" > "$here/TdsStandIn/bin/listener.log" 2>&1 &
for _ in $(seq 100); do
  answers && exit 0
  sleep 0.2
done
echo "the stand-in did not answer on port $port" >&2
exit 1
