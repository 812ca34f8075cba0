#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb (the README's test command).
set -eo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build MellaZa.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
timeout 1200 xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/MellaZa.Tests/bin/Debug/net48/MellaZa.Tests.dll -parallel none
