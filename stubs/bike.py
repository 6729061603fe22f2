#!/usr/bin/env python3
"""Stand-in for the bike's motor controller on the serial cable (stubs/bike.py).

Opens a pseudo-terminal and answers on it the commands of E-Support Premium (kind `premium`) and
E-Support Diagnose (kind `v3`). The bike's values are state: what a set command writes, the next
read returns. Commands arrive as lines; reply lines end in CR LF and follow at once.

    python3 stubs/bike.py KIND PORTFILE    (stubs/run.sh starts it and links the port)

writes the pseudo-terminal's path into PORTFILE once it listens. $BIKE_LOG, if set, names a file
that gets each command and reply.

Control file: $BIKE_CONTROL names a file of `key=value` lines (`#` starts a comment line). Before
each command the stand-in reads it; whenever the file changed (content or time stamp) the bike is
reset to the defaults of its kind plus these keys:
  kind=premium|v3     the kind of bike (default: the kind it was started as)
  silent=1            no bike on the line: nothing is answered
  firmware=TEXT       the line `?` answers after OK, e.g. `www.torlalix.de 03 02 2012-10-01` (old
                      v3 firmware), `www.torlalix.de 03 07 TESTVERSION` (test firmware)
  brake=1             the brake lever is held: READ status lines show BS:1 (else BS:0)
  sensor=N            pedal sensor reading in READ lines (default: the sensor offset SO, 510)
  cadence=N           pedal cadence in READ lines (negative: backwards; default 0)
  battery=0           no battery: the AT+BMS.. commands answer IR-ERROR
  CODE=VALUE          a bike value as its read command shows it (upper-case code), e.g.
                      v3 (AT+GPALL): BT=Fremdmarke (another brand), BFN, MT, RID=63, ES=31 numbers..;
                      DD holds eco comfort sport (AT+GPALL adds the total as fourth value)
                      premium: FN (AT+GPC); FP KD MC ES CS SS SG MS NL PS BS WC (AT+GPALL);
                      DD HE TE PSC S (AT+GAD, where PSC is shown as PS:)
  batN=VALUE          battery value N as AT+BMSW N / AT+BMSS N / AT+BMSC N read it, e.g.
                      bat52=85 (charge %), bat74=V2.13 (BMS version), bat96=-120 (current mA)
"""
import os
import re
import select
import sys
import time
import tty

PERIOD = 1.0  # seconds between READ status lines; Premium reads a burst until 350 ms of silence


def curve(n, top):
    return ' '.join(str(min(top, round(top * i / 10))) for i in range(n))


PREMIUM = {
    'firmware': 'www.torlalix.de SLIM/THUN/HG_Sinus V2.60 14-JUN-12',
    'FN': 'UT1206-00815',
    'FP': '20 30 40', 'KD': '100 120 150', 'MC': '12 15 17',
    'ES': curve(32, 120), 'CS': curve(32, 180), 'SS': curve(32, 250),
    'SG': '60', 'MS': '25', 'NL': '0', 'PS': '1', 'BS': '1', 'WC': '220',
    'DD': '1210 614 200', 'HE': '0', 'TE': '0', 'PSC': '37', 'S': '4',
}
PREMIUM_GPALL = ['FP', 'KD', 'MC', 'ES', 'CS', 'SS', 'SG', 'MS', 'NL', 'PS', 'BS', 'WC']

V3 = {
    'firmware': 'www.torlalix.de 03 07 HG_Sinus 14-05-2014',
    'BT': 'Utopia', 'BW': '2', 'BFN': 'UT3-2014-00815', 'MT': 'HG_Sinus', 'MP': '8', 'MM': '20',
    'MEC': '1450', 'MCC': '320', 'MPAF': '12', 'MPAR': '8', 'MMR': '0', 'MHR': '0', 'MSSF': '0',
    'MSSR': '0', 'BWSE': '0', 'SP': '24', 'SG': '100', 'TI': '0', 'POC': '3', 'WC': '220',
    'CAMS': '27', 'CAMC': '17', 'BSE': '1', 'PSMS': '6', 'MSR': '6', 'TE': '0', 'TMS': '6 6 6',
    'CR': 'Standard', 'CLCD': '14-05-2014',
    'ES': curve(31, 120), 'CS': curve(31, 180), 'SS': curve(31, 250),
    'MINF': '40', 'MINR': '10', 'MAXR': '110', 'MINP': '4', 'PC': '10 12 14', 'MC': '12 15 17',
    'SLE': '1', 'SLPS': '1', 'LOS': '0', 'VCE': '1', 'PSE': '1', 'BE': '0', 'MSF': '25',
    'CSG': '100 100 100', 'SFP': '50', 'MINFP': '30', 'FP': '20 30 40', 'RID': '70', 'RV': '3',
    'SO': '510', 'DD': '1210 614 200', 'HE': '0', 'OT': '0', 'OV': '0', 'OC': '0', 'BBE': '0',
    'PSC': '37', 'SN': 'TX3-04711', 'HW': '3.1',
}
V3_GPALL = [k for k in V3 if k.isupper()]
TEXT = {'FN', 'BT', 'BFN', 'MT', 'CR', 'CLCD', 'SN', 'HW'}  # values that are text, not numbers

COMMON = {'silent': '0', 'brake': '0', 'cadence': '0', 'battery': '1', 'bdm': '0'}

# Battery values by request number (capacities mAh, voltages mV, temperatures 0.1 degC).
BATTERY = {28: 8650, 30: 94, 32: 80, 34: 80, 36: 112, 48: 3, 50: 37845, 52: 80, 54: 10800,
           56: 11600, 60: 14, 64: 36000, 66: 4711, 68: 'MUSTERA', 70: '36V-11Ah',
           72: '15-04-2013', 74: 'V2.13', 80: 0, 82: 0x00C0, 84: 0, 96: -120, 128: 253,
           130: 221, 132: 95, 134: 3300, 136: 3000, 138: 2800, 140: 100, 150: 20815,
           152: 1234, 204: 0, 206: 0, 208: 101, 210: 0, 212: 0}
BATTERY.update({98 + 2 * i: 3780 + i for i in range(10)})

# Byte layout of the AT+BMSC reply per request number, as Diagnose's battery masks read it:
# x unused (here the byte count), c response code (request + 1), l response letter,
# w high and low byte, d one value byte, v value letter, u unit letter.
LAYOUT = {n: 'xcllw' for n in (36, 48, 52, 60, 66, 72, 80, 82, 84, 96, 128, 130, 150, 152,
                               204, 206, 208, 210, 212)}
LAYOUT.update({n: 'xcd' for n in (30, 32, 34)})
LAYOUT.update({n: 'xcllwuuu' for n in (28, 54, 56)})
LAYOUT.update({n: 'xcllwuu' for n in [50, 64] + list(range(98, 117, 2))})
LAYOUT.update({n: 'xcw' for n in range(132, 141, 2)})
LAYOUT.update({68: 'xcll' + 'v' * 7, 70: 'xcll' + 'v' * 8, 74: 'xcll' + 'v' * 5})


def lines(*texts):
    return ''.join(t + '\r\n' for t in texts).encode('latin-1')


def ok(*texts):
    return lines('OK', *texts)


def number(text):
    return int(text) if re.fullmatch(r'-?\d+', text.strip()) else text


def word(value):
    """A battery value as the 16-bit word Diagnose decodes (dates, one's complement negatives)."""
    date = re.fullmatch(r'(\d\d)-(\d\d)-20(\d\d)', str(value))
    if date:
        return int(date[3]) << 9 | int(date[2]) << 5 | int(date[1])
    return (0xFFFF + value if value < 0 else value) & 0xFFFF


class Bike:
    def __init__(self, kind, control):
        self.start_kind, self.control, self.seen = kind, control, None
        self.stream, self.due, self.motor = None, 0, 0
        self.reset({})

    def reset(self, keys):
        self.kind = keys.get('kind', self.start_kind)
        self.v = dict(COMMON, **(PREMIUM if self.kind == 'premium' else V3))
        self.bat = dict(BATTERY)
        for key, value in keys.items():
            if re.fullmatch(r'bat\d+', key):
                self.bat[int(key[3:])] = number(value)
            else:
                self.v[key] = value
        self.v.setdefault('sensor', self.v.get('SO', '510'))

    def check_control(self):
        try:
            with open(self.control) as f:
                mark = (os.fstat(f.fileno()).st_mtime_ns, f.read())
        except (OSError, TypeError):
            mark = None
        if mark is not None and mark != self.seen:
            self.seen = mark
            keys = dict(l.split('=', 1) for l in mark[1].splitlines()
                        if '=' in l and not l.lstrip().startswith('#'))
            self.reset({k.strip(): v.strip() for k, v in keys.items()})

    def command(self, cmd):
        self.check_control()
        if self.v['silent'] == '1':
            return b''
        v = self.v
        if cmd == '?':
            return ok(v['firmware'])
        if cmd == 'AT+GPALL':
            return ok(*(self.setting(k) for k in (PREMIUM_GPALL if self.kind == 'premium' else V3_GPALL)))
        if cmd == 'AT+GPC' and 'FN' in v:
            return ok('FN: ' + v['FN'])
        if cmd == 'AT+GAD' and 'TE' in v and 'S' in v:
            return ok('DD: ' + v['DD'], 'HE: ' + v['HE'], 'TE: ' + v['TE'], 'PS: ' + v['PSC'], 'S: ' + v['S'])
        if cmd in ('EXIT', '+++', 'AT+KSO', 'AT+ERA', 'AT+SBDM', 'AT+RBDM') or cmd.startswith('AT+SCODE'):
            if cmd == 'AT+KSO':  # calibrate: the resting sensor reading becomes the offset
                v['SO'] = v['sensor']
            if cmd == 'AT+ERA':
                v.update({k: '0' for k in ('HE', 'TE', 'OT', 'OV', 'OC', 'BBE') if k in v})
            if cmd in ('AT+SBDM', 'AT+RBDM'):
                v['bdm'] = '1' if cmd == 'AT+SBDM' else '0'
            return ok()
        if cmd == 'AT+GBDM':
            return ok('BDM:' + v['bdm'])
        if cmd in ('STOP', 'STOPREAD'):
            self.stream = None
            if cmd == 'STOP':
                self.motor = 0
            return ok()
        if cmd in ('READ', 'POS'):
            self.stream, self.due = cmd, time.monotonic() + PERIOD
            return ok() + self.status()
        m = re.fullmatch(r'AT\+(SRMC|SPC) (-?\d+)', cmd)
        if m and (m[1] == 'SRMC' or 'PC' not in v):  # run the motor (SPC: the older command)
            self.motor = int(m[2])
            return ok()
        m = re.fullmatch(r'AT\+BMS([WS]) ?(\d+)|AT\+BMSC (\d+)', cmd)
        if m:
            return self.battery(int(m[2] or m[3]), binary=bool(m[3]))
        if cmd.startswith('AT+S'):
            return self.set(cmd[4:])
        return lines('ERROR')

    def setting(self, code):
        if code == 'DD' and self.kind == 'v3':
            return 'DD: %s %d' % (self.v['DD'], sum(map(int, self.v['DD'].split())))
        return '%s: %s' % (code, self.v[code])

    def set(self, rest):
        v = self.v
        code, _, arg = rest.partition(' ')
        args = arg.split()
        if code not in v and rest.startswith('CR') and 'CR' in v:  # v3 writes remarks as SCR<text>
            code, arg = 'CR', rest[2:]
        index = whole = None
        if code not in v and code.endswith('A') and code[:-1] in v:  # whole array: SESA, SMCA, ..
            code, whole = code[:-1], True
        if code not in v and code[:1] in 'ECS' and len(v.get(code[1:], '').split()) == 3:
            code, index = code[1:], 'ECS'.index(code[0])  # Premium's per-mode SEFP, SCKD, SSMC ..
        if code not in v or code.islower():
            return lines('ERROR')
        old = v[code].split()
        if code in TEXT:
            new = arg.strip()
        elif not all(re.fullmatch(r'-?\d+', t) for t in args):
            return lines('ERROR')
        elif len(args) == len(old):
            new = ' '.join(args)
        elif index is not None and len(args) == 1:
            new = ' '.join(args[0] if i == index else t for i, t in enumerate(old))
        elif not whole and len(args) == 2 and len(old) > 2 and 0 <= int(args[0]) < len(old):
            new = ' '.join(args[1] if i == int(args[0]) else t for i, t in enumerate(old))
        else:
            return lines('ERROR')
        if new != v[code] and 'S' in v:
            v['S'] = str(int(v['S']) + 1)  # Premium counts parameter changes
        v[code] = new
        return ok()

    def battery(self, n, binary):
        if self.v['battery'] != '1' or n not in self.bat or (binary and n not in LAYOUT):
            return lines('IR-ERROR')
        value = self.bat[n]
        if not binary:
            return ok(str(word(value) if n == 72 else value))
        layout = LAYOUT[n]
        text = iter(str(value).ljust(layout.count('v')))
        unit = iter({3: 'mAh', 2: 'mV'}.get(layout.count('u'), ''))
        letters = iter('BC')
        out = bytearray()
        for t in layout:
            if t == 'x':
                out.append(len(layout) + layout.count('w'))
            elif t == 'c':
                out.append((n + 1) & 0xFF)
            elif t == 'w':
                out += word(value).to_bytes(2, 'big')
            elif t == 'd':
                out.append(value & 0xFF)
            else:
                out.append(ord(next({'l': letters, 'v': text, 'u': unit}[t])))
        return b'OK\r\n' + bytes(out) + b'\r\n'

    def status(self):
        """One line of the READ stream (or of the POS hall-sensor stream) from the bike's state."""
        if self.stream == 'POS':  # hall positions of one turn: six per pole pair
            return lines('123456' * (int(self.v.get('MP', '8')) // 2))
        v = self.v
        sensor = int(v['sensor'])
        speed = round(abs(self.motor) * int(v['WC']) * 60 / 100000)
        volt = self.bat[50] if v['battery'] == '1' else 0
        return lines('SR: 1 %d km/h %d mA %d mV PS:%d(%d) CS:%s BS:%s TS:150 ' % (
            speed, 850 if self.motor else 0, volt, max(0, sensor - int(v.get('SO', 510))), sensor,
            v['cadence'], '1' if v['brake'] == '1' else '0'))

    def tick(self):
        if self.stream and time.monotonic() >= self.due:
            self.due = time.monotonic() + PERIOD
            self.check_control()
            if self.v['silent'] != '1':
                return self.status()
        return b''


def main():
    kind, portfile = sys.argv[1], sys.argv[2]
    master, slave = os.openpty()
    tty.setraw(slave)  # the slave stays open here, so the line survives the programs' Close
    os.set_blocking(master, False)
    with open(portfile + '.tmp', 'w') as f:
        f.write(os.ttyname(slave))
    os.rename(portfile + '.tmp', portfile)
    log = open(os.environ['BIKE_LOG'], 'a') if os.environ.get('BIKE_LOG') else None
    bike = Bike(kind, os.environ.get('BIKE_CONTROL'))
    parent, pending = os.getppid(), b''

    def send(data):
        if data:
            if log:
                log.write('< %r\n' % data)
                log.flush()
            try:
                os.write(master, data)  # what nobody reads is lost, as on a real line
            except BlockingIOError:
                pass

    def guarded(step, *args):
        try:
            return step(*args)
        except (ValueError, TypeError, KeyError) as e:  # e.g. a control value that is no number
            print('bike.py: %r: %s' % (args, e), file=sys.stderr)
            return lines('ERROR') if args else b''

    while os.getppid() == parent:
        if select.select([master], [], [], 0.05)[0]:
            try:
                pending += os.read(master, 4096)
            except BlockingIOError:
                pass
            *commands, pending = re.split(rb'[\r\n]', pending)
            for cmd in commands:
                cmd = cmd.decode('latin-1').strip()
                if cmd:
                    if log:
                        log.write('> %s\n' % cmd)
                    send(guarded(bike.command, cmd))
        send(guarded(bike.tick))


if __name__ == '__main__':
    main()
