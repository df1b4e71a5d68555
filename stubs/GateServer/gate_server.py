#!/usr/bin/env python3
# Stands in for the e-Deklaracje gate (GateService, SOAP 1.1 document/literal, messages in the
# namespace https://bramka.e-deklaracje.mf.gov.pl/xsd): sendDocument, sendUnsignDocument and
# requestUPO. Listens on 127.0.0.1 only; with --cert/--key it speaks HTTPS (TLS 1.2 or newer).
#
# sendDocument / sendUnsignDocument take a Base64 document, check that it decodes to well-formed
# XML and give it a reference number (status 100). requestUPO reports the document as being
# processed (301) until --processing-seconds have passed since it came in, then gives the
# verdict: 200 with a UPO (an XML <Potwierdzenie> built from the received document) or a 4xx
# code when the document is faulty.
import argparse
import base64
import binascii
import hashlib
import http.server
import ssl
import threading
import time
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime, timezone
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
GATE_NS = "https://bramka.e-deklaracje.mf.gov.pl/xsd"
DSIG_NS = "http://www.w3.org/2000/09/xmldsig#"

STATUS = {
    100: "Rozpoczęto przetwarzanie dokumentu",
    200: "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO",
    300: "Brak dokumentu",
    301: "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu",
    401: "Weryfikacja negatywna - dokument niezgodny ze schematem xsd",
    403: "Dokument z niepoprawnym podpisem",
    408: "Dokument zawiera błędy uniemożliwiające jego przetworzenie",
    411: "Weryfikacja negatywna - dokument bez danych autoryzujących",
}

LANGUAGES = ("de", "en", "pl")
SIGNATURE_TYPES = ("PIT", "MPO", "PISF")


class SoapFault(Exception):
    pass


def local(tag):
    return tag.rsplit("}", 1)[-1]


def find_local(root, name):
    for el in root.iter():
        if isinstance(el.tag, str) and local(el.tag) == name:
            return el
    return None


def child_text(parent, name):
    for el in parent:
        if local(el.tag) == name:
            return (el.text or "").strip()
    return None


class Gate:
    def __init__(self, processing_seconds):
        self.processing_seconds = processing_seconds
        self.documents = {}
        self.lock = threading.Lock()

    def receive(self, request, signed):
        text = child_text(request, "document")
        if not text:
            raise SoapFault("Brak elementu document")
        try:
            data = base64.b64decode("".join(text.split()), validate=True)
        except (binascii.Error, ValueError):
            raise SoapFault("Element document nie zawiera danych Base64")
        for attr, allowed in (("language", LANGUAGES), ("signatureType", SIGNATURE_TYPES)):
            value = request.get(attr)
            if value is not None and value not in allowed:
                raise SoapFault("Niedozwolona wartość atrybutu %s: %s" % (attr, value))

        verdict, root = 200, None
        try:
            root = ET.fromstring(data)
        except ET.ParseError:
            verdict = 408
        if root is not None:
            if signed and find_local(root, "Signature") is None:
                verdict = 403
            elif not signed and find_local(root, "DaneAutoryzujace") is None:
                verdict = 411
            elif find_local(root, "Naglowek") is None:
                verdict = 401

        ref_id = uuid.uuid4().hex
        with self.lock:
            self.documents[ref_id] = {
                "received": datetime.now(timezone.utc).astimezone(),
                "clock": time.monotonic(),
                "data": data,
                "document_text": text,
                "root": root,
                "verdict": verdict,
            }
        return ref_id, 100

    def status(self, ref_id):
        with self.lock:
            doc = self.documents.get(ref_id)
        if doc is None:
            return 300, None
        if time.monotonic() - doc["clock"] < self.processing_seconds:
            return 301, None
        if doc["verdict"] != 200:
            return doc["verdict"], None
        return 200, self.upo(ref_id, doc)

    @staticmethod
    def upo(ref_id, doc):
        root = doc["root"]
        kod = find_local(root, "KodFormularza")
        if kod is not None and kod.get("kodSystemowy"):
            structure = kod.get("kodSystemowy")
        else:
            structure = root.tag.split("}")[0].lstrip("{") if "}" in root.tag else local(root.tag)
        office = find_local(root, "KodUrzedu")
        parts = [
            ("NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów"),
            ("NumerReferencyjny", ref_id),
            ("SkrotDokumentu", hashlib.sha1(doc["data"]).hexdigest()),
            ("SkrotZlozonejStruktury", hashlib.sha1(doc["document_text"].encode("ascii")).hexdigest()),
            ("NazwaStrukturyLogicznej", structure),
            ("DataWplyniecia", doc["received"].strftime("%Y-%m-%dT%H:%M:%S%z")),
            ("KodUrzedu", (office.text or "").strip() if office is not None else ""),
        ]
        for n in ("1", "2"):
            podmiot = find_local(root, "Podmiot" + n)
            if podmiot is None:
                continue
            for ident in ("NIP", "PESEL"):
                el = find_local(podmiot, ident)
                if el is not None and (el.text or "").strip():
                    parts.append((ident + n, el.text.strip()))
                    break
        parts.append(("StempelCzasu", datetime.now(timezone.utc).astimezone().strftime("%Y-%m-%dT%H:%M:%S%z")))
        body = "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in parts)
        return '<?xml version="1.0" encoding="UTF-8"?><UPO><Potwierdzenie>%s</Potwierdzenie></UPO>' % body


def envelope(inner):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s'
            '</soap:Body></soap:Envelope>' % (SOAP_NS, inner))


def response(name, fields):
    body = "".join("<%s>%s</%s>" % (k, escape(str(v)), k) for k, v in fields if v is not None)
    return envelope('<%s xmlns="%s">%s</%s>' % (name, GATE_NS, body, name))


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    gate = None

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        payload = self.rfile.read(length)
        try:
            self.reply(200, self.dispatch(payload))
        except SoapFault as fault:
            self.reply(500, envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring>"
                                     "</soap:Fault>" % escape(str(fault))))

    def dispatch(self, payload):
        try:
            env = ET.fromstring(payload)
        except ET.ParseError as e:
            raise SoapFault("Żądanie nie jest poprawnym XML: %s" % e)
        body = env.find("{%s}Body" % SOAP_NS)
        if env.tag != "{%s}Envelope" % SOAP_NS or body is None or len(body) == 0:
            raise SoapFault("Żądanie nie jest kopertą SOAP 1.1")
        request = body[0]
        if not request.tag.startswith("{%s}" % GATE_NS):
            raise SoapFault("Nieznana przestrzeń nazw: %s" % request.tag)
        operation = local(request.tag)
        action = (self.headers.get("SOAPAction") or "").strip('"')
        if action and action.rsplit("/", 1)[-1] != operation:
            raise SoapFault("SOAPAction %s nie odpowiada operacji %s" % (action, operation))

        if operation in ("sendDocument", "sendUnsignDocument"):
            ref_id, status = self.gate.receive(request, operation == "sendDocument")
            self.log_message("%s -> %s", operation, ref_id)
            return response(operation + "Response", [("refId", ref_id), ("status", status), ("statusOpis", STATUS[status])])
        if operation == "requestUPO":
            ref_id = child_text(request, "refId")
            if not ref_id:
                raise SoapFault("Brak elementu refId")
            lang = request.get("language")
            if lang is not None and lang not in LANGUAGES:
                raise SoapFault("Niedozwolona wartość atrybutu language: %s" % lang)
            status, upo = self.gate.status(ref_id)
            self.log_message("requestUPO %s -> %d", ref_id, status)
            return response("requestUPOResponse", [("upo", upo), ("status", status), ("statusOpis", STATUS[status])])
        raise SoapFault("Nieznana operacja: %s" % operation)

    def reply(self, code, text):
        data = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    parser = argparse.ArgumentParser(description="Local e-Deklaracje gate")
    parser.add_argument("--port", type=int, default=8443)
    parser.add_argument("--cert", help="PEM certificate (HTTPS when given)")
    parser.add_argument("--key", help="PEM private key of the certificate")
    parser.add_argument("--processing-seconds", type=float, default=5.0)
    args = parser.parse_args()

    Handler.gate = Gate(args.processing_seconds)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    scheme = "http"
    if args.cert:
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.minimum_version = ssl.TLSVersion.TLSv1_2
        context.load_cert_chain(args.cert, args.key)
        server.socket = context.wrap_socket(server.socket, server_side=True)
        scheme = "https"
    print("gate on %s://127.0.0.1:%d/" % (scheme, args.port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
