#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, the CUPS daemon and client), then builds the client and the stand-ins.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v lpadmin >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth >/dev/null
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends cups-daemon cups-client >/dev/null
fi
dotnet build -nologo -v q stubs/ErpServer/ErpServer.csproj
dotnet build -nologo -v q src/QuavaLix.PrintClient.csproj
