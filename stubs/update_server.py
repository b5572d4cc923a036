#!/usr/bin/env python3
"""Stand-in for the maker's update server, which cannot be reached here.

Serves on 127.0.0.1 at the given port. GET /get_org_prams/update_pdftools answers with
UpdateInfo's JSON (Message, Caption, Url, Enforced as given below) when the v it receives differs
from LATEST, and {} when it is the same.

usage: update_server.py PORT LATEST MESSAGE CAPTION URL [--enforced]
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

port, latest, message, caption, url = sys.argv[1:6]
enforced = "--enforced" in sys.argv[6:]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        parts = urlsplit(self.path)
        if parts.path != "/get_org_prams/update_pdftools":
            self.send_error(404)
            return
        v = parse_qs(parts.query, keep_blank_values=True).get("v", [""])[0]
        info = {} if v == latest else {"Message": message, "Caption": caption, "Url": url, "Enforced": enforced}
        body = json.dumps(info, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(port)), Handler).serve_forever()
