#!/usr/bin/env bash
# Starts the game here: the stand-in servers in the background and the stand-in player in the foreground.
# Usage: stubs/start.sh [player.json] [player options: --frames N, --until-state InGame]
set -euo pipefail
json=$(dirname "$0")/Server/player.json
if [ $# -gt 0 ] && [[ "$1" == *.json ]]; then json=$1; shift; fi
json=$(realpath "$json")
cd "$(dirname "$0")/.."

# The game's entry server names resolve to this machine (a hosts entry, as on a test device).
for name in games.example entry-oversea.example; do
  if ! getent hosts "$name" | grep -q '^127\.0\.0\.1'; then
    line="127.0.0.1 games.example entry-oversea.example"
    if [ "$(id -u)" = 0 ]; then echo "$line" >> /etc/hosts; else echo "$line" | sudo tee -a /etc/hosts > /dev/null; fi
    break
  fi
done

dotnet build stubs/Server/Server.csproj -nologo -v q -clp:NoSummary
dotnet build stubs/Player/Player.csproj -nologo -v q -clp:NoSummary

dotnet stubs/Server/bin/Debug/net10.0/Server.dll "$json" &
server=$!
trap 'kill $server 2> /dev/null || true' EXIT
for _ in $(seq 100); do
  (exec 3<> /dev/tcp/127.0.0.1/4201) 2> /dev/null && break
  kill -0 $server 2> /dev/null || { echo "the server did not start"; exit 1; }
  sleep 0.1
done

dotnet stubs/Player/bin/Debug/net10.0/Player.dll "$@"
