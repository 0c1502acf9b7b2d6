#!/usr/bin/env python3
"""Stand-in for the search-suggestion web service and the program's update site.

Not the real service: it answers /complete/search?q=... with up to ten phrases from
phrases.txt that start with the query, in the service's XML, and serves plain files
(such as downloads/bulksuggest/update/version.txt) from a folder, site/ by default.
It listens on 127.0.0.1 only and also takes proxied request lines
("GET http://devsite.example/... HTTP/1.1"), so http_proxy can route the program's
fixed addresses here.

Usage: python3 suggest_service.py [port (8085)] [folder to serve (site/)]
"""
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))
PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8085
ROOT = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "site")
with open(os.path.join(HERE, "phrases.txt"), encoding="utf-8") as f:
    PHRASES = [line.strip() for line in f if line.strip()]


def suggestions(query):
    # Read the query as a search engine does: case ignored, "+" as a space, spaces folded.
    query = re.sub(" +", " ", query.replace("+", " ").lower()).lstrip()
    return [p for p in PHRASES if p.lower().startswith(query)][:10]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path == "/complete/search":
            query = parse_qs(url.query, keep_blank_values=True).get("q", [""])[0]
            body = "<?xml version=\"1.0\"?><toplevel>" + "".join(
                "<CompleteSuggestion><suggestion data=%s/></CompleteSuggestion>" % quoteattr(p)
                for p in suggestions(query)) + "</toplevel>"
            self.answer(200, "text/xml; charset=utf-8", body.encode("utf-8"))
            return
        path = os.path.join(ROOT, url.path.lstrip("/"))
        if not os.path.isfile(path):
            self.answer(404, "text/plain", b"not found")
            return
        with open(path, "rb") as f:
            self.answer(200, "text/plain", f.read())

    def answer(self, status, content_type, body):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
