#!/usr/bin/env bash
# Starts the client with all it needs: scripts/start.sh "admin,公司名称,公司编码"
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
[ -f src/bin/Debug/UI.exe ] || dotnet build UI.slnx -nologo -v q
source scripts/services.sh
exec mono src/bin/Debug/UI.exe "${1:-admin,总公司,SZX}"
