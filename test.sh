#!/bin/sh
# Builds, starts the back end's stand-in, and checks the console program's CDs 20 to 29.
dotnet build -v q stubs && dotnet build -v q 002_ConsoleApplication1 || { echo "0 passed, 1 failed"; exit 1; }
dotnet stubs/bin/Debug/net10.0/Stubs.dll >/dev/null 2>&1 &
pid=$!
trap 'kill $pid' EXIT
for i in $(seq 100); do
  curl -s "http://localhost:2455/api/CD?limit=1&offset=0&minvalue=0" >/dev/null && break
  sleep 0.2
done
out=$(dotnet 002_ConsoleApplication1/bin/Debug/net10.0/ConsoleApplication1.dll)
expected=$(for id in $(seq 20 29); do echo "$id CD number $id"; done)
if [ "$out" = "$expected" ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
