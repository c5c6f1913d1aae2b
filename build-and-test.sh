#!/bin/bash
# 构建程序、替代服务器和测试，并在 Xvfb 下用 Mono 运行全部测试
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/VELNOLIA.Tests/VELNOLIA.Tests.csproj
cd tests/VELNOLIA.Tests/bin/Debug/net48
set +e
xvfb-run -a env MONO_IOMAP=all mono xunit.console.exe VELNOLIA.Tests.dll -noappdomain -parallel none | tee /tmp/velnolia-tests.log
rc=${PIPESTATUS[0]}
set -e
grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' /tmp/velnolia-tests.log | tail -1 | awk -F'[:,] *' '{print $2-$6 " passed, " $6 " failed"}'
exit $rc
