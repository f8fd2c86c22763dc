#!/usr/bin/env python3
"""Stand-in for the JTAG programming tool C:\\LTV4prog\\jtagice.exe (not the real tool; no JTAG
device is attached). Programming (programmer mode) runs it twice for each CPU of the reader:
first to erase the chip and program its flash from an image, then to write fuses and lock bits.

    jtagice.exe -d<device> -s -c<port> -B<baud> -e -pf -if<image>
    jtagice.exe -d<device> -s -c<port> -B<baud> -f<fuses> -E<extended fuse> -l<lock bits>

It prints a line for each step. The image is read as Intel HEX: each record's checksum is
checked and its data bytes are counted; a missing or bad image is an error (exit code 1).
Mono drops the backslashes of the arguments, so C:\\LTV4prog\\<name> arrives as
C:LTV4prog<name>: such a path is looked up as <name> in the C:/LTV4prog folder of the working
folder.
"""

import os
import sys


def read_hex(path):
    """The number of data bytes of an Intel HEX file; ValueError if a record is bad."""
    count = 0
    with open(path) as f:
        for number, line in enumerate(f, 1):
            line = line.strip()
            if not line:
                continue
            try:
                if line[0] != ":":
                    raise ValueError
                record = bytes.fromhex(line[1:])
            except ValueError:
                raise ValueError("line %d is not an Intel HEX record" % number)
            if len(record) < 5 or len(record) != record[0] + 5:
                raise ValueError("line %d: wrong record length" % number)
            if sum(record) & 0xFF:
                raise ValueError("line %d: checksum error" % number)
            if record[3] == 0x00:
                count += record[0]
            elif record[3] == 0x01:
                return count
    raise ValueError("no end-of-file record")


def main():
    options = {}
    image = None
    for arg in sys.argv[1:]:
        if image is not None and not arg.startswith("-"):
            image += " " + arg      # the program passes the image's path unquoted
        elif arg.startswith("-if"):
            image = arg[3:]
        elif arg == "-pf":
            options["pf"] = ""
        else:
            options[arg[1:2]] = arg[2:]
    print("JTAG ICE stand-in: device %s, port %s, %s baud" % (options.get("d", "?"), options.get("c", "?"), options.get("B", "?")))
    if "e" in options:
        print("Chip erased")
    if "pf" in options:
        if image is None:
            print("Error: no image given (-if)")
            return 1
        if not os.path.exists(image) and image.startswith("C:LTV4prog"):
            image = os.path.join("C:", "LTV4prog", image[len("C:LTV4prog"):])
        try:
            size = read_hex(image)
        except (OSError, ValueError) as e:
            print("Error: image %s: %s" % (image, e))
            return 1
        print("Image %s read: %d bytes" % (image, size))
        print("Flash programmed: %d bytes" % size)
        print("Flash verified: %d bytes" % size)
    if "f" in options:
        print("Fuses written: %s" % options["f"])
    if "E" in options:
        print("Extended fuse written: %s" % options["E"])
    if "l" in options:
        print("Lock bits written: %s" % options["l"])
    return 0


if __name__ == "__main__":
    sys.exit(main())
