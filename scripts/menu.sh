#!/usr/bin/env bash
# Starts the main menu (NSMENU) signed in as the seeded user (002_Utility/Environment.json: C0001 / local-user), with
# PostgreSQL, Azurite and the HTTP stand-in running (scripts/services.sh). Without a display it runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/services.sh
dotnet build NSMENU/NSMENU.csproj -nologo -v q
export MONO_IOMAP=all
cd NSMENU/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono NSMENU.exe "$@"; else exec xvfb-run -a mono NSMENU.exe "$@"; fi
