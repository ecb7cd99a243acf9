#!/bin/bash
# Starts the downloader with the stand-in for its web API (stubs/tvportal) as its HTTP proxy,
# and Debian's mencoder behind stubs/mencoder.exe. Stops the stand-in when the program exits.
here=$(cd "$(dirname "$0")" && pwd)
port=${TVPORTAL_PORT:-8642}
python3 "$here/stubs/tvportal/server.py" "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
export http_proxy=http://127.0.0.1:$port PATH="$here/stubs:$PATH" MONO_IOMAP=all
mono "$here/src/TestProcessCaller/bin/Debug/net48/TestProcessCaller.exe" "$@"
