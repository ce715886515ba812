#!/bin/bash
# Printer stand-in: a CUPS PDF queue named PDF (printer-driver-cups-pdf), which writes each print
# job as a PDF into ~/PDF. Starts cupsd when it is not running and adds the queue when it is missing.
set -e
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 50); do lpstat -r 2> /dev/null | grep -q 'is running' && break; sleep 0.2; done
lpstat -p PDF > /dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
