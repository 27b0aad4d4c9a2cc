#!/usr/bin/env bash
# Installs what DraftSurvey needs on Debian when it is missing (Mono, Xvfb, CUPS with a PDF
# printer), starts the CUPS server and makes the PDF printer the default. The printer stands in
# for a real one: Print writes a PDF (into ~/PDF), and Print Preview needs a printer too.
set -e
[ "$(id -u)" = 0 ] || sudo=sudo
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v cupsd >/dev/null || need="$need cups"
[ -e /usr/lib/cups/backend/cups-pdf ] || need="$need printer-driver-cups-pdf"
if [ -n "$need" ]; then
	$sudo apt-get update
	$sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
	$sudo /usr/sbin/cupsd
	for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
if ! lpstat -d 2>/dev/null | grep -q ': PDF'; then
	$sudo lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
	$sudo lpadmin -d PDF
fi
