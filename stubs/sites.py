#!/usr/bin/env python3
"""Stand-in for the web sites Episodes Recorder talks to, which can't be reached here.

It is an HTTP proxy on 127.0.0.1 (Mono's WebRequest follows http_proxy) that answers by host
and path from the files in stubs/data/, read on every request:
  bt.ktxp.com/playbill.php        the season's schedule (schedule.txt), per 星期X heading
  bangumi.tv/calendar             the same schedule as <dd class="Sun"> ... blocks
  bt.ktxp.com/search.php?keyword= the torrents (torrents.txt) whose title holds every keyword
  blog.fenritec.example/version.html   banben<version.txt>banben
  fenritec.example/.../Episodes-recorder.rar   Episodes-recorder.rar
Anything else is 404.  Usage: python3 stubs/sites.py [PORT] (default 8118)."""
import html, os, re, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
WEEKDAYS = ["星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六"]
CLASSES = ["Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"]


def lines(name):
    with open(os.path.join(DATA, name), encoding="utf-8") as f:
        return [line.rstrip("\n").split("\t") for line in f if line.strip()]


def schedule():
    days = [[] for _ in WEEKDAYS]
    for day, title in lines("schedule.txt"):
        days[WEEKDAYS.index(day)].append(html.escape(title, quote=False))
    return days


def playbill():
    out = []
    for day, titles in zip(WEEKDAYS, schedule()):
        out.append("<dl><dt>%s</dt>" % day)
        out += ['<dd><a href="/search.php?keyword=%s" target="_blank">%s</a></dd>' % (t, t) for t in titles]
        out.append("</dl>")
    return "\n".join(out)


def calendar():
    out = []
    for n, (cls, titles) in enumerate(zip(CLASSES, schedule())):
        out.append('<dd class="%s"><ul>' % cls)
        for i, t in enumerate(titles):
            link = "/subject/%d%02d" % (n, i)
            out.append('<li><p><a href="%s" class="nav">%s</a></p>' % (link, t))
            out.append('<p><a href="%s" class="nav"><small><em>%s</em></small></a></p></li>' % (link, t))
        out.append("</ul></dd>")
    return "\n".join(out)


def search(keyword):
    # Every space-separated keyword must be in the title; "a|b" matches either part.
    words = [w.split("|") for w in keyword.split()]
    rows = []
    for title, path in lines("torrents.txt"):
        found = []
        for parts in words:
            hit = [p for p in parts if p and p.lower() in title.lower()]
            if not hit:
                break
            found += hit
        else:
            text = title.replace("&", "&amp;")
            for k in found:
                text = re.sub(re.escape(k.replace("&", "&amp;")),
                              lambda m: '<span class="keyword">%s</span>' % m.group(0), text, flags=re.I)
            rows.append('<tr><td class="ltext ttitle"><a href="%s" class="quick-down">下载</a>'
                        '<a href="/html/%d.html" target="_blank">%s</a></td></tr>' % (path, len(rows), text))
    return "<table>\n%s\n</table>" % "\n".join(rows)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "")).split(":")[0]
        body, kind = None, "text/html; charset=utf-8"
        if host == "bt.ktxp.com" and url.path == "/playbill.php":
            body = playbill()
        elif host == "bangumi.tv" and url.path == "/calendar":
            body = calendar()
        elif host == "bt.ktxp.com" and url.path == "/search.php":
            body = search(parse_qs(url.query).get("keyword", [""])[0])
        elif host == "blog.fenritec.example" and url.path == "/version.html":
            body = "<p>banben%sbanben</p>" % open(os.path.join(DATA, "version.txt")).read().strip()
        elif host == "fenritec.example" and url.path.endswith("/Episodes-recorder.rar"):
            body, kind = open(os.path.join(DATA, "Episodes-recorder.rar"), "rb").read(), "application/octet-stream"
        if body is None:
            self.send_error(404)
            return
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8118
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
