#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono (see README).
set -euo pipefail
cd "$(dirname "$0")"
# Mono's cooperative thread suspension keeps the embedded Firebird engine from hanging on close.
export MONO_THREADS_SUSPEND=coop
dotnet build -c Release dbdesc.slnx
timeout -s KILL 1500 dotnet test -c Release --no-build tests/dbdesc.Tests.csproj
