#!/bin/bash
# 启动：替代服务器未运行时先在 127.0.0.1 上启动它，再启动程序
set -e
cd "$(dirname "$0")"
dotnet build -v q src/VELNOLIA.csproj
if [ -f stubs/JobServer/JobServer.csproj ] && ! (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null; then
    dotnet build -v q stubs/JobServer/JobServer.csproj
    nohup mono stubs/JobServer/bin/Debug/net48/JobServer.exe > /tmp/jobserver.log 2>&1 &
    for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
fi
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono 示例_招聘宝.exe
