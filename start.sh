#!/usr/bin/env bash
# Starts the program with the stand-ins it needs (see README.md): the book file server on
# 127.0.0.1:5080 and the update and demo-key services on 127.0.0.1:5090, then the toolbar under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TeltaVio.slnx -v q -nologo
data="${TELTAVIO_DATA:-$HOME/.teltavio-server}"
mkdir -p "$data"
dotnet stubs/TeltaVioServer/bin/Debug/net10.0/TeltaVioServer.dll --urls http://127.0.0.1:5080 --data "$data" &
server=$!
dotnet stubs/BrineTroServices/bin/Debug/net10.0/BrineTroServices.dll --urls http://127.0.0.1:5090 --releases stubs/BrineTroServices/releases &
services=$!
trap 'kill $server $services' EXIT
PATH="$PWD/stubs/explorer:$PATH" MONO_IOMAP=all mono TTSAPP/bin/Debug/net48/TTSAPP.exe "$@"
