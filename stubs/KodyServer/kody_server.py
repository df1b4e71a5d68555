#!/usr/bin/env python3
# Stands in for the postal-code web service KodyPocztowe (SOAP 1.1, RPC/encoded, binding
# namespace http://belvator.pl/soap/KodyPocztowe). One operation: GetDane(kod), SOAPAction
# "urn:KodyPocztowe#GetDane", request and response elements in the namespace urn:KodyPocztowe.
# The result part "return" is a string holding
#   <resultset><record><pna/><miejscowosc/><ulica/><numery/><gmina/><powiat/><wojewodztwo/></record>...</resultset>
# with one record per row of the data file whose postal code equals kod ("05-090" or "05090").
# An unknown code gives an empty resultset. Listens on 127.0.0.1 only, over plain HTTP.
#
#   kody_server.py --port 8095 [--data kody.csv]
#
# The data file is UTF-8 text separated by ';' with the header
#   pna;miejscowosc;ulica;numery;gmina;powiat;wojewodztwo
import argparse
import csv
import http.server
import os
import re
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
SOAP_ENC = "http://schemas.xmlsoap.org/soap/encoding/"
SERVICE_NS = "urn:KodyPocztowe"
ACTION = "urn:KodyPocztowe#GetDane"
FIELDS = ("pna", "miejscowosc", "ulica", "numery", "gmina", "powiat", "wojewodztwo")


def normalize(kod):
    digits = re.sub(r"\D", "", kod or "")
    return digits[:2] + "-" + digits[2:] if len(digits) == 5 else None


def load(path):
    kody = {}
    with open(path, encoding="utf-8", newline="") as f:
        for row in csv.DictReader(f, delimiter=";"):
            kod = normalize(row["pna"])
            if kod:
                kody.setdefault(kod, []).append({k: (row.get(k) or "").strip() for k in FIELDS})
    return kody


def resultset(records):
    parts = ["<resultset>"]
    for r in records:
        parts.append("<record>" + "".join("<%s>%s</%s>" % (k, escape(r[k]), k) for k in FIELDS) + "</record>")
    parts.append("</resultset>")
    return "".join(parts)


def envelope(body):
    return ('<?xml version="1.0" encoding="UTF-8"?>'
            '<SOAP-ENV:Envelope xmlns:SOAP-ENV="%s" xmlns:SOAP-ENC="%s" xmlns:ns1="%s"'
            ' xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"'
            ' SOAP-ENV:encodingStyle="%s"><SOAP-ENV:Body>%s</SOAP-ENV:Body></SOAP-ENV:Envelope>'
            % (SOAP_NS, SOAP_ENC, SERVICE_NS, SOAP_ENC, body))


def fault(code, text):
    return envelope("<SOAP-ENV:Fault><faultcode>SOAP-ENV:%s</faultcode><faultstring>%s</faultstring></SOAP-ENV:Fault>"
                    % (code, escape(text)))


class SoapError(Exception):
    pass


def get_dane(data, kody):
    """Returns the response envelope for a GetDane request envelope."""
    try:
        root = ET.fromstring(data)
    except ET.ParseError as e:
        raise SoapError("Client", "Bad XML: %s" % e)
    body = root.find("{%s}Body" % SOAP_NS)
    call = body[0] if body is not None and len(body) else None
    if call is None or call.tag != "{%s}GetDane" % SERVICE_NS:
        raise SoapError("Client", "Unknown operation")
    kod_el = next((el for el in call if el.tag.rsplit("}", 1)[-1] == "kod"), None)
    if kod_el is None:
        raise SoapError("Client", "Missing parameter kod")
    records = kody.get(normalize(kod_el.text), [])
    return envelope('<ns1:GetDaneResponse><return xsi:type="xsd:string">%s</return></ns1:GetDaneResponse>'
                    % escape(resultset(records)))


class Handler(http.server.BaseHTTPRequestHandler):
    kody = {}

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        action = (self.headers.get("SOAPAction") or "").strip('"')
        try:
            if action != ACTION:
                raise SoapError("Client", "Unknown SOAPAction: %s" % action)
            status, reply = 200, get_dane(data, self.kody)
        except SoapError as e:
            status, reply = 500, fault(*e.args)
        raw = reply.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)


def main():
    parser = argparse.ArgumentParser(description="Local postal-code service (KodyPocztowe.GetDane)")
    parser.add_argument("--port", type=int, required=True, help="0 picks a free port")
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "kody.csv"))
    args = parser.parse_args()
    Handler.kody = load(args.data)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("Postal-code service on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
