#!/usr/bin/env python3
"""Stand-in for the intercom device: plays the device's command line on a pseudo-terminal,
linked as a free /dev/ttyUSB<n> so it shows in the program's port list.

It keeps the device's settings in memory (starting from a few non-default values), applies what
is sent, answers status, signal, keypad-field, read and event-log requests, and keeps a short
event log. Options pick the model and the mode it starts in; see --help.
"""
import argparse
import datetime
import os
import pty
import re
import signal
import sys
import threading
import time
import tty

PROMPT = b"\n\rZ4\\>"
NAMES = {"standard": "GSM intercom obdeLor", "extended": "GSM intercom obdeLor",
         "alba": "GSM intercom ALBA", "incompatible": "GSM gate opener XR"}
LOG_SETTINGS = ("ALC", "LOGN", "LOGI")
# Each signal request reports the next of these levels: (0-5 level, dBm, the number in brackets).
SIGNALS = ((4, -71, 20), (3, -81, 16), (2, -91, 11), (5, -59, 27))


class Device:
    def __init__(self, fd, model, mode):
        self.fd = fd
        self.model = model
        self.mode = mode              # normal, test, modem or stuck
        self.modem_polls = 0
        self.signals = 0
        self.lock = threading.Lock()
        self.settings = {}            # base name -> (name as written, value)
        for pair in ("MIC=20", "SPK=8", "LOT=45", "KPA4=+38640123456", "CLP1=+38641111111",
                     "TN1=+38640999888", "LN1=1", "PIN1=1234", "OS1R=500", "ALC=0", "LOGN=5", "LOGI=1"):
            self.apply(pair)
        self.events = []
        for i in range(12):
            self.event("DOOR OPENED BY +3864012345%d" % (i % 10))

    def event(self, text):
        stamp = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")
        self.events.append(";EVN%d %s %s" % (len(self.events) + 1, stamp, text))

    @staticmethod
    def base(name):
        match = re.match(r"^(OS\d+)\D*$", name)
        return match.group(1) if match else name

    def apply(self, pair):
        name, value = pair.split("=", 1)
        self.settings[self.base(name)] = (name, value)

    def send(self, text):
        with self.lock:
            os.write(self.fd, text)

    def reply(self, lines):
        self.send(b"".join(b"\n\r" + line.encode() for line in lines) + PROMPT)

    def status(self):
        if self.mode == "modem" and self.modem_polls > 0:
            self.modem_polls -= 1
            if self.modem_polls == 0:
                self.mode = "normal"
        state = {"normal": "RUNNING (NORMAL)", "test": "TEST MODE", "modem": "MODEM MODE",
                 "stuck": "STARTING"}[self.mode]
        now = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")
        fields = [NAMES[self.model], "v1.23.4", "20240115", "Operator SI", "IMEI 356938035643809",
                  "Time - " + now, state]
        self.reply(["Status report", ", ".join(fields)])

    def signal_later(self):
        time.sleep(0.5)
        self.reply(["Signal strength: %d (%d dBm (%d))" % SIGNALS[self.signals % len(SIGNALS)]])
        self.signals += 1

    def command(self, line):
        if line == "":
            self.send(PROMPT)
            return
        out = []
        for part in [p.strip() for p in line.split(";") if p.strip()]:
            upper = part.upper()
            if upper == "PSQ":
                out.append("OK")
                threading.Thread(target=self.signal_later, daemon=True).start()
            elif upper == "PKP":
                fields = ["KPA", "KPB", "KPT", "KPO"] + (["KPC"] if self.model == "standard" else [])
                out.append("Keypad fields: " + " ".join(fields))
            elif part == "pall":
                out += ["%s=%s" % v for k, v in sorted(self.settings.items()) if k not in LOG_SETTINGS]
            elif part == "plog":
                out += ["%s=%s" % self.settings[k] for k in LOG_SETTINGS if k in self.settings]
            elif upper == "PLOG":
                count = int(self.settings.get("LOGN", ("", "1"))[1] or 1)
                out += self.events[-count:]
            elif upper.startswith("PLOG="):
                first, last = [int(x) for x in part[5:].split(",")]
                out += self.events[first - 1:last]
            elif upper == "SSRES":
                self.event("SYSTEM RESTART")
                return
            elif upper == "MRES":
                self.event("GSM MODULE RESTART")
                out.append("GSM module restarting")
            elif upper == "CONFM0":
                if self.mode == "modem":
                    self.modem_polls = 3
                out.append("OK")
            elif "=" in part:
                self.apply(part)
            else:
                out.append("ERROR")
        if any("=" in p for p in line.split(";") if not p.upper().startswith("PLOG")):
            self.event("CONFIGURATION CHANGED")
        self.reply(out)

    def serve(self):
        line = ""
        while True:
            try:
                data = os.read(self.fd, 1024).decode("latin-1")
            except OSError:
                time.sleep(0.1)
                continue
            for ch in data:
                if ch == " " and line == "":
                    self.status()
                elif ch == "\n":
                    self.command(line.strip())
                    line = ""
                elif ch != "\r":
                    line += ch


def free_link():
    n = 0
    while os.path.lexists("/dev/ttyUSB%d" % n):
        n += 1
    return "/dev/ttyUSB%d" % n


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--model", choices=sorted(NAMES), default="standard")
    parser.add_argument("--mode", choices=["normal", "test", "modem", "stuck"], default="normal")
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    link = free_link()
    os.symlink(os.ttyname(slave), link)

    def stop(*_):
        if os.path.islink(link):
            os.unlink(link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print(link, flush=True)
    try:
        Device(master, args.model, args.mode).serve()
    finally:
        stop()


if __name__ == "__main__":
    main()
