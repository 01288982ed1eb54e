#!/usr/bin/env python3
"""Stand-in for the test jig, the serial fixture that powers the TSM20 touch chip through relays,
talks to it over I2C and streams its touch data. It opens a pseudo-terminal as the jig's serial
port, links it under the name given (Mono lists /dev/ttyUSB* among its ports), and answers each
frame '$' + code + data + '#' from its own state: relays, the chip's registers, the jig settings
and the monitoring streams. Run it with ptyioctl.so preloaded into mono (see README)."""
import argparse
import math
import os
import select
import signal
import sys
import time
import tty

ADDRS = list(range(0x00, 0x10)) + list(range(0x11, 0x1B)) + list(range(0x1C, 0x3B)) + [0x3E, 0x3F] + list(range(0x50, 0x57))
POWER_ON = {0x00: 0x20, 0x01: 0x5A, 0x02: 0xFF, 0x03: 0xFF, 0x04: 0x0F, 0x3F: 0x0A}
KEEP = {0x04: 0x0F, 0x3E: 0xF0}  # the bits these registers keep; the others read back 0
VDD, I2C, I2C_EN, NEW_JIG = 0x02, 0x04, 0x10, 0x80
CH_CNT = 20


class Jig:
    def __init__(self):
        self.relay = 0
        self.regs = {}
        self.reset()
        self.speed = 400
        self.i2c_addr = 0x5A
        self.interval = 100
        self.touch = self.details = False
        self.dimming = 0
        self.start = time.time()

    def reset(self):
        self.regs = {a: POWER_ON.get(a, 0x00) for a in ADDRS}

    def powered(self):
        return self.relay & (VDD | I2C | I2C_EN) == VDD | I2C | I2C_EN

    def write_reg(self, addr, val):
        self.regs[addr] = val & KEEP.get(addr, 0xFF)
        return self.regs[addr]

    def answer(self, code, data):
        """The reply frames to one command."""
        if code == "HW":
            self.relay = int(data, 16)
            return ["$HW#"]
        if code == "HR":
            return ["$HR%02X#" % (self.relay | NEW_JIG)]
        if code in ("TR", "TB"):
            if not self.powered():
                return ["$%sFF#" % code]
            addrs = [data[i:i + 2] for i in range(2, len(data), 2)]
            return ["$%s%02X%s#" % (code, len(addrs), "".join(a + "%02X" % self.regs.get(int(a, 16), 0) for a in addrs))]
        if code == "TW":
            pairs = [(data[i:i + 2], int(data[i + 2:i + 4], 16)) for i in range(2, len(data), 4)]
            fail = ""
            for addr, val in pairs:
                back = self.write_reg(int(addr, 16), val) if self.powered() else 0xFF
                if back != val and not fail:
                    fail = "F%s%02X%02X" % (addr, val, back)
            return ["$TW%s#" % (fail or "S")]
        if code == "OR":
            return ["$OR%s%02X#" % (data, self.regs.get(int(data, 16), 0) if self.powered() else 0xFF)]
        if code == "OW":
            if self.powered():
                self.write_reg(int(data[0:2], 16), int(data[2:4], 16))
            return ["$OW#"]
        if code in ("RS", "RH"):
            self.reset()
            return ["$%s#" % code]
        if code == "LD":
            self.dimming = int(data, 16)
            return ["$LD#"]
        if code == "SL":
            return ["$SL%s#" % data]
        if code == "FV":
            return ["$FVV1.0020261201TSM20#"]
        if code == "LV":
            return ["$LV1.03#"]
        if code in ("SR", "SW"):
            if code == "SW":
                self.speed = int(data, 16)
            return ["$%s%04X#" % (code, self.speed)]
        if code in ("AR", "AW"):
            if code == "AW":
                self.i2c_addr = int(data, 16)
            return ["$%s%02X#" % (code, self.i2c_addr)]
        if code in ("IR", "IW"):
            if code == "IW":
                self.interval = int(data, 16)
            return ["$%s%04X#" % (code, self.interval)]
        if code == "TM":
            self.touch = data == "1"
        elif code == "TD":
            self.details = data == "1"
        return []

    def levels(self, now):
        """Touch level 0..3 of each channel: a touch that moves one channel a second."""
        pos = int(now - self.start) % CH_CNT
        enabled = self.regs[0x02] | self.regs[0x03] << 8 | (self.regs[0x04] & 0x0F) << 16
        return [max(0, 3 - abs(ch - pos)) if enabled >> ch & 1 else 0 for ch in range(CH_CNT)]

    def scan(self, now):
        """One monitoring scan: a TM frame and the 21 TD frames, as switched on."""
        if not self.powered():
            return []
        frames = []
        lv = self.levels(now)
        if self.touch:
            frames.append("$TM%s#" % "".join("%02X" % sum(lv[i * 4 + j] << (j * 2) for j in range(4)) for i in range(5)))
        if self.details:
            for ch in range(CH_CNT + 1):
                ref = 3000 + ch * 10
                sen = ref - (lv[ch] * 60 if ch < CH_CNT else 0) + int(4 * math.sin(now * 3 + ch))
                per = min(255, max(0, round((ref - sen) * 100.0 / ref / 0.05)))
                frames.append("$TD%02X%04X%04X%02X#" % (ch, sen, ref, per))
        return frames


def main():
    ap = argparse.ArgumentParser(description=__doc__)
    ap.add_argument("--link", default="/dev/ttyUSB0", help="name the pseudo-terminal is linked under")
    args = ap.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    print(args.link, flush=True)

    jig = Jig()
    buf = ""
    next_scan = time.time()
    try:
        while True:
            monitoring = jig.touch or jig.details
            wait = max(0.0, next_scan - time.time()) if monitoring else 0.5
            if select.select([master], [], [], wait)[0]:
                buf += os.read(master, 4096).decode("ascii", "replace")
                while "#" in buf:
                    end = buf.index("#")
                    frame = buf[:end]
                    start = frame.rfind("$")
                    buf = buf[end + 1:]
                    if start >= 0 and len(frame) - start >= 3:
                        for reply in jig.answer(frame[start + 1:start + 3], frame[start + 3:]):
                            os.write(master, reply.encode("ascii"))
            now = time.time()
            if monitoring and now >= next_scan:
                os.write(master, "".join(jig.scan(now)).encode("ascii"))
                next_scan = now + jig.interval / 1000.0
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.link)


if __name__ == "__main__":
    main()
