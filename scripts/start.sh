#!/bin/bash
# Builds and starts JaltaTec at its sign-in screen (under Mono; on a virtual display when there is none).
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/JaltaTec.csproj -v q -nologo
if [ -f scripts/db-up.sh ]; then bash scripts/db-up.sh; fi
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  exec mono src/bin/Debug/JaltaTec.exe
else
  exec xvfb-run -a mono src/bin/Debug/JaltaTec.exe
fi
