#!/usr/bin/python3
"""Starts Debian's aiosmtpd (python3-aiosmtpd) as the mail server the program sends to.

Not a mail server of its own: it runs aiosmtpd's SMTP server with its Mailbox handler (each
message that arrives is stored as a file in <maildir>/new) and sets what aiosmtpd's command
line cannot:
  --tls CERT KEY        offer STARTTLS, admitting TLS 1.0 as well, because Mono's
                        System.Net.Mail.SmtpClient (EnableSsl, CreateMessageWithAttachment)
                        negotiates only TLS 1.0;
  --login USER PASSWORD the one account AUTH accepts (AUTH is offered after STARTTLS).
Without --tls it is what `python3 -m aiosmtpd -n -c aiosmtpd.handlers.Mailbox <maildir>` gives.

Usage: smtp_server.py <host>:<port> <maildir> [--tls CERT KEY] [--login USER PASSWORD]
"""
import argparse
import ssl
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("listen")
    parser.add_argument("maildir")
    parser.add_argument("--tls", nargs=2, metavar=("CERT", "KEY"))
    parser.add_argument("--login", nargs=2, metavar=("USER", "PASSWORD"))
    args = parser.parse_args()
    host, port = args.listen.rsplit(":", 1)

    options = {}
    if args.tls:
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.minimum_version = ssl.TLSVersion.TLSv1
        context.set_ciphers("DEFAULT:@SECLEVEL=0")
        context.load_cert_chain(args.tls[0], args.tls[1])
        options.update(tls_context=context, require_starttls=False)
    if args.login:
        account = (args.login[0].encode(), args.login[1].encode())

        def authenticator(server, session, envelope, mechanism, auth_data):
            ok = (auth_data.login, auth_data.password) == account
            return AuthResult(success=ok, handled=False, auth_data=auth_data)

        options.update(authenticator=authenticator)

    controller = Controller(Mailbox(args.maildir), hostname=host, port=int(port), **options)
    controller.start()
    print("mail server (aiosmtpd) on %s:%s storing mail in %s/new" % (host, port, args.maildir), flush=True)
    threading.Event().wait()


if __name__ == "__main__":
    main()
