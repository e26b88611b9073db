#!/usr/bin/env bash
# Installs what is missing, builds everything and runs the tests (under Xvfb, with the stand-in printer).
set -euo pipefail
cd "$(dirname "$0")"
bash build.sh
dotnet build -nologo -v q tests/QuavaLix.PrintClient.Tests/QuavaLix.PrintClient.Tests.csproj
bash stubs/printer.sh
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=tests/QuavaLix.PrintClient.Tests/bin/Debug/net48/QuavaLix.PrintClient.Tests.dll
# The tray menu's Exit ends the program, so its test runs in a process of its own.
xvfb-run -a mono "$runner" "$tests" -noshadow -notrait Ends=Program
xvfb-run -a mono "$runner" "$tests" -noshadow -trait Ends=Program
