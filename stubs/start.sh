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
# Chinese culture for dates and numbers, as at the centre.
export MONO_IOMAP=all LANG=zh_CN.UTF-8
if [ -n "$DISPLAY" ]; then mono RehabilitationTms.exe; else xvfb-run -a -s "-screen 0 1920x1080x24" mono RehabilitationTms.exe; fi
