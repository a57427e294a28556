#!/usr/bin/env python3
"""Stand-in for the temperature controller, not part of the program: the device answers
CommRail's frames on a pseudo-terminal, for machines without the controller or a serial port.

Usage: python3 stubs/controller.py PATH   (PATH, for example /tmp/ir6500-port, goes into the
Port box; start mono with LD_PRELOAD=stubs/serialshim.so so that SerialPort can open it)

At address 0011 it answers reads (EOT addr mnemonic ENQ) with STX mnemonic value ETX BCC and
writes (EOT addr STX mnemonic value ETX BCC) with ACK, or NAK when the BCC is wrong. "ch" selects
the channel whose r, l, t (steps 1-8) and Hb values later reads and writes address; a fresh
channel holds ramp 1.00, set point 25 and dwell 1 on every step and holdback 10. "#3" 0001 runs
the selected channel's program, 0000 stops it. A running program ramps the set point at the
step's rate in degrees per second (from the temperature for step 1, then from the previous set
point), holds it for the dwell seconds, and ends after step 8 or at a negative ramp. The
temperature follows the set point at most HEAT_RATE degrees per second and falls back to the
room temperature when nothing runs; OP is the power in percent from the gap.
"""
import os
import select
import sys
import time
import tty

STX, ETX, EOT, ENQ, ACK, NAK = 0x02, 0x03, 0x04, 0x05, 0x06, 0x15
ADDRESS = b"0011"
ROOM = 22.0
HEAT_RATE = 2.0


def bcc(data):
    check = 0
    for byte in data:
        check ^= byte
    return check


class Controller:
    def __init__(self):
        self.channels = {}
        self.channel = "0"
        self.temperature = ROOM
        self.set_point = ROOM
        self.step = 0
        self.program = None
        self.last = time.monotonic()

    def memory(self, channel):
        if channel not in self.channels:
            values = {"Hb": "010"}
            for step in "12345678":
                values.update({"r" + step: " 1.00", "l" + step: "025", "t" + step: "001"})
            self.channels[channel] = values
        return self.channels[channel]

    def start(self):
        self.program = self.memory(self.channel)
        self.step = 1
        self.step_from = self.temperature
        self.step_start = time.monotonic()

    def stop(self):
        self.program = None
        self.step = 0

    def advance(self):
        """Moves the program, the set point and the temperature on to the present."""
        now = time.monotonic()
        while self.program is not None:
            ramp = float(self.program["r%d" % self.step])
            if ramp < 0:
                self.stop()
                break
            target = float(self.program["l%d" % self.step])
            ramp_time = abs(target - self.step_from) / ramp if ramp > 0 else float("inf")
            elapsed = now - self.step_start
            if elapsed < ramp_time:
                direction = 1 if target > self.step_from else -1
                self.set_point = self.step_from + direction * ramp * elapsed
                break
            self.set_point = target
            end = self.step_start + ramp_time + float(self.program["t%d" % self.step])
            if now < end:
                break
            if self.step == 8:
                self.stop()
                break
            self.step += 1
            self.step_from = target
            self.step_start = end
        goal = max(self.set_point, ROOM) if self.program is not None else ROOM
        limit = HEAT_RATE * (now - self.last)
        self.temperature += max(-limit, min(limit, goal - self.temperature))
        self.last = now

    def power(self):
        if self.program is None:
            return 0
        return max(0, min(100, round((self.set_point - self.temperature) * 10)))

    def read(self, mnemonic):
        self.advance()
        if mnemonic == "PV":
            return str(round(self.temperature))
        if mnemonic == "SP":
            return str(round(self.set_point))
        if mnemonic == "OP":
            return str(self.power())
        if mnemonic == "SE":
            return str(self.step)
        if mnemonic == "#3":
            return "0001" if self.program is not None else "0000"
        return self.memory(self.channel).get(mnemonic)

    def write(self, mnemonic, value):
        self.advance()
        if mnemonic == "ch":
            self.channel = value
        elif mnemonic == "#3" and value == "0001":
            self.start()
        elif mnemonic == "#3":
            self.stop()
        elif mnemonic in self.memory(self.channel):
            self.memory(self.channel)[mnemonic] = value
        else:
            return False
        return True

    def answer(self, buffer):
        """Takes one whole frame off the front of buffer; returns (reply, rest), reply None
        while the frame is incomplete."""
        start = buffer.find(bytes([EOT]))
        if start < 0:
            return b"", b""
        frame = buffer[start + 1:]
        if len(frame) < 5:
            return None, buffer[start:]
        address, body = frame[:4], frame[4:]
        if body[0] == STX:
            end = body.find(bytes([ETX]))
            if end < 0 or len(body) < end + 2:
                return None, buffer[start:]
            text, check, rest = body[1:end + 1], body[end + 1], body[end + 2:]
            if address != ADDRESS:
                return b"", rest
            text_str = text[:-1].decode("ascii", "replace")
            if bcc(text) != check or not self.write(text_str[:2], text_str[2:]):
                return bytes([NAK]), rest
            return bytes([ACK]), rest
        end = body.find(bytes([ENQ]))
        if end < 0:
            return None, buffer[start:]
        mnemonic, rest = body[:end].decode("ascii", "replace"), body[end + 1:]
        value = self.read(mnemonic) if address == ADDRESS else None
        if value is None:
            return b"", rest
        text = (mnemonic + value).encode("ascii") + bytes([ETX])
        return bytes([STX]) + text + bytes([bcc(text)]), rest


def main():
    if len(sys.argv) != 2:
        sys.exit("usage: controller.py PATH")
    path = sys.argv[1]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    print("controller listening on " + path, flush=True)
    controller = Controller()
    buffer = b""
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.5)
            if not ready:
                continue
            buffer += os.read(master, 1024)
            while True:
                reply, buffer = controller.answer(buffer)
                if reply is None:
                    break
                if reply:
                    os.write(master, reply)
                if not buffer:
                    break
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(path)


if __name__ == "__main__":
    main()
