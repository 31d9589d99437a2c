#!/bin/bash
# Starts ./run.sh, checks the page and the web service.
cd "$(dirname "$0")"
setsid ./run.sh &
trap 'kill -- -$!' EXIT
url=http://127.0.0.1:8080
for i in $(seq 150); do curl -sf $url/Default.aspx > /dev/null && break; sleep 2; done
pass=0
fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $2"; fi; }
rows() { curl -s -H 'Content-Type: application/json' -d "{\"startRowIndex\":$1,\"maximumRows\":$2,\"sortExpression\":[],\"filterExpression\":[]}" \
    $url/WebService/WebService1.asmx/GetDataAndCount | grep -oE 'Zeile: [0-9]+|Count":[0-9]+' | tr '\n' ' '; }
check page "$(curl -s $url/Default.aspx | grep -c "'WebService/WebService1.asmx/GetDataAndCount'")" 1
check end "$(rows 245 10)" 'Zeile: 245 Zeile: 246 Zeile: 247 Zeile: 248 Zeile: 249 Count":250 '
check start "$(rows -5 2)" 'Zeile: 0 Zeile: 1 Count":250 '
echo "$pass passed, $fail failed"
[ $fail = 0 ]
