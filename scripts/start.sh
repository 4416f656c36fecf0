#!/bin/bash
# Builds and starts JaltaTec at its sign-in screen (under Mono; on a virtual display when there is none).
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/JaltaTec.csproj -v q -nologo
bash scripts/db-up.sh
bash scripts/licence-up.sh
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  exec mono src/bin/Debug/JaltaTec.exe
else
  exec xvfb-run -a mono src/bin/Debug/JaltaTec.exe
fi
