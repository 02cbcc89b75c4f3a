#!/usr/bin/env bash
# Builds the solution and runs its tests against a fresh stand-in database, under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build RehabilitationTms.sln -nologo -v q
bash stubs/start-db.sh
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" dotnet test RehabilitationTms.sln --no-build
