#!/usr/bin/env bash
# Stands in for a printer: CUPS with Debian's PDF queue (printer-driver-cups-pdf). Installs cups,
# cups-pdf and poppler-utils (pdftotext) when missing, starts cupsd when it is not running, adds
# the queue PDF as the default printer when there is none, and a queue for each name given.
# Queue Q writes every job as a PDF file into ~/Q of the user who prints (/etc/cups/cups-pdf-Q.conf).
set -eu
s=""; [ "$(id -u)" = 0 ] || s=sudo
need=""
for p in cups printer-driver-cups-pdf poppler-utils; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
[ -z "$need" ] || { $s apt-get update -qq; $s env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null; }
lpstat -r 2>/dev/null | grep -q "is running" || $s cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
add() {
  lpstat -v "$1" >/dev/null 2>&1 && return
  echo 'Out ${HOME}/'"$1" | $s tee "/etc/cups/cups-pdf-$1.conf" >/dev/null
  $s lpadmin -p "$1" -E -v "cups-pdf:/$1" -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
}
lpstat -d 2>/dev/null | grep -q ": " || { add PDF; $s lpadmin -d PDF; }
for q in "$@"; do add "$q"; done
