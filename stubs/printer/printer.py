#!/usr/bin/env python3
"""Printer stand-in: plays the printer on the far end of a serial line, for the program and its
tests on a machine without the device. socat joins a pseudo-terminal to its standard input and
output:

    socat pty,raw,echo=0,link=PORT EXEC:"python3 stubs/printer/printer.py BLOCKFILE esc|tsc VERSION PORT"

BLOCKFILE holds the printer's 256-byte parameter block (a fresh printer's block is written when
it is missing). VERSION is the firmware version as three digits, e.g. 200 (150 and up: five
density levels). PORT is held open while the stand-in runs, so socat does not end when the
program closes the port."""
import os
import sys


def checksum(block):
    return sum(block[:254])


def fresh_block():
    block = bytearray(256)
    block[0] = 0x78
    block[4] = 0  # baud rate: index 0 of 9600..115200
    block[34] = 2  # print density 2
    block[70], block[71] = 0x20, 0x03  # label length 100 mm, stored as 800
    block[76] = 0  # print type: thermal
    block[83] = 1  # label auto-position at power on: enabled
    total = checksum(block)
    block[254], block[255] = total % 256, total // 256
    return bytes(block)


def main():
    block_file, protocol, version, port = sys.argv[1], sys.argv[2], int(sys.argv[3]), sys.argv[4]
    hold = os.open(port, os.O_RDWR | os.O_NOCTTY)
    if not os.path.exists(block_file):
        with open(block_file, 'wb') as f:
            f.write(fresh_block())
    digits = (version // 100, version // 10 % 10, version % 10)

    def send(data):
        os.write(1, data)

    def send_block(_):
        with open(block_file, 'rb') as f:
            send(f.read())

    def store_block(block):
        total = checksum(block)
        if block[0] == 0x78 and block[254] == total % 256 and block[255] == total // 256:
            with open(block_file, 'wb') as f:
                f.write(block)

    if protocol == 'esc':
        # The program reads the ESC version's digits at indexes 1, 3, 4, 6 and 7.
        commands = [(b'\x1d\x49\x41', 0, lambda _: send(b'V%d.%d%d.00' % digits)),
                    (b'\x12\x62', 0, send_block),
                    (b'\x12\x63', 256, store_block)]
    else:
        commands = [(b'ZZZGETVERSION\r\n', 0, lambda _: send(bytes(digits))),
                    (b'ZZZCR\n', 0, send_block),
                    (b'ZZZCW ', 256, store_block)]

    received = bytearray()
    while True:
        data = os.read(0, 4096)
        if not data:
            break
        received += data
        while received:
            used = 1  # a byte that starts no known command is ignored
            for command, size, answer in commands:
                if received[:len(command)] == command[:len(received)]:
                    used = len(command) + size if len(received) >= len(command) + size else 0
                    if used:
                        answer(bytes(received[len(command):used]))
                    break
            if not used:
                break
            del received[:used]
    os.close(hold)


if __name__ == '__main__':
    main()
