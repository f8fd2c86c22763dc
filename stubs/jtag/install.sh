#!/bin/sh
# Lays out the JTAG tool stand-in in the program's working folder (the argument) where Programming
# runs it: Mono finds the name C:\LTV4prog\jtagice.exe there, then runs C:/LTV4prog/jtagice.exe;
# the RFID CPU's image goes beside it.
set -e
here=$(dirname "$0")
mkdir -p "$1/C:/LTV4prog"
cp "$here/jtagice.py" "$1/C:/LTV4prog/jtagice.exe"
cp "$here/ltv4_combo_rfid.a90" "$1/C:/LTV4prog/"
chmod +x "$1/C:/LTV4prog/jtagice.exe"
ln -sfn "C:/LTV4prog/jtagice.exe" "$1/C:\\LTV4prog\\jtagice.exe"
