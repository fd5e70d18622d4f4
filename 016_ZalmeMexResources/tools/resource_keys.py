#!/usr/bin/env python3
"""Lists the keys of ZalmeMex.Resources (ErrorMessages, Messages, Captions, Texts) used by the callers,
with the argument count of each formatting use, and compares them with the keys defined in the resx files.

usage: resource_keys.py [--uses] [--json FILE]
Prints, per class, the used keys that no resx defines (must be empty) and the counts.
"""
import json
import os
import re
import sys
import xml.etree.ElementTree as ET

ROOT = os.path.normpath(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..'))
FOLDERS = ['003_ZalmeMexLogic', '005_ZalmeMexClient', '007_ZalmeMexApi', '009_ZalmeMexViews', '012_ZalmeMex', '014_ZalmeMex']
CLASSES = ['ErrorMessages', 'Messages', 'Captions', 'Texts']
RESX_DIR = os.path.join(ROOT, '016_ZalmeMexResources', 'src')
NOT_KEYS = {'ResourceManager', 'Culture'}

USE = re.compile(r'(?<![\w.])((?:global::)?(?:(?:ZalmeMex|Wms)\.)?Resources\.)?(' + '|'.join(CLASSES) + r')\s*\.\s*([A-Za-z_]\w*)')


def strip_comments(text):
    # drops // line comments that start a line and /* */ blocks; keeps offsets by blanking
    def blank(m):
        return re.sub(r'[^\n]', ' ', m.group(0))
    text = re.sub(r'/\*.*?\*/', blank, text, flags=re.S)
    text = re.sub(r'(?m)^[ \t]*//.*$', blank, text)
    text = re.sub(r'(?m)^[ \t]*@\*.*?\*@', blank, text)
    return text


def binds_here(path, text, prefix, cls):
    """True when the reference binds to ZalmeMex.Resources (after the caller mends)."""
    if prefix and prefix != 'Resources.':
        return True
    namespaces = re.findall(r'(?m)^\s*namespace\s+([\w.]+)', text)
    if not prefix and 'ZalmeMex.Resources' in namespaces:
        return True
    if prefix == 'Resources.':
        # inside ZalmeMex.Views.* the name Resources is 009's own ZalmeMex.Views.Resources
        return not any(n.startswith('ZalmeMex.Views') for n in namespaces)
    if re.search(r'(?m)^\s*@?using\s+(ZalmeMex|Wms)\.Resources\s*;?\s*$', text):
        return True
    if re.search(r'(?m)^\s*using\s+Resources\s*;', text):
        # a using inside the namespace: Resources is the nearest enclosing namespace's child
        return not any(n.startswith(('ZalmeMex.Views', 'ZalmeMex.Logic.Commands', 'ZalmeMex.Logic.Queries'))
                       for n in namespaces)
    if re.search(r'(?m)^\s*using\s+' + cls + r'\s*=\s*(global::)?(ZalmeMex|Wms)\.Resources\.' + cls + r'\s*;', text):
        return True
    return False


def enclosing_call(text, start):
    """Name of the call whose argument list holds position start, the argument index, and the argument count."""
    depth = 0
    i = start - 1
    while i >= 0:
        c = text[i]
        if c in ')]}':
            depth += 1
        elif c in '([{':
            if depth == 0:
                if c != '(':
                    return None, None, None
                break
            depth -= 1
        elif c == ';' and depth == 0:
            return None, None, None
        i -= 1
    if i < 0:
        return None, None, None
    m = re.search(r'([\w.]+)\s*$', text[:i])
    name = m.group(1) if m else ''
    # split the argument list at top level
    args = []
    depth = 0
    cur_start = i + 1
    j = i + 1
    in_str = None
    while j < len(text):
        c = text[j]
        if in_str:
            if c == '\\' and in_str == '"':
                j += 2
                continue
            if c == '"':
                in_str = None
        elif c == '"':
            in_str = '"'
        elif c in '([{':
            depth += 1
        elif c in ')]}':
            if depth == 0:
                args.append((cur_start, j))
                break
            depth -= 1
        elif c == ',' and depth == 0:
            args.append((cur_start, j))
            cur_start = j + 1
        j += 1
    index = None
    for k, (a, b) in enumerate(args):
        if a <= start < b:
            index = k
    return name, index, [text[a:b].strip() for a, b in args]


LOGGER_METHODS = {'Information', 'Warning', 'Error', 'Debug', 'Fatal', 'Verbose'}


def format_args(name, index, args):
    """Number of values formatted into the text when the use passes it as a format string, else None."""
    if not name or index is None:
        return None
    last = name.split('.')[-1]
    rest = args[index + 1:]
    if last in ('Format', 'AppendFormat') and (index == 0 or (index == 1 and 'Culture' in args[0])):
        pass
    elif last == 'WmsException' and index == 0 and rest:
        if rest[0] == 'hre' or rest[0].startswith('new Exception'):
            return 0
    elif last in ('Warning', 'Info') and name.startswith('MessageBoxHelper') and index == 0 and rest:
        pass
    elif last in LOGGER_METHODS and 'ogger' in name and index == 0 and rest:
        pass
    else:
        return None
    if len(rest) == 1 and rest[0].startswith('new object[]'):
        return rest[0].count(',') + 1
    return len(rest)


def collect():
    uses = {c: {} for c in CLASSES}
    for folder in FOLDERS:
        for dirpath, _, files in os.walk(os.path.join(ROOT, folder)):
            if os.sep + 'obj' in dirpath or os.sep + 'bin' in dirpath:
                continue
            for f in files:
                if not (f.endswith('.cs') or f.endswith('.razor')):
                    continue
                path = os.path.join(dirpath, f)
                with open(path, encoding='utf-8-sig', errors='replace') as fh:
                    raw = fh.read()
                text = strip_comments(raw)
                for m in USE.finditer(text):
                    prefix, cls, key = m.group(1), m.group(2), m.group(3)
                    if key in NOT_KEYS:
                        continue
                    after = text[m.end():m.end() + 3].lstrip()
                    if after.startswith('(') or (after.startswith('=') and not after.startswith('==')):
                        continue
                    if not binds_here(path, text, prefix, cls):
                        continue
                    name, index, args = enclosing_call(text, m.start())
                    fmt_args = format_args(name, index, args)
                    if text.startswith('.F(', m.end()):
                        # the format extension: Key.F(values)
                        _, _, fargs = enclosing_call(text, m.end() + 3)
                        fmt_args = len([a for a in fargs if a])
                        name, index, args = 'F', 0, [m.group(0)] + fargs
                    exact = args is not None and index is not None and re.sub(r'\s', '', args[index]) == re.sub(r'\s', '', m.group(0))
                    line = text.count('\n', 0, m.start()) + 1
                    rel = os.path.relpath(path, ROOT)
                    uses[cls].setdefault(key, []).append({'file': rel, 'line': line, 'call': name, 'argindex': index,
                                                          'args': args, 'format_args': fmt_args, 'exact': exact})
                if folder == '009_ZalmeMexViews':
                    attribute_captions(text, os.path.relpath(path, ROOT), uses['Captions'])
    return uses


# 005 (ZalmeMex.Client.cs) reads captions by name through new ResourceManager(typeof(Captions)):
# the names come from these attributes of 009, at this argument position or as caption:.
CAPTION_ATTRIBUTES = {'MainView': 3, 'GroupMember': 1, 'RibbonCommand': 2, 'RibbonSubcommand': 3, 'ShowableView': 0}
ATTRIBUTE = re.compile(r'[\[,]\s*(' + '|'.join(CAPTION_ATTRIBUTES) + r')\s*\(')


def attribute_captions(text, rel, captions):
    for m in ATTRIBUTE.finditer(text):
        _, _, args = enclosing_call(text, m.end())
        if not args:
            continue
        named = [a for a in args if re.match(r'caption\s*:', a)]
        if named:
            value = named[0].split(':', 1)[1].strip()
        else:
            pos = CAPTION_ATTRIBUTES[m.group(1)]
            if pos >= len(args):
                continue
            value = args[pos]
        lit = re.fullmatch(r'"(\w+)"', value) or re.fullmatch(r'nameof\((?:\w+\.)*Captions\.(\w+)\)', value)
        if not lit:
            continue
        line = text.count('\n', 0, m.start()) + 1
        captions.setdefault(lit.group(1), []).append({'file': rel, 'line': line, 'call': m.group(1) + 'Attribute',
                                                      'argindex': None, 'args': args, 'format_args': None,
                                                      'exact': True})


def defined(cls):
    path = os.path.join(RESX_DIR, cls + '.resx')
    if not os.path.exists(path):
        return {}
    return {d.get('name'): d.findtext('value') or '' for d in ET.parse(path).getroot().findall('data')}


def placeholder_faults(cls, uses, texts):
    """Formatting uses that pass fewer values than the text has placeholders (string.Format would throw)."""
    faults = []
    for key, key_uses in uses.items():
        if key not in texts:
            continue
        indexes = [int(i) for i in re.findall(r'(?<!\{)\{(\d+)[^}]*\}', texts[key])]
        needed = max(indexes) + 1 if indexes else 0
        for u in key_uses:
            if u['format_args'] is not None and u['format_args'] < needed:
                faults.append('%s.%s needs %d values, %s:%d passes %d' % (cls, key, needed, u['file'], u['line'],
                                                                         u['format_args']))
    return faults


def main():
    uses = collect()
    if '--json' in sys.argv:
        with open(sys.argv[sys.argv.index('--json') + 1], 'w') as fh:
            json.dump(uses, fh, indent=1)
    missing_total = 0
    for cls in CLASSES:
        used = set(uses[cls])
        have = defined(cls)
        missing = sorted(used - set(have))
        faults = placeholder_faults(cls, uses[cls], have)
        missing_total += len(missing) + len(faults)
        print('%s: %d used, %d defined, %d missing, %d placeholder faults' % (cls, len(used), len(have), len(missing),
                                                                            len(faults)))
        for k in missing:
            print('  missing %s.%s' % (cls, k))
        for f in faults:
            print('  ' + f)
    return 1 if missing_total else 0


if __name__ == '__main__':
    sys.exit(main())
