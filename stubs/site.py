# Stand-in for the airline's web site that the client logs in to; not the real site.
# Start: python3 stubs/site.py PORT  (serves on 127.0.0.1 only)
# A POST whose form fields pilotid and password match a row of pilots.csv beside this file
# (pilot ID = pilretcode followed by pilretid) gets that pilot's record as an <Information>
# XML document; anything else gets 403.
import csv
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs
from xml.sax.saxutils import escape

PILOTS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "pilots.csv")


class Site(BaseHTTPRequestHandler):
    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        form = parse_qs(self.rfile.read(length).decode("utf-8"))
        pilotid = form.get("pilotid", [""])[0]
        password = form.get("password", [""])[0]
        with open(PILOTS, newline="") as f:
            for row in csv.DictReader(f):
                if row["pilretcode"] + row["pilretid"] == pilotid and row.pop("password") == password:
                    body = "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in row.items())
                    data = ("<Information>%s</Information>" % body).encode("utf-8")
                    self.send_response(200)
                    self.send_header("Content-Type", "text/xml; charset=utf-8")
                    self.send_header("Content-Length", str(len(data)))
                    self.end_headers()
                    self.wfile.write(data)
                    return
        self.send_error(403, "Wrong pilot ID or password")


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Site).serve_forever()
