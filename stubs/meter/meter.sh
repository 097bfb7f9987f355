#!/bin/bash
# A stand-in for the cholesterol meter, which is a device. It plays a meter on a pseudo-terminal
# linked as a USB serial port, and sends the records of a text file as the meter does: each line
# ending in CR LF, each record ending with an empty line. Records in the file are separated by
# empty lines. Each line read from standard input (Enter) stands for the meter's upload key;
# ending the script (Ctrl-D or Ctrl-C) stands for unplugging the meter.
#
#   stubs/meter/meter.sh RECORDS [LINK]      LINK is /dev/ttyUSB0 unless given
#
# It also builds libptyioctl.so beside it, which the program needs on LD_PRELOAD to open the
# pseudo-terminal under Mono (see ptyioctl.c).
set -e
here=$(cd "$(dirname "$0")" && pwd)
records=${1:?usage: meter.sh RECORDS [LINK]}
link=${2:-/dev/ttyUSB0}
if [ ! -f "$here/libptyioctl.so" ]; then
    gcc -shared -fPIC -o "$here/libptyioctl.so" "$here/ptyioctl.c" -ldl
fi
echo "Meter on $link: press Enter to upload its records, Ctrl-D to unplug it." >&2
while read -r _; do
    awk '{ sub(/\r$/, "") }
         $0 == "" { if (open) printf "\r\n"; open = 0; next }
         { printf "%s\r\n", $0; open = 1 }
         END { if (open) printf "\r\n" }' "$records"
done | socat -u - pty,raw,echo=0,link="$link"
