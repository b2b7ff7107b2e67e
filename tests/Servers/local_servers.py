"""Mail and file servers on 127.0.0.1 for the tests (Debian: python3-aiosmtpd, python3-pyftpdlib).

  local_servers.py smtp FOLDER USER PASSWORD none|implicit|starttls [CERT KEY]
  local_servers.py ftp FOLDER USER PASSWORD

Prints "PORT n" once it listens on a free port, and stops when its standard input closes. The SMTP
server asks for a login (AUTH PLAIN/LOGIN) before it takes mail and writes each mail it takes to
FOLDER as n.eml, the envelope's recipients first ("X-Rcpt: ..." lines). The FTP server lets USER
write to FOLDER.
"""
import logging
import os
import socket
import ssl
import sys
import threading
import warnings

# The servers' own notes (login without TLS on the plain server, each session) stay out of the
# tests' output.
warnings.filterwarnings("ignore")
logging.disable(logging.CRITICAL)


def free_port():
    s = socket.socket()
    s.bind(("127.0.0.1", 0))
    port = s.getsockname()[1]
    s.close()
    return port


def wait_for_stdin_close(stop):
    def run():
        sys.stdin.read()
        stop()
        os._exit(0)
    threading.Thread(target=run, daemon=True).start()


def smtp(folder, user, password, security, cert=None, key=None):
    from aiosmtpd.controller import Controller
    from aiosmtpd.smtp import AuthResult

    class Handler:
        count = 0

        async def handle_DATA(self, server, session, envelope):
            Handler.count += 1
            head = "".join("X-Rcpt: %s\r\n" % r for r in envelope.rcpt_tos)
            path = os.path.join(folder, "%d.eml" % Handler.count)
            with open(path + ".part", "wb") as f:
                f.write(head.encode() + envelope.original_content)
            os.rename(path + ".part", path)
            return "250 OK"

    def authenticator(server, session, envelope, mechanism, auth_data):
        ok = auth_data.login.decode() == user and auth_data.password.decode() == password
        return AuthResult(success=ok, handled=False)

    context = None
    if security != "none":
        context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
        context.load_cert_chain(cert, key)
    port = free_port()
    kwargs = dict(hostname="127.0.0.1", port=port, authenticator=authenticator,
                  auth_required=True, auth_require_tls=(security == "starttls"))
    if security == "implicit":
        kwargs["ssl_context"] = context
    elif security == "starttls":
        kwargs["tls_context"] = context
        kwargs["require_starttls"] = True
    controller = Controller(Handler(), **kwargs)
    controller.start()
    print("PORT %d" % port, flush=True)
    wait_for_stdin_close(controller.stop)
    threading.Event().wait()


def ftp(folder, user, password):
    from pyftpdlib.authorizers import DummyAuthorizer
    from pyftpdlib.handlers import FTPHandler
    from pyftpdlib.servers import FTPServer

    authorizer = DummyAuthorizer()
    authorizer.add_user(user, password, folder, perm="elradfmwM")
    handler = FTPHandler
    handler.authorizer = authorizer
    server = FTPServer(("127.0.0.1", 0), handler)
    print("PORT %d" % server.socket.getsockname()[1], flush=True)
    wait_for_stdin_close(server.close_all)
    server.serve_forever()


if __name__ == "__main__":
    if sys.argv[1] == "smtp":
        smtp(*sys.argv[2:])
    else:
        ftp(*sys.argv[2:])
