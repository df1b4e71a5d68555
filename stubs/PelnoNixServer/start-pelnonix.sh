#!/bin/sh
# Starts the local PelnoNix office service on 127.0.0.1 (port: PELNONIX_PORT, default 8091),
# keeping its accounts and sets in PELNONIX_DATA_DIR (default ~/.local/share/pelnonix-server).
# Add an office account and sets with pelnonix_server.py add-user / add-set (see its header).
# Point the program at it in USTAWIENIA, group "Dostęp do serwisu PelnoNix": tick the service,
# URL http://127.0.0.1:PORT, and the account's user name, password and API key.
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
DATA="${PELNONIX_DATA_DIR:-$HOME/.local/share/pelnonix-server}"
exec python3 "$DIR/pelnonix_server.py" serve --port "${PELNONIX_PORT:-8091}" --data "$DATA" "$@"
