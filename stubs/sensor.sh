#!/usr/bin/env bash
# Stand-in for the USB temperature sensor: a pseudo-terminal linked at the port path given
# (default /dev/ttyUSB9) that receives each line typed or piped on standard input.
exec socat -u STDIN PTY,link="${1:-/dev/ttyUSB9}",raw,echo=0
