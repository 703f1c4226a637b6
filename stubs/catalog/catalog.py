# Stand-in for the game's aircraft and livery catalogue server (aircraft-catalog.example / liveries.example),
# which can't be reached here. Serves what Aircraft.GetOnlineAircraft / GetUpdatedOnlineAircraft,
# Livery.GetOnlineLiveries / GetUpdatedOnlineLiveries and Livery.DownloadFromWeb fetch:
#   GET /aircraft-liveries/api.php?action=aircraft[&time=N]  -> aircraft.json (WebAircraft list), LastUpdate > N
#   GET /aircraft-liveries/api.php?action=liveries[&time=N]  -> liveries.json (WebLivery list), LastUpdate > N
#   GET /aircraft-liveries/img/aircraft/hangar_<name>.jpg    -> a blank placeholder image
# Start: python3 stubs/catalog/catalog.py [port]   (default 18081, on 127.0.0.1), then run Garlario with
# GARLARIO_CATALOG_URL=http://127.0.0.1:18081
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
CATALOG = {"aircraft": "aircraft.json", "liveries": "liveries.json"}
IMAGE = os.path.join(HERE, "..", "..", "001_Garlario", "src", "Resources", "blank.png")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        action = query.get("action", [""])[0]
        if url.path == "/aircraft-liveries/api.php" and action in CATALOG:
            with open(os.path.join(HERE, CATALOG[action])) as f:
                entries = json.load(f)
            time = int(query.get("time", ["0"])[0] or 0)
            entries = [e for e in entries if e["LastUpdate"] > time]
            self.answer(json.dumps(entries).encode(), "application/json")
        elif url.path.startswith("/aircraft-liveries/img/aircraft/hangar_") and url.path.endswith(".jpg"):
            with open(IMAGE, "rb") as f:
                self.answer(f.read(), "image/png")
        else:
            self.send_error(404)

    def answer(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18081
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
