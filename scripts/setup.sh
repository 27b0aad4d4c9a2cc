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
	DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $need
fi
pgrep -x cupsd >/dev/null || { $sudo /usr/sbin/cupsd; sleep 1; }
if ! lpstat -d 2>/dev/null | grep -q ': PDF'; then
	$sudo lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
	$sudo lpadmin -d PDF
fi
