#!/bin/bash
# Starts the router stand-in (admin/admin on 127.0.0.1:8728), then the phone; the router stops when the phone ends.
# Usage: stubs/start.sh [--data DIR] [< commands.txt]
cd "$(dirname "$0")/.." || exit 1
for p in phone routeros; do
  out=$(dotnet build stubs/$p/$p.csproj -nologo -v q 2>&1) || { echo "$out" >&2; exit 1; }
done
set -m
dotnet run --no-build --project stubs/routeros -- admin admin >/dev/null &
router=$!
trap 'kill -- -$router 2>/dev/null' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8728) 2>/dev/null; do
  kill -0 $router 2>/dev/null || { echo "router stand-in did not start" >&2; exit 1; }
  sleep 0.2
done
dotnet run --no-build --project stubs/phone -- "$@"
