#!/usr/bin/env python3
"""Stand-in for the radio, for tests and tries: it answers the programming software on a serial
line (one end of a pseudo-terminal pair made by socat) and keeps the records written to it in its
own memory file.

    python3 stubs/radio.py SERIAL_DEVICE MEMORY_FILE

Frames from the program: type (1 byte), record code (1), length (2, little endian), the bytes, and
a check (the low byte of the sum of all bytes before it). Types: 'W' writes a record, 'R' reads
one, 'G' is a GPS data report request. A write or a report is answered ACK (0x06); a read with a
'D' frame of the same layout holding the record. A record it does not hold, or a frame whose check
fails, is answered NAK (0x15).
"""
import os
import struct
import sys
import tty

ACK, NAK = b"\x06", b"\x15"


def load(path):
    records = {}
    if os.path.exists(path):
        data = open(path, "rb").read()
        at = 0
        while at + 3 <= len(data):
            code, length = struct.unpack_from("<BH", data, at)
            records[code] = data[at + 3:at + 3 + length]
            at += 3 + length
    return records


def save(path, records):
    with open(path + ".new", "wb") as f:
        for code in sorted(records):
            f.write(struct.pack("<BH", code, len(records[code])) + records[code])
    os.replace(path + ".new", path)


def read_exactly(fd, n):
    data = b""
    while len(data) < n:
        chunk = os.read(fd, n - len(data))
        if not chunk:
            raise EOFError
        data += chunk
    return data


def frame(kind, code, body):
    head = struct.pack("<cBH", kind, code, len(body)) + body
    return head + bytes([sum(head) & 0xFF])


def main(device, memory):
    records = load(memory)
    fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    while True:
        try:
            head = read_exactly(fd, 4)
            kind, code, length = struct.unpack("<cBH", head)
            body = read_exactly(fd, length)
            check = read_exactly(fd, 1)[0]
        except (EOFError, OSError):
            return
        if sum(head + body) & 0xFF != check:
            os.write(fd, NAK)
        elif kind == b"W":
            records[code] = body
            save(memory, records)
            os.write(fd, ACK)
        elif kind == b"R":
            os.write(fd, frame(b"D", code, records[code]) if code in records else NAK)
        elif kind == b"G":
            os.write(fd, ACK)
        else:
            os.write(fd, NAK)


if __name__ == "__main__":
    main(sys.argv[1], sys.argv[2])
