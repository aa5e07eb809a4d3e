#!/usr/bin/env bash
# Builds everything (both programs, the stand-ins in stubs/, the tests) and runs the tests under
# Mono with the stand-ins in place. Windows Forms needs a display: run it under xvfb-run -a.
set -e
here=$(cd "$(dirname "$0")" && pwd)
# The GUI's data folder in the roaming folder, which Mono puts at ~/.config (see README.md).
data="${XDG_CONFIG_HOME:-$HOME/.config}/DORTAVIKWinfrGUI"
mkdir -p "$data/Data" "$data/Log"
# The update check writes into "data": the same folder on Windows, which ignores case.
ln -sfn Data "$data/data"
dotnet build "$here/WinfrGui.slnx"
export MONO_IOMAP=all MONO_PATH="$here/stubs/bin" LD_LIBRARY_PATH="$here/stubs/bin" PATH="$here/stubs/bin:$PATH"
dotnet test "$here/WinfrGui.slnx" --no-build "$@"
