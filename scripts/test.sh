#!/usr/bin/env bash
# Compila todas las partes, inicia la API (scripts/start.sh), corre las pruebas xunit bajo Mono
# contra ella y la detiene al terminar.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$ROOT/SyraRia.slnx" -nologo -v q
PACKAGES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
trap '"$ROOT/scripts/stop.sh"' EXIT
"$ROOT/scripts/start.sh"
set +e
MONO_IOMAP=all mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    "$ROOT/tests/SyraRia.Tests/bin/SyraRia.Tests.dll" | tee "${RUN:-$ROOT/.run}/xunit.log"
status=${PIPESTATUS[0]}
awk '/Total:/ { for (i = 1; i <= NF; i++) v[$i] = $(i + 1) + 0
    print v["Total:"] - v["Errors:"] - v["Failed:"] - v["Skipped:"] " passed, " v["Errors:"] + v["Failed:"] " failed" }' \
    "${RUN:-$ROOT/.run}/xunit.log"
exit "$status"
