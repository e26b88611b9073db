#!/usr/bin/env bash
# Builds if needed, then starts the ERP server stand-in (127.0.0.1:5080) and the print client
# (under Xvfb when there is no DISPLAY). Ctrl+C ends both.
set -euo pipefail
cd "$(dirname "$0")"
bash build.sh
bash stubs/printer.sh
mono stubs/ErpServer/bin/Debug/net48/ErpServer.exe 5080 &
erp=$!
trap 'kill $erp' EXIT
client=src/bin/Debug/net48/QuavaLix.PrintClient.exe
if [ -n "${DISPLAY:-}" ]; then mono "$client"; else xvfb-run -a mono "$client"; fi
