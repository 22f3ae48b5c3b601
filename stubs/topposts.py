# Stand-in for the site's top-posts page, as an HTTP proxy: topposts.py PORT POSTS
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        rows = []
        with open(sys.argv[2], encoding="utf-8") as f:
            for i, line in enumerate(f.read().splitlines(), 1):
                url, title, views, replies, time, blog, author = line.split("\t")
                rows.append(f'{i}· <a id="p{i}" href="{url}" target="_blank">{title}</a>&nbsp;'
                            f'<span class="c">(阅读:{views}) (评论:{replies}) ({time})</span>\n'
                            f'</td>\n<td height="20">\n<a id="a{i}" href="{blog}">{author}</a>\n')
        self.send_response(200)
        self.end_headers()
        self.wfile.write("".join(rows).encode())


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
