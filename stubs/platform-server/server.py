#!/usr/bin/env python3
# Stand-in for the betting platforms' draw APIs (the library's WorkThread/*Utility adapters), which
# can't be had here. One server on 127.0.0.1 answers every protocol; the paths do not overlap.
# It reads the data-server stand-in's draw files (<LotteryID>.txt, "issue<TAB>code", newest first) on
# every request, so a line added to a file is in the next reply. Its own data is platform.json:
#   games    the platform's game ID (or V6 log kind, e.g. "lottery_log") -> LotteryID, the draw file
#   account  {"username", "password"}: the one account Fdyl's and Tmyl3's logins accept; Sund sends
#            the password as its "token" header
# The next issue it gives is the newest issue with its last number counted up.
# Usage: python3 server.py [--port 3671] [--data DIR] [--draws DIR]   (--port 0 picks a free port)
import argparse
import json
import os
import re
import threading
import uuid
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
DATA = os.path.join(HERE, "data")
DRAWS = os.path.join(HERE, "..", "data-server", "data", "draws")
SESSIONS = set()   # Fdyl's login cookies
LOCK = threading.Lock()


def compact(value):
    # The client checks raw text such as "success":true, so no spaces.
    return json.dumps(value, ensure_ascii=False, separators=(",", ":"))


def settings():
    with open(os.path.join(DATA, "platform.json"), encoding="utf-8-sig") as f:
        return json.load(f)


def draws(game, count=30):
    """(LotteryID, [(issue, code)] newest first, at most count) or None for an unknown game."""
    lottery = settings()["games"].get(str(game))
    path = os.path.join(DRAWS, "%s.txt" % lottery) if lottery else None
    if not path or not os.path.isfile(path):
        return None
    with open(path, encoding="utf-8-sig") as f:
        rows = [tuple(line.strip().split("\t")[:2]) for line in f if "\t" in line]
    return (lottery, rows[:max(0, int(count))]) if rows else None


def numbers(code):
    # The client's form to the platforms' list of numbers: 11X5 keeps commas, PK10 is 20 digits.
    if "," in code:
        return code.split(",")
    if len(code) == 20:
        return [code[i:i + 2] for i in range(0, 20, 2)]
    return list(code)


def next_issue(issue):
    m = re.search(r"(\d+)$", issue)
    return issue[:m.start()] + str(int(m.group(1)) + 1).zfill(len(m.group(1))) if m else issue


def account_ok(user, password):
    a = settings()["account"]
    return user == a["username"] and password == a["password"]


# ---- protocols: each returns (status, reply object), or None when the path is not its own ----

def cy(path, q, body, h):
    m = re.fullmatch(r"/web/cty/issue/([^/]+)", path)
    if not m:
        return None
    d = draws(m.group(1))
    if d is None:
        return 200, {"success": False, "errorCode": 404, "errorMessage": "彩种不存在", "items": None}
    lottery, rows = d
    return 200, {"success": True, "errorCode": 0, "errorMessage": "", "items": {
        "lottery": {"lotteryID": m.group(1), "lotteryName": lottery, "lotteryGroupID": ""},
        "nextIssue": {"issueNO": next_issue(rows[0][0]), "countDown": "", "countDownSeconds": 0, "totalSeconds": 0},
        "openCodes": [{"lotteryID": m.group(1), "issueNO": i, "openCode": ",".join(numbers(c))} for i, c in rows]}}


def dzyl(path, q, body, h):
    if path not in ("/game/open_logs", "/game/open_time"):
        return None
    p = json.loads(body or "{}")
    d = draws(p.get("game_id", p.get("id")), p.get("nums", 60))
    if d is None:
        return 200, {"code": 1, "msg": "游戏不存在", "data": None}
    rows = d[1]
    if path == "/game/open_time":
        return 200, {"code": 0, "msg": "", "data": {"bet_no": next_issue(rows[0][0])}}
    return 200, {"code": 0, "msg": "", "data": [{"block": "", "hash": "", "bet_no": i, "bet_open_number": ",".join(numbers(c)),
                                                 "open_time": ""} for i, c in rows]}


def ddyl(path, q, body, h):
    if path == "/auth":
        return 200, {}
    m = re.fullmatch(r"/api/Bet/IssueInfo/([^/]+)", path)
    if not m:
        return None
    d = draws(m.group(1), json.loads(body or "{}").get("OldIssueLength", 20))
    if d is None:
        return 404, {"Message": "彩种不存在"}
    rows = d[1]
    return 200, {"DateTimeNow": "", "CurrentIssue": {"SerialNumber": next_issue(rows[0][0]), "WinningNumber": ""},
                 "OldIssues": [{"SerialNumber": i, "WinningNumber": ",".join(numbers(c)), "OriginalWinningNumber": ""} for i, c in rows],
                 "RecentIssues": []}


def fbao(path, q, body, h):
    if path != "/APIV2/GraphQL":
        return None
    try:
        p = json.loads(body, strict=False)   # the query holds raw newlines
        game, count = p["variables"]["game_id"], p["variables"].get("row_count", 20)
    except (ValueError, KeyError, TypeError):
        return 200, {"errors": [{"message": "bad request"}], "data": None}
    d = draws(game, count) if p.get("operationName") == "GetLotteryCycle" else None
    if d is None:
        return 200, {"errors": [{"message": "game not found"}], "data": None}
    rows = d[1]
    return 200, {"data": {"LotteryGame": {"game_id": game, "game_value": d[0], "lottery_cycle_now": {
        "now_cycle_value": next_issue(rows[0][0]), "last_cycle_value": rows[0][0], "last_cycle_game_result": numbers(rows[0][1])},
        "lottery_result_history": [{"cycle_value": i, "game_result": numbers(c), "open_time": ""} for i, c in rows]}}}


def fdyl(path, q, body, h):
    refused = {"type": "AuthenticationError", "message": "请先登录", "code": "401"}
    if path == "/api/v1/login":
        p = json.loads(body or "{}")
        if not account_ok(p.get("username"), p.get("password")):
            return 401, dict(refused, message="用户名或密码错误")
        sid = uuid.uuid4().hex
        SESSIONS.add(sid)
        # Reached by a name, its login cookie is for the whole domain (a leading dot); an address has none.
        host = h.get("Host", "").rsplit(":", 1)[0]
        domain = "" if re.fullmatch(r"[\d.]+", host) else "; Domain=." + host
        return 200, {"username": p["username"], "loginAt": ""}, "sid=%s; Path=/%s" % (sid, domain)
    m = re.fullmatch(r"/api/v1/lotteries/(ids?)=([^/]+)/drawings", path)
    if not m:
        return None
    cookie = SimpleCookie(h.get("Cookie", ""))
    if "sid" not in cookie or cookie["sid"].value not in SESSIONS:
        return 401, refused
    d = draws(m.group(2))
    if d is None:
        return 404, {"type": "NotFoundError", "message": "彩种不存在", "code": "404"}
    rows = d[1][:1] if m.group(1) == "ids" else d[1]
    items = [{"lotteryId": m.group(2), "issue": i, "index": "", "opencode": ",".join(numbers(c)), "status": 1} for i, c in rows]
    if m.group(1) == "ids":
        items[0]["next"] = {"issue": next_issue(rows[0][0]), "index": ""}
    return 200, items


def gaode(path, q, body, h):
    if path != "/Bet/GameInfo":
        return None
    d = draws(parse_qs(body).get("lotteryGameId", [""])[0])
    if d is None:
        return 404, {"Message": "彩种不存在"}
    rows = d[1]
    return 200, {"OldIssues": [{"GameSerialNumber": i, "GameWinningNumber": ",".join(numbers(c)), "OriginalWinningNumber": ""}
                               for i, c in rows], "RecentIssues": [], "OddsRestrict": {"SerialNumber": next_issue(rows[0][0])}}


def sund(path, q, body, h):
    if path == "/api/openapi/getBalance":
        a = settings()["account"]
        if h.get("token") != a["password"] or json.loads(body or "{}").get("data") != a["username"]:
            return 200, {"success": False, "msg": "token无效"}
        return 200, {"success": True, "data": {"balance": "0.00"}}
    if path != "/api/openapi/getLotNum":
        return None
    d = draws(json.loads(body or "{}").get("data"))
    if d is None:
        return 200, {"success": False, "data": None}
    return 200, {"success": True, "data": [{"n": i, "o": c} for i, c in d[1]]}


def tmyl3(path, q, body, h):
    if path == "/login":
        p = json.loads(body or "{}")
        if not account_ok(p.get("username"), p.get("password")):
            return 200, {"data": None, "status": 1, "code": "", "msg": "账号或密码错误"}
        return 200, {"data": {"id": "1", "username": p["username"]}, "status": 0, "code": "", "msg": ""}
    if path != "/lottery/historycode":
        return None
    game = q.get("ident", [""])[0]
    d = draws(game, q.get("limit", ["50"])[0])
    if d is None:
        return 200, {"data": None, "status": 1, "code": "", "msg": "彩种不存在"}
    return 200, {"data": [{"issue": i, "code": numbers(c), "ident": game, "name": d[0], "lottery_type": "", "opentime": ""}
                          for i, c in d[1]], "status": 0, "code": "", "msg": ""}


def tmyl(path, q, body, h):
    if path == "/wps/session/touch":
        return 200, {}
    m = re.fullmatch(r"/lotto/lgw/draw/([^/]+)", path)
    if not m:
        return None
    page, size = int(q.get("page", ["0"])[0]), int(q.get("size", ["30"])[0])
    d = draws(m.group(1), (page + 1) * size)
    rows = d[1][page * size:] if d else []
    return 200, {"content": [{"numero": i, "gameCode": m.group(1), "winNo": ",".join(numbers(c)), "winningTime": ""} for i, c in rows]}


def v6(path, q, body, h):
    # /api/<kind>s, e.g. /api/lottery_logs, /api/eth_lottery_log3s; plain JSON, no Fernet x-data.
    m = re.fullmatch(r"/api/(\w+_logs?\w*)s", path)
    if not m:
        return None
    d = draws(m.group(1), q.get("limit", ["30"])[0])
    rows = d[1] if d else []
    return 200, {"data": [{"id": len(rows) - n, "last5_num": c, "periods": i, "block_hash": "", "block_num": "", "block_time": ""}
                          for n, (i, c) in enumerate(rows)]}


PROTOCOLS = [cy, dzyl, ddyl, fbao, fdyl, gaode, sund, tmyl3, tmyl, v6]


class Handler(BaseHTTPRequestHandler):
    def handle_request(self, body):
        url = urlsplit(self.path)
        q = parse_qs(url.query, keep_blank_values=True)
        with LOCK:
            for protocol in PROTOCOLS:
                try:
                    answer = protocol(url.path, q, body, self.headers)
                except ValueError:
                    answer = 400, {"message": "bad request"}
                if answer is not None:
                    break
            else:
                answer = 404, {"message": "not found"}
        data = compact(answer[1]).encode("utf-8")
        self.send_response(answer[0])
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        if len(answer) > 2:
            self.send_header("Set-Cookie", answer[2])
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.handle_request("")

    def do_POST(self):
        n = int(self.headers.get("Content-Length") or 0)
        self.handle_request(self.rfile.read(n).decode("utf-8"))


def main():
    global DATA, DRAWS
    ap = argparse.ArgumentParser(description="Stand-in for the platforms' draw APIs (loopback only)")
    ap.add_argument("--port", type=int, default=3671)
    ap.add_argument("--data", default=DATA, help="folder of platform.json")
    ap.add_argument("--draws", default=DRAWS, help="folder of the <LotteryID>.txt draw files")
    a = ap.parse_args()
    DATA, DRAWS = os.path.abspath(a.data), os.path.abspath(a.draws)
    srv = ThreadingHTTPServer(("127.0.0.1", a.port), Handler)
    print("READY %d" % srv.server_address[1], flush=True)
    srv.serve_forever()


if __name__ == "__main__":
    main()
