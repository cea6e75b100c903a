#!/usr/bin/env bash
# Builds the whole solution and runs the tests under a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MailExport.sln -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll -parallel none
