# Stand-in for the Federal Reserve directory server (www.fededirectory.frb.org) that UpdateABA
# downloads from: serves the sample fpddir.txt and FedACHdir.txt of this folder over HTTPS on
# 127.0.0.1:443. Point the host name here with "127.0.0.1 www.fededirectory.frb.org" in /etc/hosts.
# A throwaway self-signed certificate (cert.pem, key.pem; not committed) is made here if missing.
import http.server, os, ssl, subprocess

HERE = os.path.dirname(os.path.abspath(__file__))
FILES = {'/fpddir.txt': 'fpddir.txt', '/FedACHdir.txt': 'FedACHdir.txt'}


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path not in FILES:
            self.send_error(404)
            return
        with open(os.path.join(HERE, FILES[self.path]), 'rb') as f:
            # The comment lines at the top of a sample file are not part of the directory.
            body = b''.join(line for line in f if not line.startswith(b'#'))
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


cert, key = os.path.join(HERE, 'cert.pem'), os.path.join(HERE, 'key.pem')
if not os.path.exists(cert) or not os.path.exists(key):
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650',
                    '-subj', '/CN=www.fededirectory.frb.org', '-keyout', key, '-out', cert], check=True, capture_output=True)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)
server = http.server.ThreadingHTTPServer(('127.0.0.1', 443), Handler)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
