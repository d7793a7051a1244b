#!/usr/bin/env bash
# Builds and passes the tests: MariaDB with the schema, an Xvfb display, and a culture that prints '.'.
set -e
cd "$(dirname "$0")/.."
bash db/setup.sh
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)   # exits at once if :99 is already served
  sleep 2
fi
export LANG=C.UTF-8 LC_ALL=C.UTF-8 MONO_IOMAP=all
dotnet test tests/EFTFPX.Sending.Tests.csproj -c Release --blame-hang-timeout 10m --blame-hang-dump-type none
