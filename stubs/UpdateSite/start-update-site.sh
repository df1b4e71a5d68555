#!/bin/sh
# Stands in for the program's update site: serves, on 127.0.0.1 only (port: UPDATE_PORT,
# default 8780), a folder with the two files the update check reads:
#   PitProUpdate.txt  the newest version, "major.minor.build" (UPDATE_VERSION, default 1.0.0,
#                     the program's own version, so the program reports it is up to date;
#                     a higher one makes it download and start the package)
#   PitProUpdate.exe  the update package, built from PitProUpdate/PitProUpdate.csproj
# The folder is UPDATE_SITE_DIR (default ~/.local/share/update-site).
# Point the program at it with the appSettings key Updates_URL_PRO = http://127.0.0.1:PORT/
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
SITE="${UPDATE_SITE_DIR:-$HOME/.local/share/update-site}"
PORT="${UPDATE_PORT:-8780}"
EXE="$DIR/PitProUpdate/bin/Debug/net48/PitProUpdate.exe"
[ -f "$EXE" ] || dotnet build "$DIR/PitProUpdate/PitProUpdate.csproj" -v q
mkdir -p "$SITE"
printf '%s\n' "${UPDATE_VERSION:-1.0.0}" > "$SITE/PitProUpdate.txt"
cp "$EXE" "$SITE/PitProUpdate.exe"
exec python3 -m http.server "$PORT" --bind 127.0.0.1 --directory "$SITE"
