#!/usr/bin/env bash
# Starts the GUI under Mono with the stand-ins of stubs/ in place (see README.md).
set -e
here=$(cd "$(dirname "$0")" && pwd)
# The data folder in the roaming folder, which Mono puts at ~/.config.
data="${XDG_CONFIG_HOME:-$HOME/.config}/DORTAVIKWinfrGUI"
mkdir -p "$data/Data" "$data/Log" "$HOME/.mono/registry/CurrentUser/software/microsoft"
# The update check writes into "data": the same folder on Windows, which ignores case.
ln -sfn Data "$data/data"
# Stand-in volumes, each a folder: C system NTFS, D data NTFS, E removable exFAT, F locked encrypted.
volumes=${VOLUMES:-/standin}
if [ ! -d "$volumes/C" ]; then
  mkdir -p "$volumes/C/Users/Public/Documents/Reports" "$volumes/C/Users/Public/Pictures" "$volumes/C/Windows" \
           "$volumes/D/Projects/2026" "$volumes/E/Camera" "$volumes/F"
  echo "quarterly figures" > "$volumes/C/Users/Public/Documents/Reports/q3.txt"
  echo "minutes" > "$volumes/C/Users/Public/Documents/minutes.docx"
  echo "png" > "$volumes/C/Users/Public/Pictures/holiday.png"
  echo "jpg" > "$volumes/C/Users/Public/Pictures/cat.jpg"
  echo "[boot]" > "$volumes/C/Windows/system.ini"
  echo "plan" > "$volumes/D/Projects/2026/plan.txt"
  echo "mp4" > "$volumes/E/Camera/clip.mp4"
fi
v=$volumes
export WMI_VOLUMES="$v/C|NTFS|System|3|boot|64000000000;$v/D|NTFS|Data|3||250000000000;$v/E|exFAT|USB|2||16000000000;$v/F||Locked|3||"
export MONO_IOMAP=all MONO_PATH="$here/stubs/bin" LD_LIBRARY_PATH="$here/stubs/bin" PATH="$here/stubs/bin:$PATH"
# The update server stand-in, on this machine only.
python3 -m http.server 8765 --bind 127.0.0.1 --directory "$here/stubs/update" >/dev/null 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
mono "$here/RaldeRel.GUI/bin/Debug/net48/RaldeRelGUI.exe"
