#!/bin/bash
# Starts the stand-in server (stubs/Server) on 127.0.0.1:8765 unless it is up already, then
# the program. The server stays up, since the program restarts itself after some settings.
# Build first: dotnet build tests/MIVINEXManage.Tests && dotnet build stubs/Server
cd "$(dirname "$0")"
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit
if ! (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; then
  (cd stubs/Server/bin/Debug/net48 && exec nohup mono MIVINEXServer.exe 8765 > server.log 2>&1) &
  sleep 3
fi
mono MIVINEXManage/bin/Debug/net48/MIVINEXManage.exe
