#!/usr/bin/env bash
# Builds, starts the whole program as start.sh does (loopback ports of its own, a fresh database), runs the tests
# in tests/ against it over HTTP, and stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
export RUN_DIR=$PWD/.run/test PORT_BASE=${PORT_BASE:-18080}
./start.sh --stop
rm -rf "$RUN_DIR"
trap './start.sh --stop' EXIT
./start.sh --background
SCHOOL_URL=http://127.0.0.1:$PORT_BASE/ TMPDIR=$RUN_DIR/tmp dotnet test tests/School.Tests.csproj -c Release --no-build -nologo "$@"
