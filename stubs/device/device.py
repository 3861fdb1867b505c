#!/usr/bin/env python3
"""Stand-in for a GPS tracker on a serial line (not the real device, only what the program's code
sends and expects). It opens a pseudo-terminal, links it under the name it is given (/dev/ttyUSB<N>,
which Mono's SerialPort.GetPortNames lists), answers the program's commands, streams the views it
asks for and receives firmware over XMODEM-CRC. Every command it gets is printed as "<< command".

Usage: python3 stubs/device/device.py /dev/ttyUSB0 [folder for received files]
"""
import math
import os
import random
import re
import select
import signal
import sys
import tempfile
import time
import tty

SOH, STX, EOT, ACK, NAK, CAN = 0x01, 0x02, 0x04, 0x06, 0x15, 0x18

IO_NAMES = ["ACC", "Door", "Input_1", "Input_2", "GPS", "Out_1", "Out_2", "Brake", "Engine", "SOS"]


def crc16(data):
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else (crc << 1)
            crc &= 0xFFFF
    return crc


class Device:
    def __init__(self, link, folder):
        self.link, self.folder = link, folder
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        os.set_blocking(self.master, False)
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(os.ttyname(self.slave), link)
        self.text = ""
        self.last_rx = time.time()
        self.kept = {}
        self.package = self.accmeter = self.status = False
        self.reset_at = None
        self.xmodem = None
        self.next_second = self.next_sample = time.time()
        self.tick = 0

    def send(self, data):
        if isinstance(data, str):
            data = data.encode("latin-1")
        try:
            os.write(self.master, data)
        except BlockingIOError:
            pass  # nobody reads the port: the line is dropped

    def line(self, text):
        self.send(text + "\r\n")

    # ---- commands -------------------------------------------------------------------------
    def received(self, data):
        self.last_rx = time.time()
        if self.xmodem is not None:
            self.xmodem_received(data)
        else:
            self.text += data.decode("latin-1")
            self.split_commands(False)

    def split_commands(self, idle):
        while True:
            self.text = self.text.lstrip()
            if not self.text:
                return
            ending = ".*" if self.text.startswith("#") else "#"
            end = self.text.find(ending)
            end = end + len(ending) if end >= 0 else 0
            if end == 0:
                if idle:  # text with no ending (such as a listed command's description)
                    end = len(self.text)
                else:
                    return
            command, self.text = self.text[:end].strip(), self.text[end:]
            self.command(command)
            if self.xmodem is not None:
                return

    def command(self, cmd):
        print("<< " + cmd, flush=True)
        m = re.match(r"#W21 write:(.+)\.\*$", cmd)
        if m:
            self.xmodem = {"name": m.group(1), "data": bytearray(), "expect": 1, "buf": bytearray(),
                           "started": False, "last_c": time.time(), "begin": time.time()}
            self.send("\r\nC")
            return
        if cmd == "#R14 viewpackage -t.*":
            self.package = not self.package
            return
        if cmd == "#r14 viewaccmetertrack-t.*":
            self.accmeter = not self.accmeter
            return
        if cmd in ("view,sta#", "view,0#"):
            self.status = cmd == "view,sta#"
            return
        if cmd == "RESET#":
            self.reset_at = time.time() + 1
            return
        m = re.match(r"#W(\d\d) ?(.*)\.\*$", cmd)
        if m:
            self.kept[m.group(1)] = m.group(2)
            self.line("#W%s OK" % m.group(1))
            return
        m = re.match(r"#R(\d\d)", cmd)
        if m:
            self.line("#R%s %s" % (m.group(1), self.kept.get(m.group(1), "")))
            return
        self.line("OK " + cmd)

    # ---- XMODEM-CRC receiver ----------------------------------------------------------------
    def xmodem_received(self, data):
        x = self.xmodem
        x["buf"] += data
        buf = x["buf"]
        while buf:
            if buf[0] == EOT:
                self.send(bytes([ACK]))
                self.xmodem_save()
                return
            if buf[0] == CAN:
                if len(buf) > 1 and buf[1] == CAN:
                    print("transfer of %s canceled by the sender" % x["name"], flush=True)
                    self.xmodem = None
                return
            if buf[0] not in (SOH, STX):
                del buf[0]
                continue
            size = 128 if buf[0] == SOH else 1024
            if len(buf) < size + 5:
                return
            packet = bytes(buf[:size + 5])
            del buf[:size + 5]
            x["started"] = True
            block, payload = packet[1], packet[3:3 + size]
            if packet[1] ^ packet[2] != 0xFF or crc16(payload) != (packet[-2] << 8 | packet[-1]):
                buf.clear()
                self.send(bytes([NAK]))
            elif block == x["expect"] & 0xFF:
                x["data"] += payload
                x["expect"] += 1
                self.send(bytes([ACK]))
            elif block == (x["expect"] - 1) & 0xFF:
                self.send(bytes([ACK]))  # the same block again
            else:
                buf.clear()
                self.send(bytes([NAK]))

    def xmodem_save(self):
        x = self.xmodem
        data = bytes(x["data"])
        last = len(data) % 1024 or 1024
        data = data[:len(data) - last] + data[len(data) - last:].rstrip(b"\x1a")
        with open(os.path.join(self.folder, x["name"]), "wb") as f:
            f.write(data)
        print("saved %s: %d bytes" % (x["name"], len(data)), flush=True)
        self.xmodem = None

    def xmodem_timers(self, now):
        x = self.xmodem
        if not x["started"]:
            if now - x["last_c"] >= 1:
                x["last_c"] = now
                self.send("C")
            if now - x["begin"] > 60:
                print("no block of %s came" % x["name"], flush=True)
                self.xmodem = None
        elif x["buf"] and now - self.last_rx > 1:
            x["buf"].clear()
            self.send(bytes([NAK]))
        elif now - self.last_rx > 20:
            print("transfer of %s stopped" % x["name"], flush=True)
            self.xmodem = None

    # ---- streams ------------------------------------------------------------------------------
    def every_second(self, now):
        self.tick += 1
        t = time.localtime(now)
        if self.package:
            values = {name: str(random.randint(0, 1)) for name in IO_NAMES}
            values.update(ACC=str(self.tick // 5 % 2), GPS="1", Date=time.strftime("%d%m%y", t),
                          Time=time.strftime("%H%M%S", t), Speed=str(40 + self.tick % 20),
                          NumberOfSatellites=str(random.randint(4, 12)), GSMSignal=str(random.randint(10, 31)),
                          Latitude="%.6f" % (21.028 + self.tick / 1e4), Longitude="%.6f" % (105.854 + self.tick / 1e4),
                          PowerVoltage="%.1f" % random.uniform(11.5, 12.8), Direction=str(self.tick * 7 % 360))
            self.line(",".join("%s=%s" % kv for kv in values.items()))
        if self.status:
            values = dict(SystemClock=time.strftime("%d/%m/%y %H:%M:%S", t), ServerAddress="127.0.0.1:5000",
                          Buadrate="115200", Time=time.strftime("%H:%M:%S", t), TimeZone="+7",
                          Interval=str(self.tick), DI1Flg=str(random.randint(0, 1)), DI2Flg=str(random.randint(0, 1)),
                          AI1Offset=str(random.randint(0, 100)), PulseCycle1Min="10", PulseCycle1Max="100",
                          IOLedIn=str(self.tick % 2))
            self.line(",".join("%s=%s" % kv for kv in values.items()))

    def sample(self, now):
        self.line("%d,%d,%d" % (int(500 * math.sin(now)) + random.randint(-20, 20),
                                int(300 * math.cos(now / 2)) + random.randint(-20, 20),
                                1000 + random.randint(-50, 50)))

    def run(self):
        while True:
            ready, _, _ = select.select([self.master], [], [], 0.05)
            now = time.time()
            if ready:
                try:
                    data = os.read(self.master, 4096)
                except (BlockingIOError, OSError):
                    data = b""
                if data:
                    self.received(data)
            elif self.xmodem is None and self.text and now - self.last_rx > 0.3:
                self.split_commands(True)
            if self.xmodem is not None:
                self.xmodem_timers(now)
            if self.reset_at and now >= self.reset_at:
                self.reset_at = None
                self.line("#s-r")
            if now >= self.next_second:
                self.next_second = now + 1
                self.every_second(now)
            if self.accmeter and now >= self.next_sample:
                self.next_sample = now + 0.2
                self.sample(now)


def main():
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    link = sys.argv[1] if sys.argv[1].startswith("/") else "/dev/" + sys.argv[1]
    folder = sys.argv[2] if len(sys.argv) > 2 else tempfile.mkdtemp(prefix="device-")
    os.makedirs(folder, exist_ok=True)
    device = Device(link, folder)

    def stop(*_):
        if os.path.islink(link):
            os.remove(link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("device on %s, files saved in %s" % (link, folder), flush=True)
    try:
        device.run()
    finally:
        stop()


if __name__ == "__main__":
    main()
