#!/usr/bin/env bash
# Builds and starts the teaching program, with the robot's stand-in (stubs/) on /dev/ttyUSB0 so
# that the robot's port is in the program's port list; under Xvfb when no display is set.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build src/HumanoidTeachingProgram -v q -nologo
dotnet build stubs/RobotStandIn -v q -nologo
gcc -shared -fPIC -O2 -o stubs/ptyshim/ptyshim.so stubs/ptyshim/ptyshim.c -ldl

mono stubs/RobotStandIn/bin/Debug/net48/RobotStandIn.exe /dev/ttyUSB0 < /dev/null &
standin=$!
trap 'kill $standin' EXIT
sleep 1

export MONO_IOMAP=all
export LD_PRELOAD=$PWD/stubs/ptyshim/ptyshim.so
exe=src/HumanoidTeachingProgram/bin/Debug/net48/HumanoidTeachingProgram.exe
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 1400x1000x24" mono "$exe"
fi
