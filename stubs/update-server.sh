#!/usr/bin/env bash
# Stand-in for the update server: a plain file server on 127.0.0.1:8089 serving update.zip, the
# address the stand-in update record (UpdateSystem.DownPath) gives. The zip holds a placeholder
# setup.exe, which FrmUpdate looks for after unpacking; it is not a real installer.
here=$(cd "$(dirname "$0")" && pwd)
D=${REHAB_UPDATE_DIR:-/tmp/rehab-update}
mkdir -p "$D"
python3 - "$D/update.zip" <<'PY'
import sys, zipfile
with zipfile.ZipFile(sys.argv[1], 'w') as z:
    z.writestr('setup.exe', 'placeholder installer of the update stand-in\n')
PY
if ! python3 -c "import socket; socket.create_connection(('127.0.0.1', 8089), 1)" 2>/dev/null; then
    setsid python3 -m http.server 8089 --bind 127.0.0.1 --directory "$D" </dev/null >"$D/server.log" 2>&1 &
    for _ in $(seq 40); do
        python3 -c "import socket; socket.create_connection(('127.0.0.1', 8089), 1)" 2>/dev/null && break
        sleep 0.25
    done
fi
