#!/usr/bin/env python3
# Stand-in for the maker's data server (GARVERIA.ashx), which can't be had here.
# It does the work of that server on 127.0.0.1 only, from the files in its data folder:
#   draws/<LotteryID>.txt        "issue<TAB>code" lines, newest first (a tester writes them)
#   users.json                   accounts: ID, Password, AppName, Type, ActiveTime, State, Agent, QQSend
#   templates.json               plan templates (written by the add/update/delete actions)
#   notices/<Key>.txt            notice text "[title]body[title]body..."
#   webdata/<Type>.txt           named text blobs, e.g. TypeName
#   gg/<Key>.txt                 ad slot: "image<TAB>link" lines; the images themselves are in gg/
#                                and are served as /<image> (ServerGGUrl points here)
#   refused.txt                  optional: App names whose getOpenData is answered "-1"
# It never issues a licence: Mkey is passed through unchecked and nothing here makes a key.
# Usage: python3 server.py [--port 3571] [--data DIR]   (--port 0 picks a free port)
import argparse
import datetime
import json
import os
import random
import re
import sys
import threading
import time
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit, unquote

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
LOCK = threading.Lock()
SESSIONS = {}   # user ID -> login-unique token of the latest login
ONLINE = {}     # user ID -> time of the last heartbeat

TEMPLATE_FIELDS = ["ID", "UserID", "AppName", "Name", "Sign", "Run", "Yes", "No", "Remark",
                   "IsPlanUp", "ViewYesRate", "ViewWinExpect", "PlanValue", "Audit"]
BOOL_FIELDS = {"IsPlanUp", "ViewYesRate", "ViewWinExpect", "PlanValue"}


def safe_name(name):
    # File keys come from the query; only plain names reach the file system.
    return name if re.fullmatch(r"[A-Za-z0-9_.\-]+", name or "") and ".." not in name else None


def read_text(*parts):
    path = os.path.join(DATA, *parts)
    if not os.path.isfile(path):
        return None
    with open(path, encoding="utf-8-sig") as f:
        return f.read()


def read_json(name, default):
    text = read_text(name)
    return default if text is None or text.strip() == "" else json.loads(text)


def write_json(name, value):
    path = os.path.join(DATA, name)
    tmp = path + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(value, f, ensure_ascii=False, indent=1)
    os.replace(tmp, path)


def find_user(uid):
    for u in read_json("users.json", []):
        if u.get("ID") == uid:
            return u
    return None


def user_state(user):
    """"" when the account may be used, otherwise the reason."""
    if user is None:
        return "帐号不存在"
    if user.get("State", ""):
        return user["State"]
    active = user.get("ActiveTime", "")
    if active:
        try:
            if datetime.datetime.strptime(active[:10], "%Y-%m-%d").date() < datetime.date.today():
                return "帐号已过期"
        except ValueError:
            return "帐号到期时间有误"
    return ""


# ---- actions -------------------------------------------------------------------------------

def get_open_data(p):
    refused = (read_text("refused.txt") or "").split()
    if p.get("App", "") in refused:
        return "-1"
    lottery = safe_name(p.get("LotteryID", ""))
    text = read_text("draws", lottery + ".txt") if lottery else None
    if not text:
        return ""
    try:
        count = int(p.get("ExpectCount", "60"))
    except ValueError:
        count = 60
    count = max(1, min(count, 60))
    last = p.get("LastExpect", "")
    out = []
    for line in text.splitlines():
        line = line.strip()
        if "\t" not in line:
            continue
        issue = line.split("\t")[0]
        if last and issue == last:
            # The client's own newest line closes the reply, so its merge finds the overlap.
            if out:
                out.append(line)
            break
        if last and len(issue) == len(last) and issue < last:
            break
        out.append(line)
        if len(out) >= count:
            break
    return "\r\n".join(out)


def account_reply(user, agent):
    reason = user_state(user)
    if reason:
        return {"Result": reason}
    if agent and not user.get("Agent", False):
        return {"Result": "该帐号不是代理帐号"}
    token = uuid.uuid4().hex
    SESSIONS[user["ID"]] = token
    return {"Result": "", "ID": user["ID"], "AppName": user.get("AppName", ""),
            "Type": user.get("Type", ""), "ActiveTime": user.get("ActiveTime", ""),
            "QQSend": bool(user.get("QQSend", False)), "LoginUnique": token,
            "RandomNum": str(random.randint(1000, 9999))}


def login(p, agent):
    user = find_user(p.get("ID", ""))
    if user is None or user.get("Password", "") != p.get("Password", ""):
        return json.dumps({"Result": "帐号或密码错误"}, ensure_ascii=False)
    return json.dumps(account_reply(user, agent), ensure_ascii=False)


def template_from(p, old=None):
    t = dict(old or {k: (False if k in BOOL_FIELDS else "") for k in TEMPLATE_FIELDS})
    for k in TEMPLATE_FIELDS:
        if k in p and k != "ID":
            t[k] = (p[k].lower() == "true") if k in BOOL_FIELDS else p[k]
    return t


def add_template(p):
    user = find_user(p.get("UserID", ""))
    if user is None:
        return "帐号不存在"
    rows = read_json("templates.json", [])
    if any(r["UserID"] == user["ID"] and r["Name"] == p.get("Name", "") for r in rows):
        return "该模板名称已经存在！"
    t = template_from(p)
    t["ID"] = str(max([int(r["ID"]) for r in rows] + [0]) + 1)
    t["AppName"] = t["AppName"] or user.get("AppName", "")
    rows.append(t)
    write_json("templates.json", rows)
    return t["ID"]


def update_template(p):
    rows = read_json("templates.json", [])
    for i, r in enumerate(rows):
        if r["ID"] == p.get("ID") and r["UserID"] == p.get("UserID"):
            rows[i] = template_from(p, r)
            rows[i]["AppName"] = rows[i]["AppName"] or r["AppName"]
            write_json("templates.json", rows)
            return "1"
    return "模板不存在"


def delete_template(p):
    rows = read_json("templates.json", [])
    keep = [r for r in rows if r["ID"] != p.get("ID")]
    if len(keep) == len(rows):
        return "0"
    write_json("templates.json", keep)
    return "1"


def list_templates(key, value):
    rows = read_json("templates.json", [])
    if key == "UserID" or value != "":
        rows = [r for r in rows if r.get(key) == value]
    return json.dumps(rows, ensure_ascii=False)


def file_action(folder, p, name="Key"):
    # Lines go out CRLF-separated, as the client splits them, whatever the file was written with.
    key = safe_name(p.get(name, ""))
    text = (read_text(folder, key + ".txt") or "") if key else ""
    return text.replace("\r\n", "\n").replace("\n", "\r\n")


def dispatch(p):
    action = p.get("action", "")
    with LOCK:
        if action == "getOpenData":
            return get_open_data(p)
        if action == "userLogin":
            return login(p, False)
        if action == "dlUserLogin":
            return login(p, True)
        if action == "getTemplateList":
            return list_templates("UserID", p.get("UserID", ""))
        if action == "getAllTemplateList":
            return list_templates("AppName", p.get("AppName", ""))
        if action == "addTemplate":
            return add_template(p)
        if action == "updateTemplate":
            return update_template(p)
        if action == "deleteTemplate":
            return delete_template(p)
        if action == "updateUserOnline":
            if find_user(p.get("ID", "")) is None:
                return "0"
            ONLINE[p["ID"]] = time.time()
            return "1"
        if action == "checkUserState":
            return user_state(find_user(p.get("ID", "")))
        if action == "getUserLoginUnique":
            return SESSIONS.get(p.get("ID", ""), "")
        if action == "getNotice":
            return file_action("notices", p)
        if action == "getWebData":
            # No empty last line: the client reads every line of it (e.g. TypeName) as "prefix:..."
            return file_action("webdata", p, "Type").rstrip("\r\n")
        if action == "getGGConfiguration":
            return file_action("gg", p)
    return None


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body, ctype="text/plain; charset=utf-8"):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def handle_request(self, body):
        url = urlsplit(self.path)
        if url.path.lower() == "/garveria.ashx":
            params = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
            if body:
                params.update({k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()})
            text = dispatch(params)
            if text is None:
                return self.reply(400, b"unknown action")
            return self.reply(200, text.encode("utf-8"))
        if self.command == "GET":
            # Ad images: <ServerGGUrl><image>, the last path segment names a file in gg/.
            name = safe_name(unquote(url.path.rsplit("/", 1)[-1]))
            path = os.path.join(DATA, "gg", name) if name else None
            if path and os.path.isfile(path):
                with open(path, "rb") as f:
                    return self.reply(200, f.read(), "application/octet-stream")
        self.reply(404, b"not found")

    def do_GET(self):
        self.handle_request("")

    def do_POST(self):
        n = int(self.headers.get("Content-Length") or 0)
        self.handle_request(self.rfile.read(n).decode("utf-8"))


def main():
    global DATA
    ap = argparse.ArgumentParser(description="Stand-in for the maker's data server (loopback only)")
    ap.add_argument("--port", type=int, default=3571)
    ap.add_argument("--data", default=DATA)
    a = ap.parse_args()
    DATA = os.path.abspath(a.data)
    srv = ThreadingHTTPServer(("127.0.0.1", a.port), Handler)
    print("READY %d" % srv.server_address[1], flush=True)
    srv.serve_forever()


if __name__ == "__main__":
    main()
