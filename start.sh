#!/usr/bin/env bash
# Starts the program on the current DISPLAY: bash start.sh [GateInListing_Form|GateOutListing_Form|GateOutListing]
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
bash "$root/scripts/services.sh"
exe="$root/src/bin/Debug/net48/GatePass.exe"
[ -f "$exe" ] || dotnet build -v q "$root/src/GatePass.csproj"
LANG=en_GB.UTF-8 exec mono "$exe" "$@"
