#!/usr/bin/env bash
# Builds and starts the teaching program; under Xvfb when no display is set.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build src/HumanoidTeachingProgram -v q -nologo
export MONO_IOMAP=all
exe=src/HumanoidTeachingProgram/bin/Debug/net48/HumanoidTeachingProgram.exe
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 1400x1000x24" mono "$exe"
fi
