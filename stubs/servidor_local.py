"""Stand-in for the update server and the public-address service, bound to 127.0.0.1 only.

GET /ip answers the caller's own address as text. Any other path is served from the publication
folder (--carpeta), which holds Version.txt and Fichar.zip.
"""
import argparse
import functools
import http.server


class Manejador(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path != "/ip":
            return super().do_GET()
        cuerpo = self.client_address[0].encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)


if __name__ == "__main__":
    argumentos = argparse.ArgumentParser()
    argumentos.add_argument("--puerto", type=int, default=8765)
    argumentos.add_argument("--carpeta", default="stubs/publicacion")
    opciones = argumentos.parse_args()
    manejador = functools.partial(Manejador, directory=opciones.carpeta)
    http.server.ThreadingHTTPServer(("127.0.0.1", opciones.puerto), manejador).serve_forever()
