#!/usr/bin/env bash
# The test command: prepares the machine, builds Fichar with its tests and runs them under Mono
# with xunit's console runner on a virtual display.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/preparar.sh"

dotnet build tests/Fichar.Tests.csproj -c Release
runner="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe"
cd tests/bin/Release/net48
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Fichar.Tests.dll -noshadow
