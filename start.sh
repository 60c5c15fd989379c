#!/usr/bin/env bash
# Builds and starts Termina under Mono: makes the database from the schema script where there is
# none, links fbclient.dll where Common.ConnectionString looks for it (the current directory) and
# starts Xvfb when no display is set.
set -euo pipefail
top="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$top/002_ZenmeTixTerminaPresentation" -nologo -v q
out="$top/002_ZenmeTixTerminaPresentation/bin/Debug/net48"
db="$(sed -n 's/.*key="DbFile" value="\([^"]*\)".*/\1/p' "$out/Termina.exe.config")"
db="${db:-${XDG_CONFIG_HOME:-$HOME/.config}/ZenmeTix/Termina/termina.fdb}"
if [ ! -f "$db" ]; then
  mkdir -p "$(dirname "$db")"
  { echo "CREATE DATABASE '$db' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET WIN1252;"
    cat "$top/003_ZenmeTixTermina/db/termina.sql"; } > /tmp/termina-create.sql
  isql-fb -q -i /tmp/termina-create.sql
fi
ln -sf "$(ls /usr/lib/*-linux-gnu/libfbclient.so.2 | head -1)" "$out/fbclient.dll"
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x900x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
# Help.ShowHelp opens the help file with this viewer under Mono; xmore (x11-apps) shows it in a window.
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xmore}"
cd "$out"
exec mono Termina.exe "$@"
