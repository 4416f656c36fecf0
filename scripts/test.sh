#!/bin/bash
# Builds JaltaTec and runs its tests under Mono, with a virtual display.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
bash scripts/db-up.sh test
trap 'bash scripts/db-down.sh test' EXIT
bash scripts/licence-up.sh
xvfb-run -a dotnet test tests/JaltaTec.Tests/JaltaTec.Tests.csproj --logger "console;verbosity=normal"
