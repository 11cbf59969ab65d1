#!/usr/bin/env bash
# Starts the program as a user would here, against the relay box stand-in (stubs/RelayDevice),
# inside a network namespace of its own: the program broadcasts to 255.255.255.255, and those
# broadcasts must never reach the machine's own network. Run as root after `dotnet build`.
set -euo pipefail
cd "$(dirname "$0")/.."
NS=${NS:-nmt}
if ! ip netns list | grep -qw "$NS"; then
  ip netns add "$NS"
  # Both ends of the veth pair stay inside the namespace; only nmt0 has an address.
  ip -n "$NS" link add nmt0 type veth peer name nmt1
  ip -n "$NS" addr add 10.77.0.1/24 dev nmt0
  for dev in lo nmt0 nmt1; do ip -n "$NS" link set "$dev" up; done
fi
dotnet build NetworkMonitorTool.slnx -nologo -v q >/dev/null
BIN=stubs/RelayDevice/bin/Debug/net48
ip netns exec "$NS" mono "$BIN/RelayDevice.exe" \
  --box AA:BB:CC:00:00:01,Relay1,v23112901,10.77.0.11,4,4,plain \
  --box AA:BB:CC:00:00:02,Relay2,v23112902,10.77.0.12,4,4,encrypted &
BOXES=$!
trap 'kill $BOXES 2>/dev/null || true' EXIT
DISPLAY_RUN=()
[ -n "${DISPLAY:-}" ] || DISPLAY_RUN=(xvfb-run -a -s "-screen 0 1400x800x24")
cd "$BIN"
ip netns exec "$NS" env LANG=zh_CN.GB2312 "${DISPLAY_RUN[@]}" mono NetworkMonitorTool.SunnyUI.exe
