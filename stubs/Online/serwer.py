#!/usr/bin/env python3
# Stand-in for the online services the program calls, which can't be had here: the Ministry of
# Finance white-list API (searched by account in bialalista.json), NBP's archive of table A and the
# vendor's files wb.txt (notices) and test.txt (version probe), served from pliki/ by the last part
# of the path. It listens on loopback only; the program reaches it through its settings
# (WB_BIALA_LISTA, WB_NBP) and, for the vendor's fixed addresses, through http_proxy.
# Start: python3 stubs/Online/serwer.py [port]   (default 18086)
import datetime
import json
import os
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

KATALOG = os.path.dirname(os.path.abspath(__file__))


class Obsluga(BaseHTTPRequestHandler):
    def do_GET(self):
        sciezka = urllib.parse.urlsplit(self.path).path
        while '//' in sciezka:
            sciezka = sciezka.replace('//', '/')
        if sciezka.startswith('/api/search/bank-accounts/'):
            with open(os.path.join(KATALOG, 'bialalista.json'), encoding='utf-8') as f:
                podmioty = json.load(f)
            wpisy = []
            for rachunek in sciezka.rsplit('/', 1)[1].split(','):
                wpisy.append({'identifier': rachunek,
                              'subjects': [p for p in podmioty if rachunek in p['accountNumbers']]})
            odpowiedz = {'result': {'entries': wpisy, 'requestId': 'stand-in',
                                    'requestDateTime': datetime.datetime.now().strftime('%d-%m-%Y %H:%M:%S')}}
            self.wyslij(200, json.dumps(odpowiedz, ensure_ascii=False).encode('utf-8'), 'application/json')
            return
        if sciezka == '/':
            self.wyslij(200, b'stand-in', 'text/plain')
            return
        plik = os.path.join(KATALOG, 'pliki', os.path.basename(sciezka))
        if os.path.basename(sciezka) and os.path.isfile(plik):
            with open(plik, 'rb') as f:
                self.wyslij(200, f.read(), 'text/plain')
            return
        self.wyslij(404, b'not found', 'text/plain')

    def wyslij(self, kod, tresc, typ):
        self.send_response(kod)
        self.send_header('Content-Type', typ)
        self.send_header('Content-Length', str(len(tresc)))
        self.end_headers()
        self.wfile.write(tresc)

    def log_message(self, format, *args):
        pass


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18086
    ThreadingHTTPServer(('127.0.0.1', port), Obsluga).serve_forever()
