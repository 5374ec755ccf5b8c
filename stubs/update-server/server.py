#!/usr/bin/env python3
"""Stand-in for the maker's web services, which can't be had here: the firmware server
(http://upgrade.maker.example/?SN=..., http://upgrade.vendor.example/?SN=...) and the app-update server
(https://appupdate.example/api/upgrade?&app_id=...). It listens on 127.0.0.1 and is the HTTP proxy the
program is started with (http_proxy=http://127.0.0.1:PORT): http requests come in absolute form, https
ones as CONNECT, answered inside the tunnel with the certificate given. Everything comes from a data folder:

  firmware/<core type>/list.json   the versions listed for that model: a JSON array of entries with
                                   version, force, memo {cn, en, jp}, timestamp and file (a file beside it)
  firmware/<core type>/<file>      the firmware a download_url points at
  app/<app id>.json                the app-update answer: {"data": {ver, notice_type, info, title, url}}

Usage: server.py DATA_DIR [--port 8089] [--cert cert.pem --key key.pem]
"""
import argparse
import json
import os
import ssl
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, quote


class Handler(BaseHTTPRequestHandler):
    tunnel_host = None  # set inside a CONNECT tunnel

    def do_GET(self):
        url = urlsplit(self.path)
        host = url.netloc or self.tunnel_host or self.headers.get('Host', '127.0.0.1')
        query = parse_qs(url.query)
        data = self.server.data
        if 'SN' in query:
            self.answer(json.dumps(self.firmware_list(host, query['SN'][0])).encode('utf-8'), 'application/json')
        elif url.path.startswith('/files/'):
            parts = url.path.split('/')
            path = os.path.join(data, 'firmware', os.path.basename(parts[2]), os.path.basename(parts[3]))
            self.answer_file(path, 'application/octet-stream')
        elif url.path == '/api/upgrade' and 'app_id' in query:
            self.answer_file(os.path.join(data, 'app', os.path.basename(query['app_id'][0]) + '.json'), 'application/json')
        else:
            self.send_error(404)

    def firmware_list(self, host, sn):
        """The entries listed for the model whose core type the SN carries (its first 12 hex digits)."""
        try:
            core = bytes.fromhex(sn[:12]).decode('ascii')
        except ValueError:
            return []
        path = os.path.join(self.server.data, 'firmware', os.path.basename(core), 'list.json')
        if not os.path.isfile(path):
            return []
        with open(path, encoding='utf-8') as f:
            entries = json.load(f)
        for entry in entries:
            entry['download_url'] = 'http://%s/files/%s/%s' % (host, quote(core), quote(entry.pop('file')))
        return entries

    def answer_file(self, path, kind):
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as f:
            self.answer(f.read(), kind)

    def answer(self, body, kind):
        self.send_response(200)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_CONNECT(self):
        if self.server.tls is None:
            self.send_error(502)
            return
        self.send_response(200, 'Connection established')
        self.end_headers()
        self.wfile.flush()
        conn = self.server.tls.wrap_socket(self.connection, server_side=True)
        handler = type('TunnelHandler', (Handler,), {'tunnel_host': self.path.split(':')[0]})
        handler(conn, self.client_address, self.server)
        self.close_connection = True


def main():
    parser = argparse.ArgumentParser(description='Stand-in for the maker\'s firmware and app-update servers.')
    parser.add_argument('data')
    parser.add_argument('--port', type=int, default=8089)
    parser.add_argument('--cert')
    parser.add_argument('--key')
    args = parser.parse_args()
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.data = args.data
    server.tls = None
    if args.cert:
        server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        server.tls.load_cert_chain(args.cert, args.key)
    print('serving %s on 127.0.0.1:%d' % (args.data, args.port), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
