#!/bin/sh
# Starts the local e-Deklaracje gate over HTTPS on 127.0.0.1 (port: GATE_PORT, default 8443).
# On the first start it makes a local certificate authority and a server certificate for
# 127.0.0.1 and localhost, kept in GATE_STATE_DIR (default ~/.local/share/gate-server), and it
# adds the authority to the current user's Mono certificate store (cert-sync --user), so the
# program's TLS 1.2 connection and certificate check succeed as they are.
# Point the program at https://localhost:PORT/uslugi/dokumenty/ (the name Mono checks against
# the certificate).
# Further arguments go to gate_server.py (e.g. --processing-seconds 2).
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
STATE="${GATE_STATE_DIR:-$HOME/.local/share/gate-server}"
PORT="${GATE_PORT:-8443}"
mkdir -p "$STATE"
if [ ! -f "$STATE/server.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Local e-Deklaracje gate CA" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$STATE/ca.key" -out "$STATE/ca.pem"
    openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout "$STATE/server.key" -out "$STATE/server.csr"
    printf 'subjectAltName=IP:127.0.0.1,DNS:localhost\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' > "$STATE/server.ext"
    openssl x509 -req -in "$STATE/server.csr" -CA "$STATE/ca.pem" -CAkey "$STATE/ca.key" -CAcreateserial \
        -days 825 -extfile "$STATE/server.ext" -out "$STATE/server.pem"
fi
cert-sync --quiet --user "$STATE/ca.pem"
exec python3 "$DIR/gate_server.py" --port "$PORT" --cert "$STATE/server.pem" --key "$STATE/server.key" "$@"
