#!/usr/bin/env python3
# Lists every extern that a [DllImport("libcore.so")] (or a ModuleNC const naming it) declares in
# the C# tree, as "ret name(params)" lines, so that libcore.c can be checked against it.
import os, re, sys
root = sys.argv[1] if len(sys.argv) > 1 else '.'
decl = re.compile(r'\[DllImport\(\s*(ModuleNC|"libcore\.so")[^\]]*\]\s*(?:\[[^\]]*\]\s*)*public\s+(?:static\s+|unsafe\s+)*extern\s+(?:unsafe\s+)?([^;]+?)\s*\(([^)]*)\)\s*;', re.S)
seen = {}
for d, _, fs in os.walk(root):
    if '/obj' in d or '/bin' in d:
        continue
    for f in fs:
        if f.endswith('.cs'):
            s = open(os.path.join(d, f), encoding='utf-8', errors='ignore').read()
            for m in decl.finditer(s):
                ret, params = m.group(2).split(), ' '.join(m.group(3).split())
                seen[ret[-1]] = (' '.join(ret[:-1]), params)
for n in sorted(seen):
    print('%s %s(%s)' % (seen[n][0], n, seen[n][1]))
