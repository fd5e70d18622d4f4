#!/bin/sh
# Stand-in for the Posnet fiscal printer (see posnet_printer.py): makes the pseudo-terminal pair
# /tmp/posnet-app (the application's port) <-> /tmp/posnet-dev (the printer's end), builds the
# Mono pty shim to /tmp/mono-pty-shim.so and runs the printer. Arguments go to posnet_printer.py.
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o /tmp/mono-pty-shim.so "$here/mono-pty-shim.c" -ldl
socat pty,raw,echo=0,link=/tmp/posnet-app pty,raw,echo=0,link=/tmp/posnet-dev &
socat_pid=$!
trap 'kill $socat_pid $printer_pid 2>/dev/null' EXIT
trap 'exit 130' INT TERM
while [ ! -e /tmp/posnet-dev ]; do sleep 0.1; done
python3 "$here/posnet_printer.py" --device /tmp/posnet-dev "$@" &
printer_pid=$!
wait $printer_pid
