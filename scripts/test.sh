#!/usr/bin/env bash
# Builds everything, starts the services (the database is reloaded from db/dbo.sql) and runs the tests under Mono.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
dotnet build UI.slnx -nologo -v q
RESET_DB=1 source scripts/services.sh
RUNNER="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path '*net472*' -name xunit.console.exe | head -1)"
mono "$RUNNER" tests/UI.Tests/bin/Debug/UI.Tests.dll -parallel none "$@"
