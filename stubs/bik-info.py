#!/usr/bin/env python3
"""Stand-in for the BIK lookup web service, which can't be reached here, run as the HTTP proxy:
python3 stubs/bik-info.py [port, 0 for a free one], then http_proxy=http://127.0.0.1:port. It prints
its port. A GET of the service with bik=N answers bank N of banks.json; anything else answers 404."""
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'banks.json'), encoding='utf-8') as f:
    BANKS = {bank['bik']: bank for bank in json.load(f)}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        bik = parse_qs(url.query).get('bik', [''])[0]
        bank = BANKS.get(bik) if url.netloc + url.path == 'www.bik-info.ru/api.html' else None
        self.send_response(200 if bank else 404)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.end_headers()
        self.wfile.write(json.dumps(bank or {'error': 'not found'}, ensure_ascii=False).encode())


server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8079), Handler)
print(server.server_port, flush=True)
server.serve_forever()
