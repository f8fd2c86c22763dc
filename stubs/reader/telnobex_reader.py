#!/usr/bin/env python3
"""Stand-in for the handheld Telnobex RFID reader (not the real device).

It opens a pseudo-terminal, puts its slave side in raw mode, links it as COM<n> in a folder
(Telnobex Manager opens "COM5" as the file COM5 in its working folder) and answers the
reader protocol the program speaks (as GestionSerie, src/CyriVel/MainWindow.ReaderData.cs, reads it)
from its own state: name and serial, firmware version, battery, charger, clock, stored
tags, tag counter, settings, variables, Animal IDs and a bootloader for firmware upgrades.

    telnobex_reader.py [--dir DIR] [--port COM5] [--version 06105] [--date 20240301]
                       [--name TELNOBEX] [--serial TB6-00012345] [--clock 202103040506]
                       [--bluetooth]

With --bluetooth the reader is reached through its Bluetooth module: COM<n> links to
rfcomm<n> (in the same folder), which links to the pseudo-terminal, so the WMI stand-in
captions the port as a Bluetooth link. The module takes "+++" (command mode), then
"ATSP,<new>,<old>" (sets its PIN to <new> when <old> is the PIN it holds, "default" at first)
and "ATMD" (back to the reader); lines in command mode go to the module, not to the reader.

Control lines on standard input:
    tag <type> <id>   the reader reads a tag: stored, counted, and sent live (frame 0x33)
                      while the PC link is on (.711 received, no .710 since)
    print <text>      the reader prints a line: "<text>\r\n" goes out as is
Every command received and everything sent is logged on standard error, one line each.
"""

import argparse
import datetime
import os
import re
import select
import signal
import sys
import termios
import tty

LEAD = "."          # first character of a frame; the program never reads it
ESC = b"\x1b"
ARROWS = {b"A": "up", b"B": "down", b"C": "right", b"D": "left"}

# Status number -> factory value. A "set" command is its status number + 0x10.
DEFAULTS = {
    0x50: "1",              # buzzer
    0x51: "1",              # vibrator
    0x52: "50",             # brightness, two digits
    0x53: "0000001",        # site
    0x54: "1111",           # string format: type, ID, time, site
    0x56: "0",              # reader language (index)
    0x57: "0600",           # reader turn-off delay, seconds
    0x58: "0300",           # Bluetooth turn-off delay, seconds
    0x59: "0120",           # antenna turn-off delay, seconds
    0x5A: "1",              # read mode: 1 continuous, 0 single
    0x5C: "1",              # RFID on
    0x5F: "0",              # duplicates
    0x73: "0",              # code (numeric-site readers) or weight 0/1 lbs/2 kg (alpha)
    0x74: "0",              # end of line: 0 CR, 1 CRLF
    0x76: "0",              # code (alpha-site readers)
    0x77: "0",              # Animal ID (V8)
    0x79: "0",              # Variables (V8)
    0x42: "0",              # Bluetooth mode: 0 slave, 1 master
    0x43: "000000000000",   # master address
}


def log(*words):
    print("reader:", *words, file=sys.stderr, flush=True)


class Reader:
    def __init__(self, args, fd, slave_fd):
        self.fd = fd
        self.slave_fd = slave_fd
        self.bluetooth = args.bluetooth
        self.module = False     # the Bluetooth module's command mode
        self.pin = "default"
        self.set_version(args.version, args.date)
        self.model = args.name[:10].ljust(10)
        self.serial = args.serial[:12].ljust(12)
        self.battery = 785
        self.charger = "0"
        self.clock_offset = datetime.timedelta(0)
        if args.clock:
            self.clock_offset = datetime.datetime.strptime(args.clock, "%Y%m%d%H%M") - datetime.datetime.now()
        self.settings = dict(DEFAULTS)
        self.link = False
        self.counter = 37
        self.buf = b""
        self.mode = "normal"    # normal, vars, aid, boot, page
        self.page = None
        self.image = {}
        now = self.now()
        self.tags = [
            {"type": "F", "id": "982000123456781", "time": now - datetime.timedelta(days=3), "done": True},
            {"type": "H", "id": "124000111222333", "time": now - datetime.timedelta(days=1), "done": True},
            {"type": "F", "id": "982000123456782", "time": now - datetime.timedelta(hours=2), "done": False},
            {"type": "0", "id": "000000000000001", "time": now - datetime.timedelta(hours=1), "done": False},
        ]
        for t in self.tags:
            t["site"] = self.settings[0x53]
        # Variables: ident (H..Q), enabled, name, type letter, length, list entries.
        self.variables = []
        self.animals = []       # [EID, visual ID]
        if self.version == 8:
            self.variables = [["H", "Y", "PEN", "N", "3", []],
                              ["I", "Y", "COLOR", "L", "3", ["RED", "BLUE", "GREEN"]]]
            self.animals = [["982000123456781", "A23"], ["124000111222333", "B17"]]

    # ---- state helpers

    def set_version(self, firmware, date):
        self.firmware = firmware
        self.fwdate = date
        self.version = int(firmware[1])
        self.sub = int(firmware[2:4])

    def alpha(self):
        v, s = self.version, self.sub
        return (v == 5 and s > 23) or (v == 6 and s > 9) or v == 8

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    @staticmethod
    def clock(t):
        # AASSMMHHWWDDMMYY
        return "00%02d%02d%02d%02d%02d%02d%02d" % (t.second, t.minute, t.hour, t.isoweekday(),
                                                  t.day, t.month, t.year % 100)

    # ---- output

    def write(self, text, what="tx"):
        data = text.encode("latin-1")
        log(what, repr(text))
        os.write(self.fd, data)
        # A real reader talks at 9600 baud, about a millisecond a character.
        select.select([], [], [], len(data) / 960.0)

    def frame(self, service, payload=""):
        self.write("%s%02X%s\r" % (LEAD, service, payload))

    def send_name(self):
        self.frame(0x02, self.model + self.serial)

    def send_counts(self):
        self.frame(0x06, "%05d" % len(self.tags))
        self.frame(0x08, "%05d" % (self.counter % 100000))

    def send_setting(self, status):
        value = self.settings[status]
        if status == 0x54:
            bits = sum(w for w, c in zip((8, 4, 2, 1), value) if c == "1")
            value = chr(0x30 + bits)
        self.frame(status, value)

    def send_settings(self):
        for status in self.settings:
            if status == 0x76 and not self.alpha():
                continue
            if status in (0x77, 0x79) and self.version != 8:
                continue
            self.send_setting(status)

    def send_status(self):
        self.frame(0x01, self.firmware + self.fwdate)
        self.send_name()
        self.frame(0x04, "%03d" % self.battery)
        self.send_counts()
        self.frame(0x05, self.clock(self.now()))
        self.frame(0x5B, self.charger)
        self.send_settings()

    def tag_frame(self, t):
        alpha = self.alpha()
        clock = self.clock(t["time"])
        if alpha and self.sub != 10:
            # Field frame (Tag_Decoding_V8): columns follow the order of the fields.
            text = "<A=%s><B=%s><C=%s><D=%s><E=><F=>" % (t["type"], t["id"], clock, t["site"])
            if self.version == 8:
                aid = ""
                if self.settings[0x77] == "1":
                    aid = next((a[1] for a in self.animals if a[0] == t["id"]), "")
                text += "<G=%s>" % aid
                if self.settings[0x79] == "1":
                    text += "".join("<%s=>" % v[0] for v in self.variables if v[1] == "Y")
            return text
        # Fixed width (Tag_Decoding_V456): type, ID, clock, site 7 (or 9 on alpha readers),
        # and a 10-character code on V6.10.
        if alpha:
            site = t["site"][:9].ljust(9)
        else:
            site = t["site"].rjust(7, "0")[-7:]
        code = "0" * 10 if self.version == 6 and self.sub == 10 else ""
        return t["type"] + t["id"] + clock + site + code

    # ---- input

    def feed(self, data):
        self.buf += data
        while self.buf:
            step = {"normal": self.take_normal, "vars": self.take_record, "aid": self.take_record,
                    "boot": self.take_boot, "page": self.take_page}[self.mode]
            if not step():
                break

    def take_normal(self):
        b = self.buf
        if b[:1] in (b"\r", b"\n", b"\x00"):
            self.buf = b[1:]
            return True
        if b[:1] == ESC:
            if len(b) < 2 or (b[1:2] == ESC and len(b) < 4) or (b[1:2] == b"[" and len(b) < 3):
                return False
            if b[:4] == ESC * 3 + b"\x00":
                log("command: bootloader entered")
                self.mode, self.link, self.image = "boot", False, {}
                self.buf = b[4:]
            elif b[1:2] == b"[":
                log("command: keypad", ARROWS.get(b[2:3], repr(b[2:3])))
                self.buf = b[3:]
            else:
                self.buf = b[1:]
            return True
        if b[:1] == b" ":
            log("command: keypad space")
            self.buf = b[1:]
            return True
        if b[:3] in (b".85", b".82"):
            log("command:", b[:3].decode(), "records follow")
            self.mode = "vars" if b[:3] == b".85" else "aid"
            if self.mode == "vars":
                self.variables = []
            self.buf = b[3:]
            return True
        end = b.find(b"\r")
        if end < 0:
            return False
        self.buf = b[end + 1:]
        self.command(b[:end].decode("latin-1"))
        return True

    def take_record(self):
        b = self.buf
        if b[:1] == b"\r":
            log("command: end of", self.mode, "records")
            if self.mode == "vars":
                self.frame(0x85)
            self.mode = "normal"
            self.buf = b[1:]
            return True
        if b[:1] != b"<":
            self.buf = b[1:]
            return True
        at = 1
        if self.mode == "vars":
            # <id,Y/N,name,type,LEN,...> where LEN is one raw byte (it may be CR or LF).
            for _ in range(4):
                at = b.find(b",", at) + 1
                if at == 0:
                    return False
            if len(b) <= at:
                return False
        end = b.find(b">", at + 1 if self.mode == "vars" else 1)
        if end < 0:
            return False
        self.buf = b[end + 1:]
        if self.mode == "vars":
            ident, on, name, kind = b[1:at - 1].decode("latin-1").split(",")
            entries = [e for e in b[at + 1:end].decode("latin-1").split(",")[2:] if e]
            self.variables.append([ident, on, name, kind, str(b[at]), entries])
            log("command: variable", self.variables[-1])
        else:
            eid, _, aid = b[1:end].decode("latin-1").partition(",")
            found = [a for a in self.animals if a[0] == eid]
            if found:
                found[0][1] = aid
            elif eid:
                self.animals.append([eid, aid])
            log("command: animal", eid, aid)
        self.frame(0x85)
        return True

    def take_boot(self):
        b = self.buf
        if b[:1] in (ESC, b"\x00", b"\n", b"\r"):
            self.buf = b[1:]
            return True
        end = b.find(b"\r")
        if end < 0:
            return False
        line = b[:end].decode("latin-1")
        self.buf = b[end + 1:]
        log("command: bootloader", repr(line))
        if line in (".C0", ".C1", ".#"):
            self.write("Ready\r\n")
        elif line == ".S":
            self.start_firmware()
        elif re.fullmatch(r"\.P[0-9A-Fa-f]{11}", line):
            self.page = [int(line[2:5], 16), int(line[5:7], 16), int(line[7:11], 16), b""]
            self.mode = "page"
            self.write(".rACK\r\n")
        else:
            self.write(".rNAC\r\n")
        return True

    def take_page(self):
        number, checksum, size, data = self.page
        need = size - len(data)
        data += self.buf[:need]
        self.buf = self.buf[need:]
        self.page[3] = data
        if len(data) < size:
            return False
        self.mode = "boot"
        log("command: page %03X, %d bytes, checksum %s" % (number, size, "ok" if sum(data) & 0xFF == checksum else "bad"))
        if sum(data) & 0xFF == checksum:
            self.image[number] = data
            self.write(".rACK\r\n")
        else:
            self.write(".rNAC\r\n")
        return True

    def start_firmware(self):
        image = b"".join(self.image[n] for n in sorted(self.image))
        found = re.search(rb"VF(\d\d)\.(\d{3})(?: (\d{4})-(\d\d)-(\d\d))?", image)
        if found:
            date = self.fwdate
            if found.group(3):
                date = (found.group(3) + found.group(4) + found.group(5)).decode()
            self.set_version((found.group(1) + found.group(2)).decode(), date)
        log("command: new firmware started,", len(self.image), "pages, version", self.firmware)
        self.mode = "normal"

    def command(self, line):
        log("command:", repr(line))
        if self.bluetooth and (self.module or line == "+++"):
            self.module_command(line)
            return
        try:
            service = int(line[1:3], 16)
            if line[:1] != "." or len(line) < 3:
                raise ValueError
        except ValueError:
            log("ignored", repr(line))
            return
        p = line[3:]
        s = self.settings
        if service == 0x71:
            self.link = p == "1"
            if self.link:
                self.frame(0x71, "1")
                self.send_status()
            else:
                termios.tcflush(self.slave_fd, termios.TCIFLUSH)
        elif service == 0x07:
            self.frame(0x04, "%03d" % self.battery)
            self.frame(0x05, self.clock(self.now()))
            self.send_counts()
            self.frame(0x5B, self.charger)
        elif service == 0x02:
            self.send_name()
        elif service == 0x12:
            self.serial = p[:12].ljust(12)
            self.send_name()
        elif service == 0x52:
            self.send_setting(0x52)
        elif service == 0x0B and p.isdigit():
            self.battery = int(p)
            self.frame(0x04, "%03d" % self.battery)
        elif service == 0x15 and len(p) == 16 and p.isdigit():
            t = datetime.datetime(2000 + int(p[14:16]), int(p[12:14]), int(p[10:12]),
                                  int(p[6:8]), int(p[4:6]), int(p[2:4]))
            self.clock_offset = t - datetime.datetime.now()
            self.frame(0x05, self.clock(self.now()))
        elif service == 0x30:
            self.tags = []
            self.frame(0x06, "00000")
        elif service == 0x18:
            self.counter = 0
            self.frame(0x08, "00000")
        elif service in (0x32, 0x91):
            select.select([], [], [], 0.3)
            for t in self.tags:
                if service == 0x32 or not t["done"]:
                    self.frame(0x33, self.tag_frame(t))
                    t["done"] = True
            self.frame(0x31 if service == 0x32 else 0x91)
        elif service == 0x99:
            select.select([], [], [], 0.3)
            self.settings = dict(DEFAULTS)
            self.frame(0x99)
            self.send_settings()
        elif service == 0x40 and p in ("0", "1"):
            select.select([], [], [], 0.3)
            s[0x42] = p
            self.send_setting(0x42)
            self.frame(0x40, p)
        elif service == 0x41 and p:
            select.select([], [], [], 0.3)
            s[0x43] = p[:12]
            self.send_setting(0x43)
            self.frame(0x41, p[:12])
        elif service == 0x75:
            text = ""
            for ident, on, name, kind, length, entries in self.variables:
                more = "".join("," + e for e in entries) if kind == "L" else ","
                text += "<%s,%s,%s,%s,%s,%s>" % (ident, on, name, kind, length, more)
            self.frame(0x75, text)
        elif service == 0x92:
            self.variables = []
        elif service == 0x81:
            for eid, aid in self.animals:
                self.frame(0x80, "<%s,%s>" % (eid, aid))
        elif service == 0x93:
            self.animals = []
        elif service >= 0x60 and service - 0x10 in s and p:
            s[service - 0x10] = p
            self.send_setting(service - 0x10)
        else:
            log("ignored", repr(line))

    def module_command(self, line):
        words = line.split(",")
        if line == "+++":
            self.module = True
        elif line == "ATMD":
            self.module = False
        elif len(words) == 3 and words[0] == "ATSP":
            if words[2] == self.pin:
                self.pin = words[1]
            else:
                log("module: wrong PIN", repr(words[2]))
        else:
            log("module: ignored", repr(line))
        log("module: command mode %s, PIN %s" % ("on" if self.module else "off", self.pin))

    # ---- control input

    def control(self, line):
        log("control:", repr(line))
        words = line.split()
        if len(words) == 3 and words[0] == "tag":
            t = {"type": words[1], "id": words[2], "time": self.now(),
                 "site": self.settings[0x53], "done": False}
            self.tags.append(t)
            self.counter += 1
            if self.link:
                self.frame(0x33, self.tag_frame(t))
                self.send_counts()
            else:
                log("tag stored; PC link off, not sent")
        elif words[:1] == ["print"]:
            self.write(line.split(" ", 1)[1] + "\r\n" if " " in line else "\r\n", "print")
        elif words:
            log("unknown control line", repr(line))


def main():
    parser = argparse.ArgumentParser(description="Telnobex reader stand-in")
    parser.add_argument("--dir", default=".", help="folder for the port link")
    parser.add_argument("--port", default="COM5", help="link name (COM<n>)")
    parser.add_argument("--version", default="06105", help="firmware, 5 digits: 0, version, subversion (2), revision")
    parser.add_argument("--date", default="20240301", help="firmware date YYYYMMDD")
    parser.add_argument("--name", default="TELNOBEX", help="model part of the name (10 chars)")
    parser.add_argument("--serial", default="TB6-00012345", help="serial number (12 chars)")
    parser.add_argument("--clock", help="the reader's clock at start, YYYYMMDDHHMM (default: the PC's)")
    parser.add_argument("--bluetooth", action="store_true", help="reached through a Bluetooth link (rfcomm<n>)")
    args = parser.parse_args()
    if not re.fullmatch(r"\d{5}", args.version) or not re.fullmatch(r"\d{8}", args.date):
        parser.error("--version needs 5 digits, --date 8 digits")

    master, slave = os.openpty()
    tty.setraw(slave)
    slave_name = os.ttyname(slave)
    link = os.path.join(args.dir, args.port)
    links = [(link, slave_name)]
    if args.bluetooth:
        rfcomm = "rfcomm" + args.port[3:]
        links = [(os.path.join(args.dir, rfcomm), slave_name), (link, rfcomm)]
    for path, points_to in links:
        if os.path.lexists(path):
            os.unlink(path)
        os.symlink(points_to, path)

    def stop(*_):
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGHUP, stop)

    reader = Reader(args, master, slave)
    chain = [link] + [points_to for _, points_to in reversed(links)]
    log("%s, firmware %s, %d tags" % (" -> ".join(chain), args.version, len(reader.tags)))
    stdin = sys.stdin.fileno()
    inputs = [master, stdin]
    pending = b""
    try:
        while True:
            ready, _, _ = select.select(inputs, [], [])
            if master in ready:
                reader.feed(os.read(master, 4096))
            if stdin in ready:
                data = os.read(stdin, 4096)
                if not data:
                    inputs.remove(stdin)
                pending += data
                while b"\n" in pending:
                    line, pending = pending.split(b"\n", 1)
                    reader.control(line.decode("utf-8", "replace").rstrip("\r"))
    except KeyboardInterrupt:
        pass
    finally:
        for path, points_to in links:
            if os.path.islink(path) and os.readlink(path) == points_to:
                os.unlink(path)


if __name__ == "__main__":
    main()
