#!/usr/bin/python3 -Xutf8
# Stand-in for the receiving FTP server that 서버데이터 수집 downloads from (README "Stand-ins"):
# Debian's pyftpdlib serving one folder read-only on 127.0.0.1 to one user, speaking the Korean
# code page (cp949) on the wire as that server does, so Korean file names reach the program.
# Usage: serve.py FOLDER PORT USER PASSWORD   (port 0 takes a free one); prints the port once it listens.
# -Xutf8: the folder's names are UTF-8 on disk whatever the locale (the program runs in ko_KR.EUC-KR).
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class KoreanHandler(FTPHandler):
    def decode(self, data):
        return data.decode('cp949', self.unicode_errors)

    def push(self, s):
        super(FTPHandler, self).push(s.encode('cp949', self.unicode_errors))

    def push_dtp_data(self, data, isproducer=False, file=None, cmd=None):
        if cmd == 'NLST':
            data = data.decode('utf8').encode('cp949', self.unicode_errors)
        FTPHandler.push_dtp_data(self, data, isproducer, file, cmd)


folder, port, user, password = sys.argv[1:5]
authorizer = DummyAuthorizer()
authorizer.add_user(user, password, folder, perm='elr')
KoreanHandler.authorizer = authorizer
server = FTPServer(('127.0.0.1', int(port)), KoreanHandler)
print(server.address[1], flush=True)
server.serve_forever()
