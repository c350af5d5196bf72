#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono (see README).
set -euo pipefail
cd "$(dirname "$0")"
# Mono's cooperative thread suspension keeps the embedded Firebird engine from hanging on close.
export MONO_THREADS_SUSPEND=coop
timeout -s KILL 1500 dotnet test -c Release tests/dbdesc.Tests.csproj
