"""Stand-in for WeChat's official-account API, for tests and runs on 127.0.0.1.

Usage: python3 stubs/weixin.py PORT APPID SECRET
GET /cgi-bin/token issues access tokens; POST /cgi-bin/message/template/send takes template messages.
"""
import json
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

port, appid, secret = int(sys.argv[1]), sys.argv[2], sys.argv[3]
tokens = set()
msgid = 0


class Handler(BaseHTTPRequestHandler):
    def answer(self, body):
        data = json.dumps(body).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path != "/cgi-bin/token":
            return self.answer({"errcode": 404, "errmsg": "not found"})
        if q.get("grant_type") != "client_credential":
            return self.answer({"errcode": 40002, "errmsg": "invalid grant_type"})
        if q.get("appid") != appid:
            return self.answer({"errcode": 40013, "errmsg": "invalid appid"})
        if q.get("secret") != secret:
            return self.answer({"errcode": 40001, "errmsg": "invalid credential, secret is wrong"})
        token = secrets.token_urlsafe(32)
        tokens.add(token)
        self.answer({"access_token": token, "expires_in": 7200})

    def do_POST(self):
        global msgid
        url = urlparse(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if url.path != "/cgi-bin/message/template/send":
            return self.answer({"errcode": 404, "errmsg": "not found"})
        if parse_qs(url.query).get("access_token", [""])[0] not in tokens:
            return self.answer({"errcode": 40001, "errmsg": "invalid access_token"})
        try:
            message = json.loads(body.decode("utf-8"))
        except ValueError:
            return self.answer({"errcode": 47001, "errmsg": "data format error"})
        if not isinstance(message, dict) or not message.get("touser") or not message.get("template_id"):
            return self.answer({"errcode": 47001, "errmsg": "data format error"})
        msgid += 1
        self.answer({"errcode": 0, "errmsg": "ok", "msgid": msgid})

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
