#!/usr/bin/env python3
"""Stand-in for the OMDb web service (www.omdbapi.com), which the entry form's IMDB button asks.

It answers GET /?apikey=...&t=<title>&plot=full&r=xml with OMDb's XML shape, from the films in
filmek.xml beside this file: <root response="True"><movie .../></root>, or
<root response="False"><error>Movie not found!</error></root> for an unknown title. It also takes
the request in proxy form (GET http://www.omdbapi.com/?...), so the program reaches it unchanged
through the standard proxy setting:  http_proxy=http://127.0.0.1:<port>

Usage: omdb_standin.py [port]   (default 8099; it listens on 127.0.0.1 only)
"""
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

FILMEK = ET.parse(os.path.join(os.path.dirname(os.path.abspath(__file__)), "filmek.xml")).getroot()


class Kezelo(BaseHTTPRequestHandler):
    def do_GET(self):
        kerdes = parse_qs(urlsplit(self.path).query)
        cim = kerdes.get("t", [""])[0].strip().lower()
        talalat = next((f for f in FILMEK.iter("movie") if f.get("title", "").lower() == cim), None)
        if talalat is not None:
            valasz = ET.Element("root", response="True")
            valasz.append(talalat)
        else:
            valasz = ET.Element("root", response="False")
            ET.SubElement(valasz, "error").text = "Movie not found!"
        test = b'<?xml version="1.0" encoding="UTF-8"?>' + ET.tostring(valasz, encoding="utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(test)))
        self.end_headers()
        self.wfile.write(test)

    def log_message(self, format, *args):
        sys.stderr.write("omdb stand-in: " + (format % args) + "\n")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8099
    szerver = HTTPServer(("127.0.0.1", port), Kezelo)
    print("omdb stand-in listening on 127.0.0.1:%d" % szerver.server_address[1], flush=True)
    szerver.serve_forever()
