#!/usr/bin/env bash
# Builds everything and runs every test inside a network namespace of its own (the program
# broadcasts to 255.255.255.255), under Xvfb with LANG=zh_CN.GB2312. Needs root.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build NetworkMonitorTool.slnx -nologo -v q
NS=nmt-test
ip netns del "$NS" 2>/dev/null || true
ip netns add "$NS"
trap 'ip netns pids "$NS" | xargs -r kill; ip netns del "$NS" 2>/dev/null || true' EXIT
# Both ends of the veth pair stay inside the namespace; only nmt0 has an address.
ip -n "$NS" link add nmt0 type veth peer name nmt1
ip -n "$NS" addr add 10.77.0.1/24 dev nmt0
for dev in lo nmt0 nmt1; do ip -n "$NS" link set "$dev" up; done
OUT=tests/NetworkMonitorTool.Tests/bin/Debug/net48
# The runner sits beside the tests, so that AppDomain's BaseDirectory is the tests' folder.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$OUT"/
cd "$OUT"
ip netns exec "$NS" env LANG=zh_CN.GB2312 xvfb-run -a -s "-screen 0 1400x800x24" \
  mono xunit.console.exe NetworkMonitorTool.Tests.dll -noappdomain -parallel none "$@"
