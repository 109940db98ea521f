#!/usr/bin/env bash
# Starts the stand-in game server and the host together: builds once, runs the server in the background
# on 127.0.0.1:8300 (the port the client fixes; logs in build.log and server.log), waits for the port, runs the
# host with this terminal's input and stops the server when the host ends. Server settings (environment):
# GAME_SERVER_STATUS, GAME_SERVER_LOGIN_STATUS, GAME_SERVER_LATEST_VERSION, GAME_SERVER_LANGUAGE,
# GAME_SERVER_BAC_BET_SECONDS, GAME_SERVER_BAC_DECKS.
set -euo pipefail
cd "$(dirname "$0")"
export GAME_SERVER_PORT=8300
for project in stubs/GameServer/GameServer.csproj host/Host.csproj; do
    dotnet build $project -nologo > build.log 2>&1 || { cat build.log; exit 1; }
done
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll > server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true; wait $server 2>/dev/null || true' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$GAME_SERVER_PORT) 2>/dev/null; do
    kill -0 $server 2>/dev/null || { cat server.log; exit 1; }
    sleep 0.1
done
dotnet host/bin/Debug/net10.0/Host.dll "$@"
