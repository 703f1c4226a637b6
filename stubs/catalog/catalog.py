# Stand-in for the game's web servers, which can't be reached here: the aircraft and livery catalogue
# (aircraft-catalog.example / liveries.example), the daily goal, news and community event
# (flightcareer.example, community.example) and the job share (jobshare.example). Serves what
# Aircraft.GetOnlineAircraft / GetUpdatedOnlineAircraft, Livery.GetOnlineLiveries / GetUpdatedOnlineLiveries,
# Livery.DownloadFromWeb, ApplicationController (manageDailyGoal, manageNews, manageCommunity, postHttpAsync,
# postHttpUdpateStatus, postRemoveFriendSharedJob) and the mission, airline and hangar panels fetch:
#   GET /aircraft-liveries/api.php?action=aircraft[&time=N]  -> aircraft.json (WebAircraft list), LastUpdate > N
#   GET /aircraft-liveries/api.php?action=liveries[&time=N]  -> liveries.json (WebLivery list), LastUpdate > N
#   GET /aircraft-liveries/img/aircraft/hangar_<name>.jpg    -> a blank placeholder image
#   GET /dg/                       -> the day's goal (WebDailyGoal): the EDailyType of the day of the year, ending
#                                     at midnight, its location an airport of navdata.sqlite chosen from the date
#   GET /upgrades/news.json        -> NEWS (NewVersion list)
#   GET /community/current.json    -> the community event (WebCommunity), running until midnight, lines LINES
#   GET /community/img/<name>.png  -> a blank placeholder image (the event's and its lines' images)
#   GET /community/apiCommunity.php?line=L1|L2|L3&weight=N   -> a finished line's job: N more on the line
#   GET /shareJob/shareJob.php?guid=..&departure=..&...      -> keeps the shared job (JobReceived fields)
#   GET /shareJob/shareJobToFriends.php?guid=..&...          -> the same for friends, answers their code
#   GET /shareJob/getJobsShared.php?icao&playerUID&today&rangeMin&rangeMax&paxMax&weightMax
#                                  -> the other players' open shared jobs from icao that fit
#   GET /shareJob/getFriendJobsShared.php?code&today         -> the unexpired jobs shared to friends under code
#   GET /shareJob/getMyJobsShared.php?icao&playerUID&today   -> the player's own shared jobs from icao
#   GET /shareJob/getJobsOwner.php?jobGuid                   -> [{name, avatar}] of the player who shared it
#   GET /shareJob/changeSharedJobStatus.php?guid&status      -> "OK" (taking it, status 2, only while open)
#   GET /shareJob/removeSharedJob.php?guid, removeFriendSharedJob.php?guid -> forgets the job
#   GET /Airline/getAirportInfo.php?icao                     -> the airport of navdata.sqlite, or "not found"
# Shared jobs and the lines' progress are kept in memory while it runs.
# Start: python3 stubs/catalog/catalog.py [port] [YYYY-MM-DD]   (default 18081, on 127.0.0.1, and today's
# date), then run Garlario with GARLARIO_CATALOG_URL=http://127.0.0.1:18081
import datetime
import itertools
import json
import os
import sqlite3
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
CATALOG = {"aircraft": "aircraft.json", "liveries": "liveries.json"}
IMAGE = os.path.join(HERE, "..", "..", "001_Garlario", "src", "Resources", "blank.png")
NAVDATA = os.path.join(HERE, "..", "..", "002_GarlarioCore", "navdata.sqlite")
DAY = None  # the date given at the start, else today's

# EDailyType in its order (the goal's ID) and the goal's text.
GOALS = [("Custom", "Supply event."), ("FPS100", "Land with an FPM < 100"), ("FPS30", "Land with an FPM < 30"),
         ("Mechanical", "Bring mechanical parts to a cat D airport"),
         ("Explo", "Fly to an exploration point and find the wreck"),
         ("Distance200", "Fly at least a 200 nm job"), ("Distance500", "Fly at least a 500 nm job"),
         ("MissionEmergency", "Fly an Emergency job"), ("MissionSAR", "Fly a SAR job"),
         ("MissionAdvertising", "Fly an Advertising job"), ("MissionInterception", "Fly an interception job"),
         ("MissionFire", "Fly a Firefighting job"), ("MissionDangerous", "Fly a hazardous cargo job"),
         ("MissionParachute", "Fly a parachutists job"), ("MissionSecret", "Fly a secret passengers job"),
         ("MissionExpress", "Fly an express cargo job"), ("MissionSensitive", "Fly a sensitive cargo job"),
         ("MissionAirline", "Fly an airline job"), ("MissionVIP", "Fly a VIP job"),
         ("MissionVIPHelico", "Fly a VIP helico job"), ("MissionTourist", "Fly a tourist job")] + \
        [("FlyCat" + c, "Fly a Class " + c + " aircraft") for c in "ABCDEFHM"] + \
        [("AIDistance400", "Launch a pilot on a 400 nm job")]
NEWS = [{"ID": 1, "Title": "Welcome to Garlario", "Link": "Take jobs at your airport, fly them and grow your career."},
        {"ID": 2, "Title": "Community event", "Link": "Three community lines are open in the Freelance panel."}]
# The community event's lines (CommunityLine): JobType is EJobType's number (22 Passenger, 1 Cargo).
LINES = [{"Departure": "LFPG", "Arrival": "LFMN", "JobType": 22, "GoodText": "Passengers", "GoodPrice": 150, "Total": 2000},
         {"Departure": "LFPO", "Arrival": "LFBO", "JobType": 1, "GoodText": "Medical supplies", "GoodPrice": 2, "Total": 400000},
         {"Departure": "LFPG", "Arrival": "LFPO", "JobType": 1, "GoodText": "Medicine", "GoodPrice": 20, "Total": 3000}]
for line in LINES:
    line["Current"] = 0
# Shared jobs by guid: the JobReceived fields that the program reads, with the sharing player and a friends' code.
JOBS = {}
IDS = itertools.count(1)
INTS = "altMax dist type pax weight goodId reward vsMax allowedTime xp stackable source aircraftType status rankPlayer".split()
FLOATS = "latDep lonDep latArriv lonArriv".split()
TEXTS = "guid departure arrival nameAirport expiration name avatar".split()


def today():
    return DAY or datetime.date.today()


def midnight():
    return datetime.datetime.combine(today() + datetime.timedelta(days=1), datetime.time()).timestamp()


def airports(where="", *args):
    with sqlite3.connect(NAVDATA) as db:
        return db.execute("SELECT ident, name, laty, lonx FROM airport " + where + " ORDER BY ident", args).fetchall()


def daily_goal():
    kind = (today().timetuple().tm_yday - 1) % len(GOALS)
    idents = airports()
    goal = {"ID": kind, "DateEnd": midnight(), "Location": idents[today().toordinal() % len(idents)][0],
            "Description": GOALS[kind][1]}
    if GOALS[kind][0] == "Custom":
        # A good of the game's goods table (its first 18 ids are the trade goods) to bring to Location.
        goal.update(Item=1 + today().toordinal() % 18, Number=20, Reward=100)
    return goal


def community(host):
    image = "http://" + host + "/community/img/"
    lines = {"Line%d" % n: dict(line, Image=image + "line%d.png" % n) for n, line in enumerate(LINES, 1)}
    return dict(lines, DateEnd=midnight(), Status=True, Image=image + "event.png")


def share(q, code):
    job = {k: int(q[k]) for k in INTS} | {k: float(q[k]) for k in FLOATS} | {k: q[k] for k in TEXTS}
    job.update(id=next(IDS), rankMission=int(q["rank"]), available=q["available"] == "True")
    JOBS[q["guid"]] = (job, q["playerGUID"], code)
    return code or "OK"


def shared(fits):
    return [job for job, owner, code in list(JOBS.values()) if fits(job, owner, code)]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query, keep_blank_values=True)
        q = {k: v[0] for k, v in query.items()}
        action = q.get("action", "")
        if url.path == "/aircraft-liveries/api.php" and action in CATALOG:
            with open(os.path.join(HERE, CATALOG[action])) as f:
                entries = json.load(f)
            time = int(q.get("time", "0") or 0)
            entries = [e for e in entries if e["LastUpdate"] > time]
            self.json(entries)
        elif (url.path.startswith("/aircraft-liveries/img/aircraft/hangar_") and url.path.endswith(".jpg")) or \
                url.path.startswith("/community/img/"):
            with open(IMAGE, "rb") as f:
                self.answer(f.read(), "image/png")
        elif url.path == "/dg/":
            self.json(daily_goal())
        elif url.path == "/upgrades/news.json":
            self.json(NEWS)
        elif url.path == "/community/current.json":
            self.json(community(self.headers["Host"]))
        elif url.path == "/community/apiCommunity.php" and q.get("line") in ("L1", "L2", "L3"):
            line = LINES[int(q["line"][1]) - 1]
            line["Current"] = min(line["Total"], line["Current"] + int(q["weight"]))
            self.text("OK")
        elif url.path == "/shareJob/shareJob.php":
            self.text(share(q, None))
        elif url.path == "/shareJob/shareJobToFriends.php":
            self.text(share(q, q["guid"][:8].upper()))
        elif url.path == "/shareJob/getJobsShared.php":
            self.json(shared(lambda j, owner, code: code is None and j["status"] == 1 and j["departure"] == q["icao"]
                             and owner != q["playerUID"] and int(j["expiration"]) >= int(q["today"])
                             and int(q["rangeMin"]) <= j["dist"] <= int(q["rangeMax"])
                             and j["pax"] <= int(q["paxMax"]) and j["weight"] <= int(q["weightMax"])))
        elif url.path == "/shareJob/getFriendJobsShared.php":
            self.json(shared(lambda j, owner, code: code is not None and code == q["code"]
                             and int(j["expiration"]) >= int(q["today"])))
        elif url.path == "/shareJob/getMyJobsShared.php":
            self.json(shared(lambda j, owner, code: code is None and owner == q["playerUID"]
                             and j["departure"] == q["icao"] and int(j["expiration"]) >= int(q["today"])))
        elif url.path == "/shareJob/getJobsOwner.php":
            self.json([{"name": j["name"], "avatar": j["avatar"]} for j in shared(lambda j, o, c: j["guid"] == q["jobGuid"])])
        elif url.path == "/shareJob/changeSharedJobStatus.php":
            job = JOBS.get(q["guid"], (None,))[0]
            if job is None or (q["status"] == "2" and job["status"] != 1):
                self.text("not found" if job is None else "already taken")
            else:
                job["status"] = int(q["status"])
                self.text("OK")
        elif url.path in ("/shareJob/removeSharedJob.php", "/shareJob/removeFriendSharedJob.php"):
            self.text("OK" if JOBS.pop(q["guid"], None) else "not found")
        elif url.path == "/Airline/getAirportInfo.php":
            found = airports("WHERE ident = ?", q["icao"])
            if found:
                self.json(dict(zip(("ident", "name", "laty", "lonx"), found[0])))
            else:
                self.text("not found")
        else:
            self.send_error(404)

    def json(self, value):
        self.answer(json.dumps(value).encode(), "application/json")

    def text(self, value):
        self.answer(value.encode(), "text/plain")

    def answer(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18081
    DAY = datetime.date.fromisoformat(sys.argv[2]) if len(sys.argv) > 2 else None
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
