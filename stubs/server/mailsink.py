#!/usr/bin/env python3
# Stand-in for the mail server that MailSender (src/Lib/TALVITOR/BLLClient/MailSender.cs) sends the e-mail
# check code through: a minimal SMTP receiver that accepts every message and stores it as a .eml file
# in the given folder instead of delivering it.
# Usage: mailsink.py HOST PORT FOLDER
import os
import socketserver
import sys
import time


class SmtpHandler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode("ascii"))
        self.wfile.flush()

    def handle(self):
        self.reply("220 localhost mail stand-in")
        sender, recipients = "", []
        while True:
            raw = self.rfile.readline()
            if not raw:
                return
            command = raw.decode("utf-8", "replace").strip()
            verb = command[:4].upper()
            if verb in ("HELO", "EHLO"):
                self.reply("250 localhost")
            elif verb == "MAIL":
                sender, recipients = command[10:].strip(), []
                self.reply("250 OK")
            elif verb == "RCPT":
                recipients.append(command[8:].strip())
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                while True:
                    data = self.rfile.readline()
                    if not data or data in (b".\r\n", b".\n"):
                        break
                    lines.append(data[1:] if data.startswith(b"..") else data)
                name = "%d-%d.eml" % (int(time.time() * 1000), os.getpid())
                with open(os.path.join(self.server.folder, name), "wb") as f:
                    f.write(("X-Sender: %s\r\nX-Recipients: %s\r\n" % (sender, ", ".join(recipients))).encode("utf-8"))
                    f.writelines(lines)
                self.reply("250 OK stored " + name)
            elif verb == "RSET":
                sender, recipients = "", []
                self.reply("250 OK")
            elif verb == "NOOP":
                self.reply("250 OK")
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            else:
                self.reply("502 Command not implemented")


class SmtpServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    host, port, folder = sys.argv[1], int(sys.argv[2]), sys.argv[3]
    os.makedirs(folder, exist_ok=True)
    server = SmtpServer((host, port), SmtpHandler)
    server.folder = folder
    server.serve_forever()
