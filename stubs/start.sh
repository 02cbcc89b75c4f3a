#!/usr/bin/env bash
# Starts the program here with its stand-ins: the database (start-db.sh), the update server
# (update-server.sh) and the AI service (ai-server.sh), then builds and runs the teacher client,
# under Xvfb when there is no display.
set -e
here=$(cd "$(dirname "$0")" && pwd)
top=$(dirname "$here")
bash "$here/start-db.sh"
bash "$here/update-server.sh"
bash "$here/ai-server.sh"
dotnet build "$top/RehabilitationTms.sln" -nologo -v q
cd "$top/src/bin/Debug/net48"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono RehabilitationTms.exe; else xvfb-run -a -s "-screen 0 1280x800x24" mono RehabilitationTms.exe; fi
