#!/usr/bin/env python3
"""Stand-in for the Fendedex activation service, a licence server that this machine lacks.

It answers the ASMX SOAP 1.1 methods Activate, ActivateMonthly and ActivateWithExpiryDate at
/ActivationService/service.asmx on 127.0.0.1 and refuses every request with a SOAP fault that
names the method and what it received. It never grants a licence.

Usage: python3 stubs/activation_service.py [PORT]    (PORT is 4594 when none is given)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.etree import ElementTree
from xml.sax.saxutils import escape

PATH = "/ActivationService/service.asmx"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
FAULT = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body><soap:Fault>'
         "<faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault></soap:Body></soap:Envelope>")


def local_name(element):
    return element.tag.rpartition("}")[2]


class ActivationService(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != PATH:
            self.send_error(404)
            return
        request = ElementTree.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        call = request.find("{%s}Body" % SOAP)[0]
        received = {local_name(value): value.text or "" for value in call}
        reason = "%s refused: no licence is granted for serial number %s" % (local_name(call), received.get("serial"))
        if "expiry" in received:
            reason += " with expiry date %s" % received["expiry"][:10]
        body = (FAULT % (SOAP, escape(reason))).encode("utf-8")
        self.send_response(500)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 4594
    HTTPServer(("127.0.0.1", port), ActivationService).serve_forever()
