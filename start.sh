#!/bin/bash
# Builds SolutionCenterConfig and the launcher stand-in into out/ and starts the config tool there
# under Mono on the current display.
set -e
cd "$(dirname "$0")"
dotnet build src -o out
dotnet build stubs/SolutionCenter -o out
cd out
mkdir -p c:/Temp
MONO_IOMAP=all exec mono SolutionCenterConfig.exe
