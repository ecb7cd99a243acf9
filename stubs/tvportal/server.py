#!/usr/bin/env python3
"""Stand-in for the downloader's web API (application/api2.php, faq.php, nieuws.php) and for
the video sites it links to. The program and mencoder reach it as their HTTP proxy (http_proxy),
so every request arrives here with its full URL. Answers come from the request and the files in
media/; nothing is canned.

Usage: server.py PORT
"""
import hashlib, os, struct, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, unquote

CURRENT_RELEASE = "2.5.1.9"      # the release this stand-in knows as current
ACCEPTED_ANSWER = "2.5.1.0"      # the answer the program accepts for an up-to-date release
MEDIA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "media")
SITES = {"uitzendinggemist.nl": ("ug", "Uitzending Gemist"), "rtl.nl": ("rtl", "RTL"),
         "sbs6.nl": ("sbs", "SBS6"), "youtube.com": ("youtube", "YouTube")}
MONTHS = ["januari", "februari", "maart", "april", "mei", "juni", "juli", "augustus",
          "september", "oktober", "november", "december"]


def site_of(page):
    host = (urlsplit(page).hostname or "").lower()
    if host.startswith("www."):
        host = host[4:]
    return SITES.get(host)


def media_of(page):
    """The media file that the page's last path part names, or None."""
    name = unquote(urlsplit(page).path.rstrip("/").rsplit("/", 1)[-1])
    if not name or not os.path.isdir(MEDIA):
        return None
    for file in sorted(os.listdir(MEDIA)):
        if os.path.splitext(file)[0].lower() == name.lower():
            return file
    return None


def frame_size(file):
    with open(os.path.join(MEDIA, file), "rb") as f:
        data = f.read(4096)
    at = data.find(b"avih")
    if at < 0:
        return "onbekend formaat"
    width, height = struct.unpack("<II", data[at + 40:at + 48])
    return "%dx%d" % (width, height)


def video_link(page, quality):
    site, file = site_of(page), media_of(page)
    if site is None:
        return "nietondersteund"
    if file is None:
        return "geenlink"
    if site[0] == "rtl":
        rate = "1500K/712x400" if quality == "1" else "600K/360x200"
        return "http://www.rtl.nl/media/%s/%s" % (rate, file)
    if site[0] == "youtube":
        cookie = hashlib.md5(page.encode()).hexdigest()[:16]
        return "http://www.youtube.com/media/%s(VISITOR_INFO1_LIVE=%s)" % (file, cookie)
    return "http://tvportal.example/media/%s" % file


def name_info(page):
    site, file = site_of(page), media_of(page)
    if site is None or file is None:
        return "x|x|x|x"
    title = os.path.splitext(file)[0].replace("_", " ").capitalize()
    day = time.localtime(os.path.getmtime(os.path.join(MEDIA, file)))
    return "%s|%s|%d %s %d|%s" % (title, time.strftime("%d-%m-%Y", day), day.tm_mday,
                                  MONTHS[day.tm_mon - 1], day.tm_year, site[1])


def page(title, text):
    return "<html><head><title>%s</title></head><body><h1>%s</h1><p>%s</p></body></html>" % (title, title, text)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.0"

    def do_GET(self):
        url = urlsplit(self.path if "://" in self.path else "http://" + self.headers.get("Host", "") + self.path)
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if "/media/" in url.path:
            return self.media(unquote(url.path.rsplit("/", 1)[-1]))
        if url.path.endswith("/api2.php"):
            if "versie" in query:
                if query["versie"] == CURRENT_RELEASE:
                    return self.send(ACCEPTED_ANSWER)
                return self.send("Je gebruikt versie %s; versie %s is beschikbaar. Werk het programma bij."
                                 % (query["versie"], CURRENT_RELEASE))
            if "howto" in query:
                return self.send(page("Uitleg", "Zo download je een video van %s." % query["howto"]), "text/html")
            target = query.get("url", "")
            if "kwaliteit" in query:
                file = media_of(target)
                return self.send(frame_size(file) if file else "")
            if "name" in query:
                return self.send(name_info(target))
            if "url" in query:
                return self.send(video_link(target, query.get("q", "")))
        if url.path.endswith("/faq.php"):
            return self.send(page("Veelgestelde vragen", "Hier staan de veelgestelde vragen."), "text/html")
        if url.path.endswith("/nieuws.php"):
            return self.send(page("Nieuws", "Je gebruikt versie %s." % query.get("versie", "?")), "text/html")
        self.send("niet gevonden", status=404)

    def media(self, file):
        path = os.path.join(MEDIA, os.path.basename(file))
        if not os.path.isfile(path):
            return self.send("niet gevonden", status=404)
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(os.path.getsize(path)))
        self.end_headers()
        with open(path, "rb") as f:
            self.wfile.write(f.read())

    def send(self, text, kind="text/plain", status=200):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("ready", flush=True)
    server.serve_forever()
