#!/usr/bin/env python3
# Stand-in for the RDS encoder device (not the real product): answers each UECP frame
# it gets with a message acknowledgement (MEC 0x18), over UDP or over a pseudo-terminal
# linked as /dev/ttyUSB<n>, and prints each frame and the code it answered.
#
#   encoder.py udp 127.0.0.1 5000
#   encoder.py serial 0          (links /dev/ttyUSB0; start RdsManager with ttyioctl.so)
import os, pty, socket, sys, tty

MA = 0x18
sqc = 0


def crc(data):
    c = 0xFFFF
    for b in data:
        c = (((c >> 8) | (c << 8)) ^ b) & 0xFFFF
        c ^= (c & 0xFF) >> 4
        c ^= ((c << 12) ^ ((c & 0xFF) << 5)) & 0xFFFF
    c ^= 0xFFFF
    return bytes([c >> 8, c & 0xFF])


def answer(frame):
    """frame: address (2), sequence, length, MEC and data, CRC (2); unstuffed."""
    global sqc
    ok = len(frame) >= 6 and crc(frame[:-2]) == frame[-2:]
    code = 0 if ok else 1
    print("<- %s  answer %d" % (frame.hex(" ").upper(), code), flush=True)
    body = bytes([MA, code, frame[2] if len(frame) > 2 else 0])
    reply = bytes(frame[:2] if len(frame) >= 2 else b"\0\0") + bytes([sqc, len(body)]) + body
    sqc = (sqc + 1) & 0xFF
    return reply + crc(reply)


def stuff(data):
    out = bytearray([0xFE])
    for b in data:
        out += bytes([0xFD, b - 0xFD]) if b >= 0xFD else bytes([b])
    return bytes(out + b"\xFF")


def unstuff(data):
    out, i = bytearray(), 0
    while i < len(data):
        if data[i] == 0xFD and i + 1 < len(data):
            out.append(0xFD + data[i + 1])
            i += 2
        else:
            out.append(data[i])
            i += 1
    return bytes(out)


def udp(host, port):
    s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    s.bind((host, int(port)))
    print("encoder on udp %s:%s" % (host, port), flush=True)
    while True:
        data, peer = s.recvfrom(4096)
        s.sendto(answer(data), peer)


def serial(n):
    master, slave = pty.openpty()
    tty.setraw(slave)
    link = "/dev/ttyUSB%s" % n
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("encoder on %s (%s)" % (link, os.ttyname(slave)), flush=True)
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 4096)
            while 0xFF in buf:
                end = buf.index(0xFF)
                start = buf.find(0xFE, 0, end)
                frame, buf = bytes(buf[start + 1:end]), buf[end + 1:]
                if start >= 0:
                    os.write(master, stuff(answer(unstuff(frame))))
    finally:
        os.remove(link)


if __name__ == "__main__":
    if len(sys.argv) == 4 and sys.argv[1] == "udp":
        udp(sys.argv[2], sys.argv[3])
    elif len(sys.argv) == 3 and sys.argv[1] == "serial":
        serial(sys.argv[2])
    else:
        sys.exit("usage: encoder.py udp HOST PORT | encoder.py serial N")
