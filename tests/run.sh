#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display with a
# fresh HOME, so that the Mono registry (~/.mono/registry) starts empty.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PCComm.Tests.csproj -nologo -v q
# The serial line of the tests is a socat pty pair; the shim lets Mono open it (stubs/).
gcc -shared -fPIC -o bin/libptyserial.so ../stubs/ptyserial.c -ldl
mcs -nologo -out:bin/Receiver.exe ../stubs/Receiver.cs
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home="$(mktemp -d)"
cd bin/Debug/net48
HOME="$home" MONO_IOMAP=all LD_PRELOAD="$PWD/../../libptyserial.so" timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono --debug "$runner" PCComm.Tests.dll -parallel none "$@"
