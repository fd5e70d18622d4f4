#!/usr/bin/env python3
"""Stand-in for a Posnet thermal fiscal printer on a serial line, for the fiscal-printer library
pl.pelromex.PosnetThermalLibrary (PosnetThermal). It answers the frames the library sends and
records the receipts it would print in a JSON file.

It runs on one end of a pseudo-terminal pair; the application opens the other end (start.sh
makes the pair with socat):
    python3 posnet_printer.py --device /tmp/posnet-dev --record /tmp/posnet-record.json [--no-paper]

Wire format, as the library writes it: ESC P <parameters> <command> <data> <checksum> ESC \\, the
checksum being two hex digits of 255 XOR every byte after ESC P; the error query ESC P 0#n ESC \\
comes without one. Single bytes DLE and ENQ ask for the status bytes (DLE: bit 2 on line,
bit 1 no paper, bit 0 mechanism error; ENQ: bit 2 last command accepted, bit 1 in a transaction,
bit 0 last transaction closed). --no-paper, or the file named by --no-paper-file while it exists,
makes the printer out of paper: DLE reports it and printing commands are refused.
"""
import argparse
import json
import os
import re
import tty

ESC, DLE, ENQ = 0x1B, 0x10, 0x05
PRINTING = ('$h', '$l', '$x', '$e')


def checksum(body):
    value = 0xFF
    for byte in body:
        value ^= byte
    return b'%02X' % value


class Printer:
    def __init__(self, args):
        self.args = args
        self.receipts = []
        self.current = None
        self.command_ok = True
        self.last_error = 0
        self.transaction_ok = False
        self.save()

    def no_paper(self):
        return self.args.no_paper or os.path.exists(self.args.no_paper_file)

    def dle(self):
        return bytes([0x74 | (0x02 if self.no_paper() else 0)])

    def enq(self):
        return bytes([0x60 | (0x04 if self.command_ok else 0) | (0x02 if self.current else 0)
                      | (0x01 if self.transaction_ok else 0)])

    def save(self):
        with open(self.args.record + '.tmp', 'w', encoding='utf-8') as record:
            json.dump({'receipts': self.receipts, 'open': self.current}, record, ensure_ascii=False, indent=2)
        os.replace(self.args.record + '.tmp', self.args.record)

    def fail(self, error):
        print('  refused, error %d' % error, flush=True)
        self.command_ok = False
        self.last_error = error

    def frame(self, body):
        text = body.decode(self.args.encoding, errors='replace')
        print('frame:', text.replace('\r', '<CR>'), flush=True)
        match = re.search(r'[$#][a-z]', text)
        command = match.group(0) if match else ''
        if command == '#n':
            return b'\x1bP1#E%d\x1b\\' % self.last_error
        if len(body) < 3 or body[-2:].upper() != checksum(body[:-2]):
            return self.fail(2)
        if self.no_paper() and command in PRINTING:
            print('  refused, no paper', flush=True)
            self.command_ok = False
            return None
        parameters = text[:match.start()].strip().split(';')
        data = text[match.end():-2]
        self.command_ok = True
        try:
            return self.execute(command, parameters, data)
        except (ValueError, IndexError):
            return self.fail(4)

    def execute(self, command, parameters, data):
        if command == '$h':
            if self.current is not None:
                return self.fail(0x5F)
            self.current = {'number': data.strip().lstrip('#'), 'lines': []}
        elif command == '$l':
            if self.current is None:
                return self.fail(0x15)
            fields = data.split('\r')
            quantity = fields[1].split(None, 1)
            values = fields[2].split('/')
            line = {'name': fields[0].strip(), 'quantity': float(quantity[0]),
                    'unit': quantity[1] if len(quantity) > 1 else '', 'vat': values[0].strip(),
                    'price': float(values[1]), 'gross': float(values[2]),
                    'discount': float(values[3]) if len(values) > 4 else 0.0,
                    'storno': parameters[0] == '0'}
            if not line['name']:
                return self.fail(0x10)
            if len(line['vat']) != 1 or line['vat'] not in 'ABCDEFG':
                return self.fail(0x12)
            if abs(round(line['quantity'] * line['price'], 2) - line['gross']) > 0.005:
                return self.fail(0x14)
            self.current['lines'].append(line)
        elif command == '$x' or (command == '$e' and parameters[0] == '1'):
            amounts = data.split('\r')[-1].split('/')
            return self.close(float(amounts[0]), float(amounts[2]) if command == '$x' else float(amounts[1]))
        elif command == '$e':
            if self.current is not None:
                self.current['status'] = 'cancelled'
                self.receipts.append(self.current)
            self.current = None
            self.transaction_ok = False
            self.save()
        elif command == '#s':
            if parameters[0] == '50':
                return b'\x1bP1#X%d/\x1b\\' % len(self.receipts)
            return b'\x1bP1;0;0;%d;0#X\x1b\\' % (1 if self.transaction_ok else 0)
        elif command not in ('#e', '#r', '#o', '$d', '$z', '$w'):
            return self.fail(0xFF)
        return None

    def close(self, total, paid):
        if self.current is None:
            return self.fail(0x1D)
        lines = self.current['lines']
        if not lines:
            return self.fail(0x17)
        expected = sum((-1 if line['storno'] else 1) * round(line['gross'] * (1 - line['discount'] / 100), 2)
                       for line in lines)
        if abs(expected - total) > 0.005:
            self.transaction_ok = False
            return self.fail(0x1B)
        self.current.update({'status': 'closed', 'total': round(total, 2), 'paid': round(paid, 2)})
        self.receipts.append(self.current)
        print('  receipt %s closed, total %.2f' % (self.current['number'], total), flush=True)
        self.current = None
        self.transaction_ok = True
        self.save()
        return None


def main():
    parser = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    parser.add_argument('--device', default='/tmp/posnet-dev')
    parser.add_argument('--record', default='/tmp/posnet-record.json')
    parser.add_argument('--encoding', default='cp852', help='code page of the names (cp852 = LatinII)')
    parser.add_argument('--no-paper', action='store_true')
    parser.add_argument('--no-paper-file', default='/tmp/posnet-no-paper')
    args = parser.parse_args()

    printer = Printer(args)
    device = os.open(args.device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(device)
    print('Posnet stand-in on %s, record %s' % (args.device, args.record), flush=True)
    frame = None
    while True:
        for byte in os.read(device, 4096):
            reply = None
            if frame is not None:
                frame.append(byte)
                if len(frame) >= 4 and frame[-2:] == b'\x1b\\':
                    reply = printer.frame(bytes(frame[2:-2])) if frame[1] == ord('P') else None
                    frame = None
            elif byte == ESC:
                frame = bytearray([byte])
            elif byte == DLE:
                reply = printer.dle()
            elif byte == ENQ:
                reply = printer.enq()
            if reply:
                os.write(device, reply)


if __name__ == '__main__':
    main()
