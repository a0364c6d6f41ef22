#!/usr/bin/env bash
# Builds everything, starts the order-portal stand-in on 127.0.0.1:5080 and then the program.
# Without a DISPLAY the program runs inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=pt_BR.UTF-8 LC_ALL=pt_BR.UTF-8 MONO_IOMAP=all
dotnet build stubs/OrderPortal/OrderPortal.csproj -c Release -o out/OrderPortal -nologo -v q
dotnet build src/ZenriVia.csproj -nologo -v q
# The stand-in writes orders, passwords and uploads into its data folder: it runs on a copy.
[ -d out/portal-data ] || cp -r stubs/OrderPortal/data out/portal-data
dotnet out/OrderPortal/OrderPortal.dll 5080 out/portal-data &
portal=$!
trap 'kill $portal' EXIT
cd src/bin/Debug
if [ -n "${DISPLAY:-}" ]; then mono ZenriVia.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono ZenriVia.exe; fi
