#!/bin/bash
set -e
cd "$(dirname "$0")/../src"
DB=App_Data/bririvik_quarerex.db
rm -f $DB; sqlite3 $DB ".read App_Data/supervisao.sql" "INSERT INTO supervisao VALUES ('a')"
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & trap "kill $!" EXIT
q() { QUERY_STRING=$1 SCRIPT_NAME=/Default.aspx SCRIPT_FILENAME=$PWD/Default.aspx cgi-fcgi -bind -connect 127.0.0.1:9000; }
row() { [ "$(sqlite3 $DB "SELECT * FROM supervisao")" = $1 ]; }
for i in {1..60}; do q | grep -q 200 && break; sleep 2; done
q "situacao=x&nada=1" | grep -q "no such column: nada"; row a
q situacao=ok >/dev/null; row ok
echo PASS
