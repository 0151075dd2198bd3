#!/usr/bin/env python3
"""Stand-in for the XC4012 interface module with an IS-2-30 inclinometer behind it.

It makes a pty and links the pty's port end at PORT (default /dev/ttyUSB0), so the program
lists it as a serial port. The tilt, "X Y" in degrees, is read from TILTFILE afresh for each
reading: edit that file to tilt the module. Each command received is printed on stdout.

usage: xc4012.py TILTFILE [PORT]
"""
import collections
import os
import pty
import select
import signal
import sys
import time
import tty

POLL_SECONDS = 0.1


def angle_text(value):
    # The reading line's form: 00.00, with a leading '-' when negative
    text = '%05.2f' % abs(value)
    return '-' + text if value < 0 and text != '00.00' else text


class Module:
    def __init__(self, tilt_path):
        self.tilt_path = tilt_path
        self.datum = (0.0, 0.0)
        self.samples = collections.deque(maxlen=1)
        self.polling = False

    def tilt(self):
        with open(self.tilt_path) as tilt_file:
            x, y = tilt_file.read().split()
        return float(x), float(y)

    def reading(self):
        self.samples.append(self.tilt())
        x = sum(sample[0] for sample in self.samples) / len(self.samples) - self.datum[0]
        y = sum(sample[1] for sample in self.samples) / len(self.samples) - self.datum[1]
        return ('%s,%s\n' % (angle_text(x), angle_text(y))).encode()

    def command(self, command):
        """Carries out one command; returns the bytes to send back."""
        if command == 'CALL00':
            return self.reading()
        if command == 'Set_Mode_P':
            self.polling = True
        elif command == 'Set_Mode_C':
            self.polling = False
        elif command in ('Set_A_Zero', 'Set_R_Zero'):
            self.datum = self.tilt()
        elif command.startswith('Set_Avg'):
            self.samples = collections.deque(self.samples, maxlen=int(command[len('Set_Avg'):]))
        return b''


def main():
    tilt_path = sys.argv[1]
    port = sys.argv[2] if len(sys.argv) > 2 else '/dev/ttyUSB0'
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda number, frame: sys.exit(0))
    module = Module(tilt_path)
    received = b''
    next_poll = time.monotonic()
    try:
        while True:
            timeout = max(0.0, next_poll - time.monotonic()) if module.polling else None
            if select.select([master], [], [], timeout)[0]:
                received += os.read(master, 1024)
                while b'\n' in received:
                    line, received = received.split(b'\n', 1)
                    command = line.decode(errors='replace').strip()
                    print(command, flush=True)
                    os.write(master, module.command(command))
            if module.polling and time.monotonic() >= next_poll:
                os.write(master, module.reading())
                next_poll = time.monotonic() + POLL_SECONDS
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(port)


if __name__ == '__main__':
    main()
