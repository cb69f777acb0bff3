#!/usr/bin/env python3
"""Stand-in for a LUPUS DORVIVO network camera (the device itself, its HTTP
interface and its answer to the LAN device search of HDeviceSeekerX.dll).

Serves an SD card from FOLDER, laid out as FOLDER/avi/YYYYMMDD/HHMMSSm.avi,
on http://127.0.0.1:PORT with HTTP Basic auth (only /GetName.cgi is open):
  /                                   small page (login test)
  /GetName.cgi                        var name=NAME<br>
  /GetPlayBack.cgi?Show=Date          YYYYMMDD<br> per date folder, sorted
  /GetPlayBack.cgi?Time=YYYYMMDD      avi/YYYYMMDD/HHMMSSm.avi<br> per file, sorted,
                                      or Time Error<br> for an unknown date
  /SetPlayBack.cgi?Dels=YYYYMMDD_i_j_ deletes entries i, j (0-based) of that list
  /avi/YYYYMMDD/HHMMSSm.avi           the recording's bytes
anything else: 404; a missing or wrong login: 401 with a Basic challenge.

Device search (see stubs/HDeviceSeekerX/HDeviceSeekerX.c): listens on UDP
127.0.0.1:SEEKPORT (--seek-port, default env HDEVICESEEKER_PORT or 18600).
A datagram "HDEVICESEEKER_SEARCH" is answered with one datagram of five
lines: "HDEVICESEEKER\nNAME\n127.0.0.1\nPORT\nMAC".

Usage: python3 stubs/camera/camera.py FOLDER [--port 8080] [--name DORVIVO]
       [--user admin] [--password admin] [--mac 00:11:22:33:44:55] [--seek-port N]
"""
import argparse
import base64
import os
import re
import socket
import threading
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ADDRESS = "127.0.0.1"
PROBE = b"HDEVICESEEKER_SEARCH"
DATE = re.compile(r"^\d{8}$")
FILE = re.compile(r"^/avi/(\d{8})/([^/]+\.avi)$")


class Camera:
    def __init__(self, args):
        self.args = args
        self.avi = os.path.join(args.folder, "avi")
        self.login = "Basic " + base64.b64encode((args.user + ":" + args.password).encode()).decode()
        self.lock = threading.Lock()

    def dates(self):
        if not os.path.isdir(self.avi):
            return []
        return sorted(d for d in os.listdir(self.avi) if DATE.match(d) and os.path.isdir(os.path.join(self.avi, d)))

    def files(self, date):
        return sorted(f for f in os.listdir(os.path.join(self.avi, date)) if f.endswith(".avi"))


class Handler(BaseHTTPRequestHandler):
    camera = None

    def do_GET(self):
        cam = self.camera
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query)
        if url.path == "/GetName.cgi":
            return self.send(200, ("var name=" + cam.args.name + "<br>").encode())
        if self.headers.get("Authorization") != cam.login:
            return self.send(401, b"401 Unauthorized", [("WWW-Authenticate", 'Basic realm="DORVIVO"')])
        if url.path == "/":
            return self.send(200, ("<html><body>" + cam.args.name + "</body></html>").encode())
        if url.path == "/GetPlayBack.cgi" and query.get("Show") == ["Date"]:
            return self.send(200, "".join(d + "<br>" for d in cam.dates()).encode())
        if url.path == "/GetPlayBack.cgi" and "Time" in query:
            date = query["Time"][0]
            if date not in cam.dates():
                return self.send(200, b"Time Error<br>")
            return self.send(200, "".join("avi/%s/%s<br>" % (date, f) for f in cam.files(date)).encode())
        if url.path == "/SetPlayBack.cgi" and "Dels" in query:
            parts = query["Dels"][0].split("_")
            date = parts[0]
            if date not in cam.dates():
                return self.send(200, b"Time Error<br>")
            with cam.lock:
                files = cam.files(date)
                for i in sorted({int(p) for p in parts[1:] if p.isdigit()}):
                    if i < len(files):
                        os.remove(os.path.join(cam.avi, date, files[i]))
            return self.send(200, b"OK<br>")
        match = FILE.match(url.path)
        if match and match.group(1) in cam.dates():
            path = os.path.join(cam.avi, match.group(1), match.group(2))
            if os.path.isfile(path):
                with open(path, "rb") as f:
                    return self.send(200, f.read(), ctype="video/avi")
        return self.send(404, b"404 Not Found")

    def send(self, code, body, headers=(), ctype="text/html"):
        self.send_response(code)
        for name, value in headers:
            self.send_header(name, value)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def answer_search(sock, args):
    reply = "HDEVICESEEKER\n%s\n%s\n%d\n%s" % (args.name, ADDRESS, args.port, args.mac)
    while True:
        data, sender = sock.recvfrom(1024)
        if data.strip() == PROBE:
            sock.sendto(reply.encode(), sender)


def main():
    parser = argparse.ArgumentParser(description="Stand-in for a LUPUS DORVIVO camera")
    parser.add_argument("folder", help="SD card folder holding avi/YYYYMMDD/HHMMSSm.avi")
    parser.add_argument("--port", type=int, default=8080, help="HTTP port")
    parser.add_argument("--name", default="DORVIVO")
    parser.add_argument("--user", default="admin")
    parser.add_argument("--password", default="admin")
    parser.add_argument("--mac", default="00:11:22:33:44:55")
    parser.add_argument("--seek-port", type=int, default=int(os.environ.get("HDEVICESEEKER_PORT", "18600")),
                        help="UDP port of the device search")
    args = parser.parse_args()

    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind((ADDRESS, args.seek_port))
    threading.Thread(target=answer_search, args=(sock, args), daemon=True).start()

    Handler.camera = Camera(args)
    server = ThreadingHTTPServer((ADDRESS, args.port), Handler)
    print("camera %s on http://%s:%d, device search on udp %d" % (args.name, ADDRESS, args.port, args.seek_port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
