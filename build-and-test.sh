#!/bin/bash
# 构建程序、替代服务器和测试；在 127.0.0.1 启动替代服务器（空数据目录），在 Xvfb 下用 Mono 运行全部测试
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/JobServer/JobServer.csproj
dotnet build tests/VELNOLIA.Tests/VELNOLIA.Tests.csproj
out=tests/VELNOLIA.Tests/bin/Debug/net48
cp -a src/bin/Debug/net48/. "$out"/
data=$(mktemp -d)
JOBSERVER_DATA="$data" mono stubs/JobServer/bin/Debug/net48/JobServer.exe > "$data/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$data"' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
cd "$out"
set +e
# 测试文件放在空的临时目录：Mono 的文件对话框为所在目录的图片做缩略图，关闭时可能与之死锁
mkdir "$data/tmp"
HOME="$data" TMPDIR="$data/tmp" xvfb-run -a env MONO_IOMAP=all JOBSERVER_DATA="$data" mono xunit.console.exe VELNOLIA.Tests.dll -noappdomain -parallel none | tee "$data/tests.log"
rc=${PIPESTATUS[0]}
set -e
grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' "$data/tests.log" | tail -1 | awk -F'[:,] *' '{print $2-$6 " passed, " $6 " failed"}'
exit $rc
