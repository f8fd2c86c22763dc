#!/usr/bin/env python3
"""Stand-in for the vendor's web server (www.reader-vendor.example, www.vendor.example,
registration.example), which can't be had here. Telnobex Manager reaches it through the proxy in
http_proxy (http_proxy=http://127.0.0.1:8089), so requests come as absolute URIs; plain paths work
too. The host is not looked at; every file is under /software/.

Served:
  Telnobex_Versions415.xml        news and latest versions (data/Telnobex_Versions415.xml)
  <filenameN> of that XML         the reader firmware image of version latestverN, Intel HEX,
                                  made here (type 02 and 00 records)
  any other file in data/         as is (the program installer TelnobexSetup420.exe)
  RegistrationAdd.php             stores a registration, answers "1"
  RegistrationUpdate.php          updates the registrations of that serial, "1" ("0": none)
  RegistrationGet.php             the registrations as a JSON list of Index, Name, Serial, Up, Email
  UpgradeAdd.php                  records a firmware upgrade, "1"
  RegistrationUpdateVersion.php   sets Up of that serial's registrations from firmware=VF0<v.ss>r,
                                  "1" ("0": none)
The user name and password sent are taken as they come, not checked. Registrations and upgrades
are kept in --data DIR (registrations.json, upgrades.json); data/ is only read.

Start: python3 stubs/server/vendor_server.py [--port 8089] [--data DIR]
"""
import argparse
import json
import os
import re
import tempfile
import threading
import time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

SHIPPED = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
VERSIONS = "Telnobex_Versions415.xml"
TYPES = {".php": "text/html; charset=utf-8", ".xml": "text/xml; charset=utf-8",
         ".hex": "text/plain", ".json": "application/json; charset=utf-8"}


def hex_record(address, rectype, data):
    """One Intel HEX line: length, address, type, data, two's complement checksum."""
    body = bytes([len(data), address >> 8, address & 0xFF, rectype]) + bytes(data)
    return ":" + body.hex().upper() + "%02X" % (-sum(body) & 0xFF)


def firmware_image(version):
    """Three 256-byte pages for version "6.12.0": its name as the reader shows it (VF06.120),
    then filler. Pages 0-1 are written under segment 0000, page 2 under segment 0020 (address
    0x200) at offset 0."""
    major, sub, rev = (version.split(".") + ["0", "0"])[:3]
    name = "Telnobex reader firmware VF%02d.%02d%s" % (int(major), int(sub), rev[:1] or "0")
    name = name.encode() + b"\0"
    seed = sum(version.encode())
    image = name + bytes((seed + i * 37) & 0xFF for i in range(768 - len(name)))
    lines = [hex_record(0, 2, b"\x00\x00")]
    lines += [hex_record(a, 0, image[a:a + 16]) for a in range(0, 0x200, 16)]
    lines.append(hex_record(0, 2, b"\x00\x20"))
    lines += [hex_record(a, 0, image[0x200 + a:0x210 + a]) for a in range(0, 0x100, 16)]
    lines.append(hex_record(0, 1, b""))
    return "\r\n".join(lines) + "\r\n"


def firmware_files():
    """File name -> version, for each filenameN / latestverN pair of the versions XML."""
    root = ET.parse(os.path.join(SHIPPED, VERSIONS)).getroot()
    files = {}
    for n in range(5, 10):
        name, version = root.findtext(".//filename%d" % n), root.findtext(".//latestver%d" % n)
        if name and version:
            files[name.strip()] = version.strip()
    return files


class Store:
    """Registrations and upgrades, kept as JSON files in the state folder."""

    def __init__(self, folder):
        os.makedirs(folder, exist_ok=True)
        self.lock = threading.Lock()
        self.paths = {k: os.path.join(folder, k + ".json") for k in ("registrations", "upgrades")}
        self.data = {}
        for key, path in self.paths.items():
            self.data[key] = []
            if os.path.exists(path):
                with open(path, encoding="utf-8") as f:
                    self.data[key] = json.load(f)

    def save(self, key):
        with open(self.paths[key], "w", encoding="utf-8") as f:
            json.dump(self.data[key], f, ensure_ascii=False, indent=1)


def fields(query):
    """The query's values; the program escapes ' as \\' for the database, which stores '."""
    query = parse_qs(query, keep_blank_values=True)
    values = {k: v[0].replace("\\'", "'") for k, v in query.items()}
    values.pop("password", None)
    values.pop("username", None)
    return values


class Handler(BaseHTTPRequestHandler):
    store = None

    def reply(self, body, ctype=TYPES[".php"], status=200):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlsplit(self.path)
        if not url.path.startswith("/software/"):
            return self.reply("not found", status=404)
        name = url.path[len("/software/"):]
        action = getattr(self, "php_" + name[:-4], None) if name.endswith(".php") else None
        if action:
            with self.store.lock:
                body = action(fields(url.query))
            return self.reply(body, TYPES[".json" if name == "RegistrationGet.php" else ".php"])
        images = firmware_files()
        if name in images:
            return self.reply(firmware_image(images[name]), TYPES[".hex"])
        path = os.path.join(SHIPPED, name)
        if "/" in name or not os.path.isfile(path):
            return self.reply("not found", status=404)
        with open(path, "rb") as f:
            self.reply(f.read(), TYPES.get(os.path.splitext(name)[1], "application/octet-stream"))

    def php_RegistrationAdd(self, q):
        regs = self.store.data["registrations"]
        index = max([int(r["Index"]) for r in regs] + [0]) + 1
        regs.append(dict(q, Index=str(index), Up=""))
        self.store.save("registrations")
        return "1"

    def php_RegistrationUpdate(self, q):
        found = [r for r in self.store.data["registrations"] if r.get("serial") == q.get("serial")]
        for r in found:
            r.update(q)
        self.store.save("registrations")
        return "1" if found else "0"

    def php_RegistrationGet(self, q):
        staff = [{"Index": r["Index"], "Name": r.get("name", ""), "Serial": r.get("serial", ""),
                  "Up": r.get("Up", ""), "Email": r.get("email", "")}
                 for r in self.store.data["registrations"]]
        return json.dumps(staff, ensure_ascii=False)

    def php_UpgradeAdd(self, q):
        self.store.data["upgrades"].append(dict(q, time=time.strftime("%Y-%m-%d %H:%M:%S")))
        self.store.save("upgrades")
        return "1"

    def php_RegistrationUpdateVersion(self, q):
        version = re.fullmatch(r"VF0?(\d\.\d\d)r?", q.get("firmware", ""))
        found = [r for r in self.store.data["registrations"] if r.get("serial") == q.get("serial")]
        for r in found:
            r["firmware"] = q.get("firmware", "")
            if version:
                r["Up"] = version.group(1)
        self.store.save("registrations")
        return "1" if found and version else "0"


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the vendor's web server")
    parser.add_argument("--port", type=int, default=8089)
    state = os.path.join(tempfile.gettempdir(), "telnobex-vendor-server")
    parser.add_argument("--data", default=state, help="folder of registrations.json, upgrades.json")
    args = parser.parse_args()
    Handler.store = Store(args.data)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("vendor server on 127.0.0.1:%d, state in %s" % (args.port, args.data), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
