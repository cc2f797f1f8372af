#!/usr/bin/env python3
# Stand-in for the web sites the program names: an HTTP proxy on 127.0.0.1 that answers
# absolute-URL requests (http_proxy) from the files under stubs/web/<host>/<path>[?query],
# 404 otherwise. Usage: server.py PORT
import http.server, os, sys, urllib.parse

ROOT = os.path.dirname(os.path.abspath(__file__))

class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        name = url.path.lstrip("/") + ("?" + url.query if url.query else "")
        path = os.path.normpath(os.path.join(ROOT, url.hostname or "-", name))
        if not path.startswith(ROOT + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass

http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
