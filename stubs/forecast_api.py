#!/usr/bin/env python3
"""Stand-in for the wetter.com forecast web API, for running and testing the program on this
machine, where the real API can't be reached.

Usage: forecast_api.py PORT KEYFILE [DATAFILE]

It listens on 127.0.0.1:PORT and answers GET /forecast/weather/city/<CityID>/project/<project>/cs/<checksum>
with a forecast document built from DATAFILE (forecast_data.json beside this file by default),
read anew on every request and stamped with today's date. The checksum must be the lowercase hex
MD5 of project + key + CityID, the key being the whole text of KEYFILE; a mismatch gets 403, an
unknown CityID or any other path 404. The program reaches it as its HTTP proxy
(http_proxy=http://127.0.0.1:PORT), so a request line may carry an absolute URL.
"""
import datetime
import hashlib
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit
from xml.etree import ElementTree

FORECAST_PATH = re.compile(r"^/forecast/weather/city/([^/]+)/project/([^/]+)/cs/([^/]+)$")
SLOT_TAGS = ("w", "w_txt", "tn", "tx", "pc", "ws")


def forecast_document(city_id, city, credit, day):
    """The reply: city name, forecast date and credit first, then the time slots in data order."""
    root = ElementTree.Element("city")
    ElementTree.SubElement(root, "name").text = city["name"]
    credit_element = ElementTree.SubElement(root, "credit")
    ElementTree.SubElement(credit_element, "text").text = credit["text"]
    ElementTree.SubElement(credit_element, "link").text = credit["link"]
    date = ElementTree.SubElement(ElementTree.SubElement(root, "forecast"), "date", value=day.isoformat())
    ElementTree.SubElement(date, "dhl").text = day.isoformat() + "T00:00:00"
    for slot in city["times"]:
        time = ElementTree.SubElement(date, "time", value=slot["time"])
        ElementTree.SubElement(time, "dhl").text = "%sT%s:00" % (day.isoformat(), slot["time"])
        for tag in SLOT_TAGS:
            ElementTree.SubElement(time, tag).text = slot[tag]
    return ElementTree.tostring(root, encoding="utf-8", xml_declaration=True)


class ForecastHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        match = FORECAST_PATH.match(urlsplit(self.path).path)
        if not match:
            self.send_error(404)
            return
        city_id, project, checksum = match.groups()
        expected = hashlib.md5((project + self.server.key + city_id).encode("utf-8")).hexdigest()
        if checksum != expected:
            self.send_error(403)
            return
        with open(self.server.data_file, encoding="utf-8") as data_file:
            data = json.load(data_file)
        if city_id not in data["cities"]:
            self.send_error(404)
            return
        body = forecast_document(city_id, data["cities"][city_id], data["credit"], datetime.date.today())
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    port, key_file = int(sys.argv[1]), sys.argv[2]
    default_data = os.path.join(os.path.dirname(os.path.abspath(__file__)), "forecast_data.json")
    server = ThreadingHTTPServer(("127.0.0.1", port), ForecastHandler)
    with open(key_file, encoding="utf-8-sig") as key:
        server.key = key.read()
    server.data_file = sys.argv[3] if len(sys.argv) > 3 else default_data
    server.serve_forever()


if __name__ == "__main__":
    main()
