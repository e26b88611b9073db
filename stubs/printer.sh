#!/usr/bin/env bash
# Stand-in for a printer (a device): Mono lists printers through CUPS, so this starts the local CUPS daemon
# when it isn't running and adds one queue, "QuavaLix-Printer", that only has a name: its address is
# 127.0.0.1 with nothing listening. Nothing is ever sent to it: the Grid++Report stand-in writes print jobs to files.
set -u
command -v cupsd >/dev/null || exit 0
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpstat -p QuavaLix-Printer >/dev/null 2>&1 || lpadmin -p QuavaLix-Printer -E -v ipp://127.0.0.1:9631/ipp/print
