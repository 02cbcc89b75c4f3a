#!/usr/bin/env bash
# Starts the stand-in for the AI chat-completion service (ai-server.py) on 127.0.0.1, port
# $REHAB_AI_PORT (default 8090, as in the AI configuration of data.sql), detached, unless the port
# already answers, and waits until it answers. Log: $REHAB_AI_LOG, default /tmp/rehab-ai-server.log.
here=$(cd "$(dirname "$0")" && pwd)
port=${REHAB_AI_PORT:-8090}
up() { python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2>/dev/null; }
if ! up; then
    setsid python3 "$here/ai-server.py" </dev/null >"${REHAB_AI_LOG:-/tmp/rehab-ai-server.log}" 2>&1 &
    for _ in $(seq 40); do
        up && break
        sleep 0.25
    done
fi
