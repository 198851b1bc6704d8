#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display with a
# fresh HOME, so that the Mono registry (~/.mono/registry) starts empty.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PCComm.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home="$(mktemp -d)"
cd bin/Debug/net48
HOME="$home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" PCComm.Tests.dll -parallel none "$@"
