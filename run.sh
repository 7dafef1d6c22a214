#!/usr/bin/env bash
# ./run.sh test                   builds the listed projects, then runs every test under mono (and Xvfb when DISPLAY is unset)
# ./run.sh start <Program> [args] builds one program and starts it from its output folder
set -u
cd "$(dirname "$(readlink -f "$0")")"
declare -A PROJECT=(
  [Dataset]=Dataset/Dataset.csproj
  [OpenSource_LANLAFEN_A02]=OpenSource_LANLAFEN_A02/OpenSource_LANLAFEN_A02.csproj
  [DataOutput]=DataOutput/DataOutput.csproj
  [OscControlCommands]=OscControlCommands/OscControlCommands.csproj
  [DeCoderLibrary]=DeCoderLibrary/DeCoderLibrary.csproj
  [DecoderExample]=examples/DecoderExample/DecoderExample.csproj
)
TEST_LIST=(Dataset OpenSource_LANLAFEN_A02 DataOutput DeCoderLibrary OscControlCommands)

build() { dotnet build "$1" -nologo -v q -clp:NoSummary || { echo "BUILD FAILED: $1"; exit 1; }; }

start_xvfb() {
  [ -n "${DISPLAY:-}" ] && return
  local n=90
  while [ -e /tmp/.X$n-lock ] || [ -e /tmp/.X11-unix/X$n ]; do n=$((n+1)); done
  Xvfb :$n -screen 0 1600x1000x24 -nolisten tcp >/dev/null 2>&1 &
  XVFB_PID=$!
  trap 'kill $XVFB_PID 2>/dev/null' EXIT
  export DISPLAY=:$n
  for _ in $(seq 50); do [ -e /tmp/.X11-unix/X$n ] && break; sleep 0.1; done
}

case "${1:-}" in
  test)
    for p in "${TEST_LIST[@]}"; do build "${PROJECT[$p]}"; done
    build tests/Tests.csproj
    start_xvfb
    export MONO_IOMAP=all
    runner="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
    mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none | tee /tmp/run-test.$$.log
    rc=${PIPESTATUS[0]}
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/run-test.$$.log | tail -1 |
      while read -r t e f s; do echo "tests: $((t - f - s)) passed, $((f + e)) failed, $s skipped"; done
    rm -f /tmp/run-test.$$.log
    exit $rc ;;
  start)
    name="${2:-}"; proj="${PROJECT[$name]:-}"
    [ -n "$proj" ] || { echo "usage: ./run.sh start {${!PROJECT[*]}} [args]"; exit 2; }
    build "$proj"
    start_xvfb
    cd "$(dirname "$proj")/bin/Debug/net48" && MONO_IOMAP=all mono "$name.exe" "${@:3}" ;;
  *) sed -n '2,3p' "$0"; exit 2 ;;
esac
