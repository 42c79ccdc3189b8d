#!/usr/bin/env bash
# Printer stand-in: CUPS with the CUPS-PDF printer "PDF" as the default printer, so that a print
# becomes a PDF under ~/PDF (shared/NOTES.md). Needs root and the Debian packages cups and
# printer-driver-cups-pdf. Starts cupsd when it is not running.
set -eu
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
