#!/usr/bin/env python3
"""Stand-in for the Reporting Services execution endpoint (ReportExecution2005.asmx).

A plain replacement for the report server this machine lacks, answering the two SOAP 1.1 calls
the program's RenderTest makes through School.API.RSWebReference.ReportExecutionService:
  LoadReport(Report, HistoryID) -> starts an execution for that report path; answers an
      ExecutionInfo and an ExecutionHeader (soap:Header) carrying the new ExecutionID.
  Render(Format, DeviceInfo)    -> takes the ExecutionID from the request's ExecutionHeader and
      renders that execution: a one-page PDF (base64 in Result) naming the report path, the
      format and the execution.
Only the PDF format is rendered; an unknown execution, a bad report path or another format
gets a SOAP fault, as the report server answers.

Usage: report_server.py [port] [host]   (defaults 80 and 127.0.0.1; serves
       /reportserver/ReportExecution2005.asmx, the address the code names)
"""
import base64
import datetime
import sys
import threading
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
RS = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices"
PATH = "/reportserver/ReportExecution2005.asmx"

executions = {}          # ExecutionID -> (report path, load time)
lock = threading.Lock()


class SoapFault(Exception):
    pass


def child_text(parent, name):
    if parent is None:
        return None
    el = parent.find("{%s}%s" % (RS, name))
    if el is None or el.get("{http://www.w3.org/2001/XMLSchema-instance}nil") == "true":
        return None
    return el.text or ""


def pdf_text(s):
    return s.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)")


def make_pdf(lines):
    """A one-page PDF showing the given lines of text, with a correct cross-reference table."""
    content = "BT /F1 12 Tf 72 760 Td 16 TL\n"
    content += "".join("(%s) '\n" % pdf_text(l) for l in lines) + "ET\n"
    objects = [
        "<< /Type /Catalog /Pages 2 0 R >>",
        "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] "
        "/Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
        "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        "<< /Length %d >>\nstream\n%sendstream" % (len(content.encode("latin-1", "replace")), content),
    ]
    out = b"%PDF-1.4\n"
    offsets = []
    for i, body in enumerate(objects, 1):
        offsets.append(len(out))
        out += ("%d 0 obj\n%s\nendobj\n" % (i, body)).encode("latin-1", "replace")
    xref = len(out)
    out += ("xref\n0 %d\n0000000000 65535 f \n" % (len(objects) + 1)).encode()
    out += "".join("%010d 00000 n \n" % o for o in offsets).encode()
    out += ("trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objects) + 1, xref)).encode()
    return out


def envelope(body, header=""):
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
            '%s<soap:Body>%s</soap:Body></soap:Envelope>'
            % (SOAP, "<soap:Header>%s</soap:Header>" % header if header else "", body))


def load_report(req, headers):
    report = child_text(req, "Report")
    history = child_text(req, "HistoryID")
    if not report or not report.startswith("/"):
        raise SoapFault("The path of the item '%s' is not valid. The full path must start with "
                        "a slash. (rsInvalidItemPath)" % (report or ""))
    if history:
        raise SoapFault("No report history snapshot '%s' exists for '%s'. (rsReportHistoryNotFound)"
                        % (history, report))
    now = datetime.datetime.now().replace(microsecond=0)
    exec_id = uuid.uuid4().hex
    with lock:
        executions[exec_id] = (report, now)
    header = ('<ExecutionHeader xmlns="%s"><ExecutionID>%s</ExecutionID></ExecutionHeader>'
              % (RS, exec_id))
    body = ('<LoadReportResponse xmlns="%s"><executionInfo>'
            '<ExecutionDateTime>%s</ExecutionDateTime><NumPages>1</NumPages>'
            '<ExecutionID>%s</ExecutionID><ReportPath>%s</ReportPath>'
            '</executionInfo></LoadReportResponse>'
            % (RS, now.isoformat(), exec_id, escape(report)))
    return envelope(body, header)


def render(req, headers):
    exec_id = child_text(headers.find("{%s}ExecutionHeader" % RS) if headers is not None else None,
                         "ExecutionID")
    with lock:
        execution = executions.get(exec_id) if exec_id else None
    if execution is None:
        raise SoapFault("Execution '%s' cannot be found (rsExecutionNotFound)" % (exec_id or ""))
    fmt = child_text(req, "Format") or ""
    if fmt.upper() != "PDF":
        raise SoapFault("The rendering extension '%s' is not supported here; this report "
                        "server renders PDF. (rsInvalidRenderFormat)" % fmt)
    report, loaded = execution
    pdf = make_pdf(["Report: %s" % report, "Format: %s" % fmt,
                    "Execution: %s" % exec_id, "Loaded: %s" % loaded.isoformat()])
    body = ('<RenderResponse xmlns="%s"><Result>%s</Result><Extension>pdf</Extension>'
            '<MimeType>application/pdf</MimeType><Warnings /><StreamIds /></RenderResponse>'
            % (RS, base64.b64encode(pdf).decode()))
    return envelope(body)


METHODS = {"LoadReport": load_report, "Render": render}


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, text):
        data = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        if self.path.split("?")[0].lower() != PATH.lower():
            self.send_error(404)
            return
        raw = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            env = ET.fromstring(raw)
            body = env.find("{%s}Body" % SOAP)
            req = body[0] if body is not None and len(body) else None
            if req is None or not req.tag.startswith("{%s}" % RS):
                raise SoapFault("The request is not a ReportExecution2005 SOAP call.")
            name = req.tag.split("}")[1]
            if name not in METHODS:
                raise SoapFault("Method '%s' is not served by this report server." % name)
            self.reply(200, METHODS[name](req, env.find("{%s}Header" % SOAP)))
        except (SoapFault, ET.ParseError) as e:
            fault = ("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring>"
                     "</soap:Fault>" % escape(str(e)))
            self.reply(500, envelope(fault))


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 80
    host = sys.argv[2] if len(sys.argv) > 2 else "127.0.0.1"
    server = ThreadingHTTPServer((host, port), Handler)
    print("report server stand-in on http://%s:%d%s" % (host, port, PATH), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
