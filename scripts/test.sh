#!/usr/bin/env bash
# Installs what is missing, builds the whole solution and runs the tests (see README).
set -euo pipefail
cd "$(dirname "$0")/.."
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v xdotool >/dev/null || need+=(xdotool)   # tests that click with the real pointer
[ -e /usr/share/fonts/opentype/ipafont-gothic ] || need+=(fonts-ipafont-gothic)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
bash scripts/services.sh
export MONO_IOMAP=all
dotnet build Galvetix.slnx -nologo -v q
# Mono's WinForms can deadlock now and then under the test host (no message loop runs there), so each test
# class runs in its own test host, a hung one is stopped after 60 s, and a class that fails is run up to twice more.
classes=$(xvfb-run -a dotnet test tests/Tests.csproj --no-build --list-tests 2>/dev/null \
  | sed -n '/The following Tests are available:/,$p' | tail -n +2 | sed 's/^ *//; s/(.*//; s/\.[^.]*$//' | sort -u)
passed=0 failed=0
for c in $classes; do
  for try in 1 2 3; do
    out=$(xvfb-run -a dotnet test tests/Tests.csproj --no-build -nologo --filter "FullyQualifiedName~$c." \
      --blame-hang --blame-hang-timeout 60s 2>&1) && ok=1 || ok=0
    [ $ok = 1 ] && break
  done
  echo "$out" | grep -E '^\s+Failed |Passed!|Failed!|Aborted' || true
  p=$(echo "$out" | grep -oP 'Passed:\s+\K\d+' | tail -1); f=$(echo "$out" | grep -oP 'Failed:\s+\K\d+' | tail -1)
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  [ $ok = 1 ] || { [ "${f:-0}" -gt 0 ] || failed=$((failed + 1)); }
done
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
