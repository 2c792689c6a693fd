#!/usr/bin/env bash
# Builds every part and runs every test assembly under Mono (with Xvfb for the window tests).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build UDE.sln -c Debug -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
# A fresh home for the test runs: Mono keeps the file dialogs' last folder there, and the stand-in core its layout.
export HOME="$(mktemp -d)" XDG_CONFIG_HOME=
mkdir -p "$HOME/Desktop"
status=0
for dll in tests/*/bin/*.Tests.dll; do
  [ -e "$dll" ] || continue
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -noshadow -parallel none || status=1
done
exit $status
