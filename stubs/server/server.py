#!/usr/bin/env python3
"""Stand-in for the web services that Movie Collection calls (the real hosts cannot be reached here).

One local server on 127.0.0.1; each service lives under its own path prefix:
  /app   the program's own server: licence (always refuses) and the latest release.
  /tmdb  The Movie Database API v3 (/tmdb/3/...) and its images (/tmdb/t/p/<size>/<file>).
  /omdb  OMDb (/omdb/?i=, ?t=, ?s=).
  /mal   MyAnimeList API v2 (/mal/v2/anime...) and its images (/mal/cdn/...).
  /bing  Bing's image archive (/bing/HPImageArchive.aspx) and its images (/bing/th?id=...).
  /tvmaze TVMaze's schedule of a day (/tvmaze/schedule?country=&date=).
  /subsource SubSource: search a movie, its subtitles, a subtitle's zip (/subsource/api/...).
Every answer is computed from the request and data.json beside this file.
Usage: server.py [--port N]   (N = 0 picks a free port; the chosen port is printed on the first line)
"""
import argparse
import datetime
import io
import zipfile
import json
import os
import re
import struct
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8"))

ROUTES = []


def route(method, pattern):
    def register(handler):
        ROUTES.append((method, re.compile("^" + pattern + "$"), handler))
        return handler
    return register


@route("POST", "/app/api/license")
def license_(request, body):
    hardware_id = (body or {}).get("hardware_id")
    return 403, {"message": f"لایسنسی برای این دستگاه ({hardware_id}) ثبت نشده است."}


MISSING = []


@route("GET", "/app/api/ratings")
def ratings(request, body):
    wanted = request.query.get("imdb_ids", "").split(",")
    return 200, {"Response": True, "Movies": [r for r in DATA["ratings"] if r["ImdbId"] in wanted]}


@route("POST", "/app/api/movies/missing")
def missing_movie(request, body):
    MISSING.append((body or {}).get("imdb_id"))
    return 200, {"message": "ok", "missing": MISSING}


@route("GET", "/app/api/releases/latest")
def latest_release(request, body):
    releases = sorted(DATA["releases"], key=lambda r: [int(p) for p in r["version"].split(".")])
    return (200, releases[-1]) if releases else (404, {"message": "no release"})


# ---------------------------------------------------------------- TMDb
TMDB = DATA["tmdb"]
PEOPLE = {p["id"]: p for p in TMDB["people"]}


def person(person_id):
    p = PEOPLE[person_id]
    return {"id": p["id"], "name": p["name"], "profile_path": f"/person{p['id']}.png"}


def movie_base(m):
    return {"id": m["id"], "title": m["title"], "overview": m["overview"],
            "release_date": m["release_date"], "original_language": m["original_language"],
            "poster_path": f"/movie{m['id']}.png", "genre_ids": m["genre_ids"]}


def tv_base(t):
    return {"id": t["id"], "name": t["name"], "original_name": t["name"], "overview": t["overview"],
            "first_air_date": t["first_air_date"], "original_language": t["original_language"],
            "origin_country": t["origin_country"], "poster_path": f"/tv{t['id']}.png", "genre_ids": t["genre_ids"]}


def genres(kind, ids):
    return [g for g in TMDB["genres"][kind] if g["id"] in ids]


def credits(item):
    return {"cast": [person(i) for i in item["cast"]],
            "crew": [dict(person(i), job=j) for i, j in item["crew"]]}


def find(kind, item_id):
    return next((x for x in TMDB[kind] if x["id"] == int(item_id)), None)


def matches(text, query):
    return query.strip().lower() in text.lower()


def paged(results):
    return 200, {"results": results}


def not_found():
    return 404, {"status_code": 34, "status_message": "The resource you requested could not be found."}


@route("GET", "/tmdb/3/search/movie")
def tmdb_search_movie(request, body):
    year = request.query.get("year")
    return paged([movie_base(m) for m in TMDB["movies"] if matches(m["title"], request.query.get("query", ""))
                  and (not year or m["release_date"].startswith(year))])


@route("GET", "/tmdb/3/search/tv")
def tmdb_search_tv(request, body):
    year = request.query.get("first_air_date_year")
    return paged([tv_base(t) for t in TMDB["tv"] if matches(t["name"], request.query.get("query", ""))
                  and (not year or t["first_air_date"].startswith(year))])


@route("GET", "/tmdb/3/search/collection")
def tmdb_search_collection(request, body):
    return paged([{"id": c["id"], "name": c["name"]} for c in TMDB["collections"]
                  if matches(c["name"], request.query.get("query", ""))])


@route("GET", "/tmdb/3/find/(?P<external_id>[^/]+)")
def tmdb_find(request, body, external_id):
    return 200, {"movie_results": [movie_base(m) for m in TMDB["movies"] if m["imdb_id"] == external_id],
                 "tv_results": [tv_base(t) for t in TMDB["tv"] if t["imdb_id"] == external_id]}


@route("GET", "/tmdb/3/movie/(?P<movie_id>\d+)")
def tmdb_movie(request, body, movie_id):
    m = find("movies", movie_id)
    if not m:
        return not_found()
    collection = next((c for c in TMDB["collections"] if c["id"] == m.get("collection")), None)
    return 200, dict(movie_base(m), imdb_id=m["imdb_id"], runtime=m["runtime"], genres=genres("movie", m["genre_ids"]),
                     spoken_languages=[{"name": m["language"]}],
                     production_countries=[{"name": m["country"]}], credits=credits(m),
                     belongs_to_collection=collection and {"id": collection["id"], "name": collection["name"]},
                     release_dates={"results": [{"iso_3166_1": "US", "release_dates": [{"certification": m["certification"]}]}]})


@route("GET", "/tmdb/3/tv/(?P<tv_id>\d+)")
def tmdb_tv(request, body, tv_id):
    t = find("tv", tv_id)
    if not t:
        return not_found()
    return 200, dict(tv_base(t), episode_run_time=t["episode_run_time"], genres=genres("tv", t["genre_ids"]),
                     created_by=[person(i) for i in t["created_by"]], credits=credits(t),
                     external_ids={"imdb_id": t["imdb_id"]},
                     content_ratings={"results": [{"iso_3166_1": "US", "rating": t["content_rating"]}]})


def episodes(season):
    return [{"season_number": season["season_number"], "episode_number": n, "name": name, "overview": overview, "air_date": air}
            for n, (name, overview, air) in enumerate(season["episodes"], 1)]


@route("GET", "/tmdb/3/tv/(?P<tv_id>\d+)/season/(?P<season>\d+)")
def tmdb_season(request, body, tv_id, season):
    s = next((x for x in (find("tv", tv_id) or {}).get("seasons", []) if x["season_number"] == int(season)), None)
    return (200, {"name": s["name"], "season_number": s["season_number"], "episodes": episodes(s)}) if s else not_found()


@route("GET", "/tmdb/3/tv/(?P<tv_id>\d+)/season/(?P<season>\d+)/episode/(?P<episode>\d+)")
def tmdb_episode(request, body, tv_id, season, episode):
    status, s = tmdb_season(request, body, tv_id, season)
    e = [x for x in s.get("episodes", []) if x["episode_number"] == int(episode)] if status == 200 else []
    return (200, e[0]) if e else not_found()


@route("GET", "/tmdb/3/(?P<kind>movie|tv)/(?P<item_id>\d+)/(?P<what>images|translations)")
def tmdb_item_extra(request, body, kind, item_id, what):
    item = find("movies" if kind == "movie" else "tv", item_id)
    if not item:
        return not_found()
    if what == "images":
        return 200, {"id": item["id"], "posters": [{"file_path": f"/{kind}{item['id']}-{n}.png"} for n in range(1, 4)]}
    return 200, {"id": item["id"], "translations": [
        {"english_name": t["english_name"],
         "data": {"title": t.get("title", ""), "name": t.get("name", ""), "overview": t["overview"]}} for t in item["translations"]]}


@route("GET", "/tmdb/3/collection/(?P<collection_id>\d+)")
def tmdb_collection(request, body, collection_id):
    c = next((x for x in TMDB["collections"] if x["id"] == int(collection_id)), None)
    return (200, {"id": c["id"], "name": c["name"], "parts": [movie_base(find("movies", i)) for i in c["parts"]]}) if c else not_found()


@route("GET", "/tmdb/3/genre/(?P<kind>movie|tv)/list")
def tmdb_genres(request, body, kind):
    return 200, {"genres": TMDB["genres"][kind]}


@route("GET", "/tmdb/3/(?P<what>trending|discover)/(?P<kind>movie|tv)(/day|/week)?")
def tmdb_lists(request, body, what, kind):
    wanted = {int(g) for g in request.query.get("with_genres", "").split(",") if g}
    items = [x for x in TMDB["movies" if kind == "movie" else "tv"] if not wanted or wanted & set(x["genre_ids"])]
    return paged([(movie_base if kind == "movie" else tv_base)(x) for x in items])


def blank_png(width, height, color=(0xc0, 0xc0, 0xc0)):
    raw = b"".join(b"\0" + bytes(color) * width for _ in range(height))
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xffffffff)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


@route("GET", "/tmdb/t/p/(?P<size>\w+)/(?P<name>[^/]+)")
def tmdb_image(request, body, size, name):
    width = int(size[1:]) if size[1:].isdigit() else 500
    return 200, blank_png(width, width * 3 // 2)


# ---------------------------------------------------------------- OMDb
@route("GET", "/omdb/")
def omdb(request, body):
    q = request.query
    items = DATA["omdb"]
    if "i" in q:
        found = [m for m in items if m["imdbID"] == q["i"]]
    elif "t" in q or "s" in q:
        found = [m for m in items if matches(m["Title"], q.get("t") or q.get("s"))
                 and (not q.get("y") or m["Year"] == q["y"]) and (not q.get("type") or m["Type"] == q["type"])]
    else:
        return 200, {"Response": "False", "Error": "Incorrect IMDb ID."}
    if not found:
        return 200, {"Response": "False", "Error": "Movie not found!"}
    if "s" in q:
        return 200, {"Response": "True", "totalResults": str(len(found)), "Search": [
            {"Title": m["Title"], "Year": m["Year"], "imdbID": m["imdbID"], "Type": m["Type"],
             "Poster": f"http://{request.headers['Host']}/tmdb/t/p/w300/{m['imdbID']}.png"} for m in found]}
    return 200, dict(found[0], Response="True", Poster=f"http://{request.headers['Host']}/tmdb/t/p/w300/{found[0]['imdbID']}.png")


# ---------------------------------------------------------------- MyAnimeList
def mal_picture(anime_id, n=1):
    base = f"https://cdn.myanimelist.net/images/anime/{anime_id}/{n}"
    return {"medium": base + ".jpg", "large": base + "l.jpg"}


def mal_anime(anime, fields):
    item = {"id": anime["id"], "title": anime["title"], "main_picture": mal_picture(anime["id"])}
    for field in fields:
        if field in anime:
            item[field] = anime[field]
    if "pictures" in fields:
        item["pictures"] = [mal_picture(anime["id"], n) for n in range(1, 4)]
    return item


@route("GET", "/mal/v2/anime")
def mal_search(request, body):
    query = request.query.get("q", "")
    if len(query) < 3:
        return 400, {"error": "invalid q"}
    fields = request.query.get("fields", "").split(",")
    return 200, {"data": [{"node": mal_anime(a, fields)} for a in DATA["mal"] if matches(a["title"], query)]}


@route("GET", "/mal/v2/anime/(?P<anime_id>\d+)")
def mal_details(request, body, anime_id):
    anime = next((a for a in DATA["mal"] if a["id"] == int(anime_id)), None)
    if not anime:
        return 404, {"error": "not_found"}
    return 200, mal_anime(anime, request.query.get("fields", "").split(","))


@route("GET", "/mal/cdn/images/.*")
def mal_image(request, body):
    return 200, blank_png(225, 320)


# ---------------------------------------------------------------- Bing image archive
@route("GET", "/bing/HPImageArchive.aspx")
def bing_archive(request, body):
    start, count = int(request.query.get("idx", 0)), int(request.query.get("n", 8))
    images = [{"url": f"/th?id=OHR.Image{i}_1920x1080.jpg", "urlbase": f"/th?id=OHR.Image{i}", "title": b["title"],
               "copyright": b["copyright"], "copyrightlink": f"https://www.bing.com/search?q={b['title'].replace(' ', '+')}"}
              for i, b in enumerate(DATA["bing"])][start:start + count]
    return 200, {"images": images}


@route("GET", "/bing/th")
def bing_image(request, body):
    index = int(re.search(r"Image(\d+)", request.query.get("id", "")).group(1))
    return 200, blank_png(320, 180, tuple(DATA["bing"][index]["color"]))


# ---------------------------------------------------------------- TVMaze
@route("GET", "/tvmaze/schedule")
def tvmaze_schedule(request, body):
    date = datetime.date.fromisoformat(request.query.get("date") or datetime.date.today().isoformat())
    day = date.strftime("%A")
    episodes = []
    for show in DATA["tvmaze"]:
        if day not in show["days"]:
            continue
        number = date.timetuple().tm_yday
        episodes.append({"id": show["id"] * 1000 + number, "name": f"Episode {number}", "season": date.year - int(show["premiered"][:4]) + 1,
                         "number": number, "airdate": date.isoformat(), "airtime": show["time"], "runtime": show["runtime"],
                         "show": {"id": show["id"], "name": show["name"], "type": show["type"], "status": show["status"],
                                  "premiered": show["premiered"], "schedule": {"time": show["time"], "days": show["days"]},
                                  "network": {"name": show["network"]}, "externals": {"imdb": show["imdb"]}}})
    return 200, episodes


# ---------------------------------------------------------------- SubSource
@route("GET", "/subsource/api/searchMovie")
def subsource_search(request, body):
    query = request.query.get("query", "")
    found = [{k: m[k] for k in ("title", "releaseYear", "type", "linkName")} for m in DATA["subsource"] if matches(m["title"], query)]
    return 200, {"success": True, "found": found}


@route("GET", "/subsource/api/getMovie")
def subsource_movie(request, body):
    movie = next((m for m in DATA["subsource"] if m["linkName"] == request.query.get("movieName")), None)
    if not movie:
        return 404, {"success": False}
    return 200, {"success": True, "subs": [{k: s[k] for k in ("subId", "lang", "langCode", "releaseName")} for s in movie["subs"]]}


@route("GET", "/subsource/api/downloadSub/(?P<sub_id>\d+)")
def subsource_download(request, body, sub_id):
    sub = next((s for m in DATA["subsource"] for s in m["subs"] if s["subId"] == int(sub_id)), None)
    if not sub:
        return 404, {"success": False}
    data = io.BytesIO()
    with zipfile.ZipFile(data, "w") as archive:
        archive.writestr(sub["releaseName"] + ".srt", sub["text"])
    return 200, data.getvalue()


class Handler(BaseHTTPRequestHandler):
    def _handle(self, method):
        url = urlparse(self.path)
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length else b""
        try:
            body = json.loads(raw) if raw else None
        except ValueError:
            body = None
        self.query = {k: v[-1] for k, v in parse_qs(url.query).items()}
        for route_method, pattern, handler in ROUTES:
            match = pattern.match(url.path)
            if route_method == method and match:
                status, payload = handler(self, body, **match.groupdict())
                break
        else:
            status, payload = 404, {"message": "not found"}
        if isinstance(payload, bytes):
            data, kind = payload, "image/png" if payload[:4] == b"\x89PNG" else "application/zip"
        else:
            data, kind = json.dumps(payload, ensure_ascii=False).encode("utf-8"), "application/json; charset=utf-8"
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        # Each answer ends its connection, so the client never sends on one that the server has closed.
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self._handle("GET")

    def do_POST(self):
        self._handle("POST")

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8765)
    server = ThreadingHTTPServer(("127.0.0.1", parser.parse_args().port), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
