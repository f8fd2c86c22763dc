#!/usr/bin/env bash
# Starts Telnobex Manager with the stand-ins of stubs/: the vendor's server (through http_proxy),
# the JTAG tool (stubs/jtag/install.sh) and a reader linked as COM5 beside the program; the user
# guides open in xchm. Lines typed here go to the reader:
#   tag <type> <id>    the reader reads a tag (e.g. tag 1 982000123456789)
#   print <text>       the reader prints a line (printer capture, programmer mode)
# Options are the reader's (e.g. --version 08021 for a V8 reader, --bluetooth for a reader reached
# through its Bluetooth module). Ctrl-C stops all three.
set -e
cd "$(dirname "$0")"
out=src/bin/Debug/net48
[ -f "$out/TelnobexManager.exe" ] || dotnet build src
stubs/jtag/install.sh "$out"
python3 stubs/server/vendor_server.py --port 8089 &
server=$!
(sleep 1; cd "$out" && MONO_IOMAP=all MONO_HELP_VIEWER=xchm http_proxy=http://127.0.0.1:8089 mono TelnobexManager.exe) &
program=$!
trap 'kill $server $program 2>/dev/null' EXIT
python3 stubs/reader/telnobex_reader.py --dir "$out" --port COM5 "$@"
