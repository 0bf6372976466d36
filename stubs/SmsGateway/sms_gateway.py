#!/usr/bin/env python3
"""Stand-in for the SMS gateway that the program's message jobs call over HTTP.

A plain replacement for the outside gateway this machine lacks. ModifyMessageSMS builds a GET
URL from the settings smsapi + apit1 & apit2 & apit3 & apit4<mobile numbers> & apit5<text> & apit6
(School.API BusinessService/SchoolService.MessagesPDC.cs) and sends it with SchoolDalc.SendHttp; it counts
the message as sent when the answer's body contains "success". This gateway takes such a GET
on any path but the delivery report's: it needs the query parameters "to" (comma-separated mobile
numbers) and "message"; every such call is appended to the record file as one JSON line (time, path,
query parameters, the answer), and the answer names the numbers the text was accepted for, or what
was missing.
GetSMSReport (same file) GETs smsreportapi + UserName=..&Password=..&DateFrom=..&DateTo=.. and returns
the body as the web method's XML (its empty answer is <SMSInfo></SMSInfo>): this gateway answers
.../deliveryreport.php from the record file, <SMSInfo> with one <SMS Date Mobilenos Message Status/>
per message accepted for user=UserName on a day (yyyy-mm-dd) from DateFrom to DateTo.

Usage: sms_gateway.py <port> <record file>   (listens on 127.0.0.1)
"""
import datetime
import json
import os
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

lock = threading.Lock()
record_file = None
sent = [0]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[-1] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if url.path.endswith("/deliveryreport.php"):
            return self.answer(*report(query))
        numbers = [n.strip() for n in query.get("to", "").split(",") if n.strip()]
        text = query.get("message", "")
        with lock:
            if not numbers:
                code, answer = 400, "Error: no mobile number given (to)"
            elif not text:
                code, answer = 400, "Error: no message text given (message)"
            else:
                sent[0] += 1
                code, answer = 200, "Success: message %d accepted for %s" % (sent[0], ",".join(numbers))
            entry = {"time": datetime.datetime.now().isoformat(), "path": url.path,
                     "query": query, "status": code, "answer": answer}
            with open(record_file, "a", encoding="utf-8") as f:
                f.write(json.dumps(entry) + "\n")
        self.answer(code, answer)

    def answer(self, code, answer):
        data = answer.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def report(query):
    try:
        first, last = (datetime.date.fromisoformat(query.get(k, "")) for k in ("DateFrom", "DateTo"))
    except ValueError:
        return 400, "Error: DateFrom and DateTo must be dates (yyyy-mm-dd)"
    root = ET.Element("SMSInfo")
    lines = []
    with lock:
        if os.path.exists(record_file):
            with open(record_file, encoding="utf-8") as f:
                lines = f.readlines()
    for entry in map(json.loads, lines):
        day = datetime.datetime.fromisoformat(entry["time"]).date()
        if entry["status"] == 200 and entry["query"].get("user") == query.get("UserName") and first <= day <= last:
            ET.SubElement(root, "SMS", Date=entry["time"], Mobilenos=entry["query"]["to"],
                          Message=entry["query"]["message"], Status="Delivered")
    return 200, ET.tostring(root, encoding="unicode")


def main():
    global record_file
    if len(sys.argv) != 3:
        sys.exit("usage: sms_gateway.py <port> <record file>")
    port, record_file = int(sys.argv[1]), sys.argv[2]
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("SMS gateway stand-in on http://127.0.0.1:%d/ recording to %s" % (port, record_file), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
