#!/usr/bin/env bash
# Installs what is missing, builds the whole solution and runs the tests (see README).
set -euo pipefail
cd "$(dirname "$0")/.."
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
[ -e /usr/share/fonts/opentype/ipafont-gothic ] || need+=(fonts-ipafont-gothic)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
bash scripts/services.sh
export MONO_IOMAP=all
dotnet build Galvetix.slnx -nologo -v q
xvfb-run -a dotnet test tests/Tests.csproj --no-build -nologo
