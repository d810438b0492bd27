#!/usr/bin/env python3
"""Stand-in for the update site updates.example that Forms/dlgCheckForUpdates.cs asks.

It answers from the files beside it:
  /check-for-updates.php  -> version.txt (the latest version, "major.minor.revision")
  /get-release-notes.php  -> release-notes.html (<b>, </b> and <br /> are what the dialog converts)
  /get-installer.php      -> the stand-in installer built from Installer/ (globals.sUpdateURL)
Query strings are logged and otherwise ignored.  Absolute-form request URIs are accepted too.

Usage: python3 site.py [--port 80] [--bind 127.0.0.1]
"""
import argparse
import os
import subprocess
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
INSTALLER_PROJECT = os.path.join(HERE, "Installer", "Installer.csproj")
INSTALLER = os.path.join(HERE, "Installer", "bin", "Release", "net48", "timesheets_update_install.exe")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        sPath = urlsplit(self.path).path
        if sPath == "/check-for-updates.php":
            self.send(open(os.path.join(HERE, "version.txt"), "rb").read().strip(), "text/plain")
        elif sPath == "/get-release-notes.php":
            self.send(open(os.path.join(HERE, "release-notes.html"), "rb").read(), "text/html")
        elif sPath == "/get-installer.php":
            self.send(open(INSTALLER, "rb").read(), "application/octet-stream")
        else:
            self.send_error(404)

    def send(self, data, sType):
        self.send_response(200)
        self.send_header("Content-Type", sType)
        # The dialog sizes its download buffer from Content-Length.
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        try:
            self.wfile.write(data)
        except (BrokenPipeError, ConnectionResetError):
            pass  # the dialog's first download request only reads the headers


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--port", type=int, default=80)
    parser.add_argument("--bind", default="127.0.0.1")
    args = parser.parse_args()
    if not os.path.exists(INSTALLER):
        subprocess.run(["dotnet", "build", "-c", "Release", "-v", "q", INSTALLER_PROJECT], check=True)
    server = ThreadingHTTPServer((args.bind, args.port), Handler)
    print("update site on http://%s:%d/ serving %s" % (args.bind, server.server_port, INSTALLER), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
