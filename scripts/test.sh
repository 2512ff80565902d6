#!/usr/bin/env bash
# Builds everything, starts the services (the database is reloaded from db/dbo.sql) and runs the tests under Mono.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
dotnet build UI.slnx -nologo -v q
pkill -f SoftBaseWebService.exe && sleep 1 || true   # the server stand-in hosts the DAL just built
RESET_DB=1 source scripts/services.sh
RUNNER="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path '*net472*' -name xunit.console.exe | head -1)"
rc=0
mono "$RUNNER" tests/UI.Tests/bin/Debug/UI.Tests.dll -parallel none "$@" | tee .run/tests.log || rc=$?
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' .run/tests.log |
    while read total errors failed skipped; do
        echo "xunit: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
    done
exit $rc
