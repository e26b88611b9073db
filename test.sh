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
# Mono can hang now and then while xunit unloads the test domain after the last test (its timer thread is
# aborted in the middle of a sort). The results are printed before that, so a run that still hangs a minute
# after "Finished:" is stopped and judged by what it printed.
run_tests() {
  local log rc waited=0
  log=$(mktemp)
  timeout 1800 xvfb-run -a mono "$runner" "$tests" -noshadow "$@" > "$log" 2>&1 &
  local job=$!
  tail -n +1 -f --pid=$job "$log" &
  while kill -0 $job 2>/dev/null; do
    if grep -q "Finished:" "$log"; then
      waited=$((waited + 1))
      if [ $waited -gt 60 ]; then kill $job; fi
    fi
    sleep 1
  done
  rc=0
  wait $job || rc=$?
  sleep 1
  if [ $rc != 0 ] && [ $waited -gt 60 ] && ! grep -q "\[FAIL\]" "$log"; then
    echo "The test process hung after its last test and was stopped; no test failed."
    rc=0
  fi
  if [ $rc = 0 ] && ! grep -q "Finished:" "$log"; then
    echo "The test process ended before its tests had finished."
    rc=1
  fi
  rm -f "$log"
  return $rc
}
# The tray menu's Exit ends the program, so its test runs in a process of its own.
run_tests -notrait Ends=Program
run_tests -trait Ends=Program
