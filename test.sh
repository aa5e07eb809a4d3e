#!/usr/bin/env bash
# Builds everything (both programs, the stand-ins in stubs/, the tests) and runs the tests under
# Mono with the stand-ins in place. Windows Forms needs a display: run it under xvfb-run -a.
set -e
here=$(cd "$(dirname "$0")" && pwd)
# The data folder the GUI's classes expect under Mono (see README.md).
data="/${HOME:1:1}/Users/$(id -un)/AppData/Roaming/DORTAVIKWinfrGUI"
mkdir -p "$data/Data" "$data/Log"
# The update check writes into "data": the same folder on Windows, which ignores case.
ln -sfn Data "$data/data"
dotnet build "$here/WinfrGui.slnx"
export MONO_IOMAP=all MONO_PATH="$here/stubs/bin" LD_LIBRARY_PATH="$here/stubs/bin" PATH="$here/stubs/bin:$PATH"
dotnet test "$here/WinfrGui.slnx" --no-build "$@"
