#!/usr/bin/env python3
# Stands in for the PelnoNix online office service's REST API (ApiBiuro): an office account
# logs in with its user name, password and API key, lists the sets its users submitted,
# downloads a set with its scans and reliefs, changes a set's status and sends the finished
# set back. Listens on 127.0.0.1 only, over plain HTTP.
#
# Everything is kept in <data>/pelnonix.json: the office accounts (passwords and keys stored
# as salted PBKDF2 hashes), the sets with their data and statuses, and what was sent back.
# Access tokens live in memory only. Every reply is {"Data": ..., "Errors": [...] | null};
# the login reply carries access_token and token_type at the top level.
#
#   pelnonix_server.py serve --port 8091 --data DIR
#   pelnonix_server.py add-user --data DIR --login NAME --password PASS --api-key KEY
#   pelnonix_server.py add-set --data DIR --login NAME --set SET.json
#   pelnonix_server.py list --data DIR
#
# SET.json holds the set's fields (Name, UserID, UserEmail, SharedSettlement, eDeclaration,
# SendEmail, LastAmountCurrency, KRS, ZgodaOpp, CelSzczegolowy, UrzadSkarbowy, Fvat, Uwagi, ...)
# and its lists UserFiles, Donations, Childs and DonationsOther. An item's "File" names a scan
# or proof (PDF, PNG or JPG; relative to SET.json) stored as FileBase64; a user file's
# "XmlFile" names the XML of the recognised form, stored as Xml.
import argparse
import base64
import hashlib
import http.server
import json
import os
import re
import secrets
import sys
import threading
from datetime import datetime

DATA_FILE = "pelnonix.json"

SET_FIELDS = {
    "Name": "", "CreateDate": None, "Status": 0, "KRS": "", "ZgodaOpp": False, "UserID": "",
    "PaymentStatus": 0, "PitAmount": 0, "P24Token": "", "P24SessionId": "",
    "SharedSettlement": False, "eDeclaration": False, "SendEmail": False, "LastIncome": 0,
    "LastAmountCurrency": 0, "P24OrderId": "", "Uwagi": "", "OcrStatus": 0, "UserEmail": "",
    "CelSzczegolowy": "", "UrzadSkarbowy": "", "Fvat": False,
}
USER_FILE_FIELDS = {"FileBase64": "", "Podatnik": True, "Xml": ""}
DONATION_FIELDS = {
    "ID": 0, "Name": "", "Country": "", "City": "", "Street": "", "HouseNr": "",
    "ApartmentNr": "", "PostalCode": "", "PostOfficeCity": "", "AmountPodatnik": 0,
    "AmountMalzonek": 0, "AmountPodatnikCurrency": 0, "AmountMalzonekCurrency": 0,
    "FileBase64": "",
}
CHILD_FIELDS = {"PESEL": "", "MonthsPodatnik": "0", "MonthsMalzonek": "0"}
DONATION_OTHER_FIELDS = {
    "Name": "", "Note": "", "AmountPodatnik": 0, "AmountMalzonek": 0,
    "AmountPodatnikCurrency": 0, "AmountMalzonekCurrency": 0, "FilePath": "", "FileBase64": "",
}
PACK_LISTS = (
    ("UserFiles", USER_FILE_FIELDS), ("Donations", DONATION_FIELDS),
    ("Childs", CHILD_FIELDS), ("DonationsOther", DONATION_OTHER_FIELDS),
)


class Store:
    """The service's data, read from and written back to one JSON file."""

    def __init__(self, folder):
        self.path = os.path.join(folder, DATA_FILE)
        self.lock = threading.Lock()
        self.mtime = None
        self.data = {"users": {}, "sets": [], "next_id": 1}
        os.makedirs(folder, exist_ok=True)
        self.refresh()

    def refresh(self):
        """Reads the file again when it was changed from outside (add-user, add-set)."""
        if os.path.exists(self.path) and os.path.getmtime(self.path) != self.mtime:
            with open(self.path, encoding="utf-8") as f:
                self.data = json.load(f)
            self.mtime = os.path.getmtime(self.path)

    def save(self):
        tmp = self.path + ".tmp"
        with open(tmp, "w", encoding="utf-8") as f:
            json.dump(self.data, f, ensure_ascii=False, indent=1)
        os.replace(tmp, self.path)
        self.mtime = os.path.getmtime(self.path)

    def find_set(self, office, set_id):
        for s in self.data["sets"]:
            if s["ID"] == set_id and s["Office"] == office:
                return s
        return None


def hash_secret(secret, salt):
    return hashlib.pbkdf2_hmac("sha256", secret.encode("utf-8"), bytes.fromhex(salt), 100000).hex()


def check_user(store, login, password, api_key):
    user = store.data["users"].get(login)
    if user is None:
        return False
    ok_password = secrets.compare_digest(user["password"], hash_secret(password, user["salt"]))
    ok_key = secrets.compare_digest(user["api_key"], hash_secret(api_key, user["salt"]))
    return ok_password and ok_key


def reply(data=None, errors=None):
    return {"Data": data, "Errors": errors}


def error(code, desc):
    return reply(None, [{"Code": code, "Desc": desc}])


def public_set(s):
    item = {"ID": s["ID"]}
    item.update({k: s.get(k, v) for k, v in SET_FIELDS.items()})
    return item


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    store = None
    tokens = {}

    def send_json(self, status, body):
        raw = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def read_json(self):
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length > 0 else b""
        try:
            body = json.loads(raw.decode("utf-8")) if raw else {}
        except ValueError:
            return None
        return body if isinstance(body, dict) else None

    def office(self):
        """The office account the request's bearer token was issued to, or None."""
        parts = (self.headers.get("Authorization") or "").split(" ", 1)
        if len(parts) != 2 or parts[0].lower() != "bearer":
            return None
        return self.tokens.get(parts[1].strip())

    def do_GET(self):
        path = self.path.split("?", 1)[0].rstrip("/")
        office = self.office()
        if office is None:
            return self.send_json(401, error(401, "Brak autoryzacji"))
        with self.store.lock:
            self.store.refresh()
            if path == "/ApiBiuro/zestaw/all":
                items = [public_set(s) for s in self.store.data["sets"] if s["Office"] == office]
                return self.send_json(200, reply({"items": items}))
            m = re.fullmatch(r"/ApiBiuro/zestaw/(\d+)", path)
            if m:
                s = self.store.find_set(office, int(m.group(1)))
                if s is None:
                    return self.send_json(404, error(404, "Nie znaleziono zestawu " + m.group(1)))
                return self.send_json(200, reply({name: s["Pack"][name] for name, _ in PACK_LISTS}))
        self.send_json(404, error(404, "Nieznany adres " + path))

    def do_POST(self):
        path = self.path.split("?", 1)[0].rstrip("/")
        body = self.read_json()
        if body is None:
            return self.send_json(400, error(400, "Nieprawidłowe dane JSON"))
        if path == "/ApiBiuro/login":
            return self.login(body)
        office = self.office()
        if office is None:
            return self.send_json(401, error(401, "Brak autoryzacji"))
        if path == "/ApiBiuro/zestaw/status":
            return self.status(office, body)
        if path == "/ApiBiuro/zestaw/ready":
            return self.ready(office, body)
        self.send_json(404, error(404, "Nieznany adres " + path))

    def login(self, body):
        login, password, api_key = body.get("username"), body.get("password"), body.get("api_key")
        if not login or not password or not api_key:
            return self.send_json(400, error(400, "Podaj użytkownika, hasło i klucz API"))
        with self.store.lock:
            self.store.refresh()
            ok = check_user(self.store, login, password, api_key)
        if not ok:
            return self.send_json(401, error(401, "Nieprawidłowy użytkownik, hasło lub klucz API"))
        token = secrets.token_urlsafe(32)
        self.tokens[token] = login
        self.send_json(200, {"access_token": token, "token_type": "Bearer"})

    def status(self, office, body):
        set_id, status = body.get("id"), body.get("status")
        if not isinstance(set_id, int) or not isinstance(status, int):
            return self.send_json(400, error(400, "Podaj id i status zestawu"))
        with self.store.lock:
            self.store.refresh()
            s = self.store.find_set(office, set_id)
            if s is None:
                return self.send_json(404, error(404, "Nie znaleziono zestawu %d" % set_id))
            s["Status"] = status
            self.store.save()
        self.send_json(200, reply())

    def ready(self, office, body):
        set_id = body.get("zestaw_id")
        if not isinstance(set_id, int):
            return self.send_json(400, error(400, "Podaj zestaw_id"))
        files = body.get("files") or []
        for f in files:
            try:
                base64.b64decode(f.get("FileBase64") or "", validate=True)
            except (ValueError, AttributeError):
                return self.send_json(200, error(1, "Nieprawidłowy plik %s" % f))
        with self.store.lock:
            self.store.refresh()
            s = self.store.find_set(office, set_id)
            if s is None:
                return self.send_json(200, error(404, "Nie znaleziono zestawu %d" % set_id))
            if s.get("Ready") and not body.get("update"):
                return self.send_json(200, error(2, "Zestaw %d został już wysłany" % set_id))
            s["Ready"] = {
                "Date": datetime.now().isoformat(timespec="seconds"),
                "Files": files, "Xml": body.get("xml") or "", "Uwagi": body.get("uwagi") or "",
                "UserName": body.get("user_name") or "", "UserId": body.get("user_id") or "",
                "IsUpo": bool(body.get("is_upo")), "Update": bool(body.get("update")),
            }
            s["PitAmount"] = body.get("amount") or 0
            self.store.save()
        self.send_json(200, reply())

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.log_date_time_string(), fmt % args))


def read_file_base64(folder, name):
    with open(os.path.join(folder, name), "rb") as f:
        return base64.b64encode(f.read()).decode("ascii")


def build_pack(spec, folder):
    pack = {}
    for name, fields in PACK_LISTS:
        items = []
        for n, src in enumerate(spec.get(name) or [], 1):
            item = {k: src.get(k, v) for k, v in fields.items()}
            if src.get("File"):
                item["FileBase64"] = read_file_base64(folder, src["File"])
            if src.get("XmlFile"):
                with open(os.path.join(folder, src["XmlFile"]), encoding="utf-8") as f:
                    item["Xml"] = f.read()
            if "ID" in fields and not item["ID"]:
                item["ID"] = n
            items.append(item)
        pack[name] = items
    return pack


def cmd_serve(args):
    Handler.store = Store(args.data)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("PelnoNix service on http://127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


def cmd_add_user(args):
    store = Store(args.data)
    salt = secrets.token_hex(16)
    store.data["users"][args.login] = {
        "salt": salt,
        "password": hash_secret(args.password, salt),
        "api_key": hash_secret(args.api_key, salt),
    }
    store.save()
    print("user %s saved" % args.login)


def cmd_add_set(args):
    store = Store(args.data)
    if args.login not in store.data["users"]:
        sys.exit("no user %s" % args.login)
    with open(args.set, encoding="utf-8") as f:
        spec = json.load(f)
    s = {k: spec.get(k, v) for k, v in SET_FIELDS.items()}
    s["ID"] = store.data["next_id"]
    s["CreateDate"] = spec.get("CreateDate") or datetime.now().isoformat(timespec="seconds")
    s["Office"] = args.login
    s["Pack"] = build_pack(spec, os.path.dirname(os.path.abspath(args.set)))
    store.data["next_id"] += 1
    store.data["sets"].append(s)
    store.save()
    print(s["ID"])


def cmd_list(args):
    store = Store(args.data)
    for s in store.data["sets"]:
        ready = s.get("Ready")
        print("%d\t%s\t%s\tstatus=%s\tsent=%s" % (
            s["ID"], s["Office"], s["Name"], s["Status"],
            "%s (%d files)" % (ready["Date"], len(ready["Files"])) if ready else "no"))


def main():
    parser = argparse.ArgumentParser(description="Local PelnoNix office service")
    sub = parser.add_subparsers(dest="command", required=True)
    p = sub.add_parser("serve", help="answer the API on 127.0.0.1")
    p.add_argument("--port", type=int, default=8091, help="0 picks a free port")
    p.add_argument("--data", required=True, help="folder of pelnonix.json")
    p.set_defaults(func=cmd_serve)
    p = sub.add_parser("add-user", help="add or replace an office account")
    p.add_argument("--data", required=True)
    p.add_argument("--login", required=True)
    p.add_argument("--password", required=True)
    p.add_argument("--api-key", required=True)
    p.set_defaults(func=cmd_add_user)
    p = sub.add_parser("add-set", help="add a set submitted to an office; prints its ID")
    p.add_argument("--data", required=True)
    p.add_argument("--login", required=True, help="the office account the set goes to")
    p.add_argument("--set", required=True, help="JSON file of the set")
    p.set_defaults(func=cmd_add_set)
    p = sub.add_parser("list", help="list the sets with status and what was sent back")
    p.add_argument("--data", required=True)
    p.set_defaults(func=cmd_list)
    args = parser.parse_args()
    args.func(args)


if __name__ == "__main__":
    main()
