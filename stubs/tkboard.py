#!/usr/bin/env python3
"""Stand-in for the AT32F413 HMI4.0 touch-key board (a device, not here).

Serves a pseudo-terminal as a serial port under a name that Mono's SerialPort.GetPortNames()
lists (a symlink, /dev/ttyUSB0 by default) and answers the board's protocol as FrmMain.cs reads it:
the host sends 'i', cmd, 0x00, cmd; the board answers 'i', cmd, len, data, checksum, where
checksum = (cmd + len + every data byte) mod 256.
  0x81: len 1, the channel count N.
  0x82 / 0x83 / 0x84: len 2N, each channel's sample / filter / baseline, 16-bit big-endian.
Values are computed when asked: a steady baseline per channel, samples with a little noise and
a touch bump that comes and goes, the filter a running average of the last samples.

    python3 stubs/tkboard.py [channels] [--port /dev/ttyUSB0]      (as root, to write /dev)
"""
import argparse, math, os, pty, random, signal, sys, time, tty
from collections import deque

parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
parser.add_argument("channels", type=int, nargs="?", default=6)
parser.add_argument("--port", default="/dev/ttyUSB0")
args = parser.parse_args()
n = args.channels

baseline = [1000 + 50 * ch for ch in range(n)]
history = [deque(maxlen=8) for _ in range(n)]


def sample(ch):
    # each channel is touched for 2 s in turn, rising and falling like a finger on the key
    phase = (time.monotonic() / 2.0 - ch) % n
    bump = 300 * math.sin(math.pi * phase) if phase < 1 else 0
    return int(baseline[ch] + bump + random.randint(-5, 5))


def frame(cmd, values):
    data = bytes(values)
    return bytes([ord("i"), cmd, len(data)]) + data + bytes([(cmd + len(data) + sum(data)) % 256])


def words(values):
    return [b for v in values for b in (v >> 8 & 0xFF, v & 0xFF)]


def answer(cmd):
    if cmd == 0x81:
        return frame(cmd, [n])
    if cmd == 0x82:
        for ch in range(n):
            history[ch].append(sample(ch))
        return frame(cmd, words(h[-1] for h in history))
    if cmd == 0x83:
        return frame(cmd, words(int(sum(h) / len(h)) if h else b for h, b in zip(history, baseline)))
    if cmd == 0x84:
        return frame(cmd, words(baseline))
    return None


signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(args.port):
    os.remove(args.port)
os.symlink(os.ttyname(slave), args.port)
print("TK board stand-in: %d channels on %s (%s)" % (n, args.port, os.ttyname(slave)), flush=True)

buf = b""
try:
    while True:
        buf += os.read(master, 64)
        while len(buf) >= 4:
            if buf[0] != ord("i"):
                buf = buf[1:]
                continue
            reply = answer(buf[1])
            buf = buf[4:]
            if reply:
                os.write(master, reply)
except KeyboardInterrupt:
    pass
finally:
    os.remove(args.port)
