#!/usr/bin/env python3
"""A stand-in for the radio: speaks the clone protocol of README ("Clone protocol") on a serial port.

radio.py PORT send IMAGE [BAD]   clone out: sends IMAGE block by block (block BAD with a wrong sum)
radio.py PORT recv FILE [BAD]    clone in: stores the image it receives in FILE (answers NAK to block BAD)
Exits with 0 when every block went through."""
import os, select, sys, termios, tty

BLOCK, BLOCKS, ACK, NAK, TIMEOUT = 64, 1536, 0x06, 0x15, 10


def read(fd, count, timeout):
    data = b""
    while len(data) < count:
        if not select.select([fd], [], [], timeout)[0]:
            sys.exit("radio: time-out")
        data += os.read(fd, count - len(data))
    return data


port, mode, path = sys.argv[1:4]
bad = int(sys.argv[4]) if len(sys.argv) > 4 else -1
fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd, termios.TCSANOW)
if mode == "send":
    image = open(path, "rb").read()
    for n in range(BLOCKS):
        b = bytes([n >> 8, n & 255]) + image[n * BLOCK:(n + 1) * BLOCK]
        os.write(fd, b + bytes([(sum(b) + (n == bad)) & 255]))
        if read(fd, 1, TIMEOUT)[0] != ACK:
            sys.exit("radio: NAK for block %d" % n)
else:
    image = b""
    for n in range(BLOCKS):
        b = read(fd, BLOCK + 3, None if n == 0 else TIMEOUT)
        ok = b[0] * 256 + b[1] == n and b[-1] == sum(b[:-1]) & 255 and n != bad
        os.write(fd, bytes([ACK if ok else NAK]))
        if not ok:
            sys.exit("radio: bad block %d" % n)
        image += b[2:-1]
    open(path, "wb").write(image)
print("radio: %d blocks" % BLOCKS)
