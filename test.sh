#!/usr/bin/env bash
# Builds every project of Draterio.slnx and runs every xunit test project under Mono.
# Exits non-zero when the build or a test fails. Starts its own Xvfb display when none is set.
set -eo pipefail
cd "$(dirname "$0")"
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1024x768x24" "$0" "$@"; fi
export MONO_IOMAP=all
out=build
[ -n "$BUILD_TAG" ] && out=/tmp/build-$BUILD_TAG
dotnet build Draterio.slnx -nologo -v q -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" "$out"/bin/*.Tests/*.Tests.dll -parallel none
