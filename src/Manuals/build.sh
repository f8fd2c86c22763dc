#!/bin/sh
# Rebuilds the three user guides (.chm, with chmcmd from Debian's fp-utils) and the three PDF
# manuals from the sources here. The HTML Help sources are in Windows-1252, as HTML Help expects.
set -e
cd "$(dirname "$0")"
for lang in en fr es; do
    (cd "$lang" && chmcmd --no-html-scan manual.hhp && mv ./*.chm ..)
done
python3 make_pdf.py "Telnobex Reader Manual" "Telnobex Reader Manual.pdf"
python3 make_pdf.py "Manuel Lecteur Telnobex" "Manuel Lecteur Telnobex.pdf"
python3 make_pdf.py "Lector Telnobex Manual" "Lector Telnobex Manual.pdf"
