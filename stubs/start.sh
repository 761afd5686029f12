#!/usr/bin/env bash
# Stand-in setup for the converter on a serial line, not the real device: builds MBLink and the
# device stand-in (DeviceStandIn.cs), makes the ptyshim.c shim, joins COM1 to the device stand-in
# over a socat pty pair in a run folder and starts MBLink there with the shim preloaded. Ends socat
# and the device when MBLink closes.
#   stubs/start.sh         MBLink on COM1
#   stubs/start.sh test    the tests instead, with a second pair COM2 <-> line2 that they hold
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
run=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$run"' EXIT
dotnet build "$top/stubs/DeviceStandIn.csproj" -o "$run/standin" >/dev/null
gcc -shared -fPIC -o "$run/ptyshim.so" "$top/stubs/ptyshim.c" -ldl
export LD_PRELOAD="$run/ptyshim.so" MBLINK_RUN="$run"
cd "$run"
socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=device & pids+=($!)
socat pty,raw,echo=0,link=COM2 pty,raw,echo=0,link=line2 & pids+=($!)
while [ ! -e COM1 ] || [ ! -e device ] || [ ! -e COM2 ] || [ ! -e line2 ]; do sleep 0.1; done
mono standin/DeviceStandIn.exe "$run/device" & pids+=($!)
if [ "$1" = test ]; then
  dotnet test "$top/tests/SolsaFen_MBLink.Tests"
else
  dotnet build "$top/src/SolsaFen_MBLink" -o "$run/app" >/dev/null
  mono app/SolsaFen_MBLink.exe
fi
