#!/usr/bin/env python3
"""Stand-in for the web services that Movie Collection calls (the real hosts cannot be reached here).

One local server on 127.0.0.1; each service lives under its own path prefix:
  /app   the program's own server: licence (always refuses) and the latest release.
Every answer is computed from the request and data.json beside this file.
Usage: server.py [--port N]   (N = 0 picks a free port; the chosen port is printed on the first line)
"""
import argparse
import json
import os
import re
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8"))

ROUTES = []


def route(method, pattern):
    def register(handler):
        ROUTES.append((method, re.compile("^" + pattern + "$"), handler))
        return handler
    return register


@route("POST", "/app/api/license")
def license_(request, body):
    hardware_id = (body or {}).get("hardware_id")
    return 403, {"message": f"لایسنسی برای این دستگاه ({hardware_id}) ثبت نشده است."}


@route("GET", "/app/api/releases/latest")
def latest_release(request, body):
    releases = sorted(DATA["releases"], key=lambda r: [int(p) for p in r["version"].split(".")])
    return (200, releases[-1]) if releases else (404, {"message": "no release"})


class Handler(BaseHTTPRequestHandler):
    def _handle(self, method):
        url = urlparse(self.path)
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length else b""
        try:
            body = json.loads(raw) if raw else None
        except ValueError:
            body = None
        self.query = {k: v[-1] for k, v in parse_qs(url.query).items()}
        for route_method, pattern, handler in ROUTES:
            match = pattern.match(url.path)
            if route_method == method and match:
                status, payload = handler(self, body, **match.groupdict())
                break
        else:
            status, payload = 404, {"message": "not found"}
        if isinstance(payload, bytes):
            data, kind = payload, "image/png"
        else:
            data, kind = json.dumps(payload, ensure_ascii=False).encode("utf-8"), "application/json; charset=utf-8"
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self._handle("GET")

    def do_POST(self):
        self._handle("POST")

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8765)
    server = ThreadingHTTPServer(("127.0.0.1", parser.parse_args().port), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
