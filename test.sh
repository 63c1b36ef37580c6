#!/bin/sh
# Builds, starts the back end's stand-in, and checks the CDs that the console program and tests/ get.
dotnet build -v q stubs && dotnet build -v q ConsoleApplication1 && dotnet build -v q tests || { echo "0 passed, 2 failed"; exit 1; }
dotnet stubs/bin/Debug/net10.0/Stubs.dll >/dev/null 2>&1 &
pid=$!
trap 'kill $pid' EXIT
for i in $(seq 100); do
  curl -s "http://localhost:2455/api/CD?limit=1&offset=0&minvalue=0" >/dev/null && break
  sleep 0.2
done
passed=0
[ "$(dotnet ConsoleApplication1/bin/Debug/net10.0/ConsoleApplication1.dll)" = "$(for id in $(seq 20 29); do echo "$id CD number $id"; done)" ] && passed=$((passed+1))
[ "$(dotnet tests/bin/Debug/net10.0/Tests.dll)" = "97 98 99 100" ] && passed=$((passed+1))
echo "$passed passed, $((2-passed)) failed"
[ $passed = 2 ]
