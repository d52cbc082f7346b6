#!/usr/bin/env python3
# Writes libcore.c (beside this file) from the externs gen_exports.py lists: one C function per
# [DllImport("libcore.so")] in the tree. Rerun when a DllImport is added:
#   python3 stubs/libcore/gen_exports.py . | python3 stubs/libcore/gen_libcore.py
import re, sys, os
VEC = {'Vector2': 'V2', 'Vector3': 'V3', 'Vector4': 'V4', 'Quaternion': 'V4', 'Matrix': 'M44', 'Color4': 'V4'}
def ctype(t):
    t = t.replace('SlimDX.', '').strip()
    ptr = t.endswith('*')
    b = t.rstrip('*').strip()
    if b in ('bool',):
        return 'unsigned char*' if ptr else 'int'
    if b in VEC:
        return VEC[b] + ('*' if ptr else '')
    m = {'IntPtr': 'void*', 'System.IntPtr': 'void*', 'UIntPtr': 'void*', 'void': 'void', 'float': 'float', 'Single': 'float',
         'double': 'double', 'long': 'long long', 'Int64': 'long long', 'ulong': 'unsigned long long', 'UInt64': 'unsigned long long',
         'short': 'short', 'Int16': 'short', 'ushort': 'unsigned short', 'UInt16': 'unsigned short', 'byte': 'unsigned char',
         'Byte': 'unsigned char', 'sbyte': 'signed char', 'char': 'unsigned short', 'string': 'const char*', 'String': 'const char*',
         'int': 'int', 'Int32': 'int', 'uint': 'unsigned int', 'UInt32': 'unsigned int'}
    if b in m:
        return m[b] + ('*' if ptr else '')
    if b.startswith(('Delegate', 'F')) or 'CallBack' in b or 'Delegate' in b:
        return 'void*'
    return 'int' + ('*' if ptr else '')   # enums cross as int
def param(p):
    p = re.sub(r'\[[^\]]*\]', '', p).strip()
    out = p.startswith(('out ', 'ref '))
    p = re.sub(r'^(out|ref|in)\s+', '', p)
    t, n = p.rsplit(None, 1)
    c = ctype(t)
    if out and not c.endswith('*'):
        c += '*'
    return c, n
# Hand-written bodies: a scene object remembers the managed actor (its GCHandle), the scene graph
# type it was made for and the scene it was put in; a physics body its managed component.
CUSTOM = {
    'vSceneObjectBase_New': 'LcObj* o = lc_new(); o->type = sceneGraphType; o->cs = csActor; return o;',
    'vSceneObjectBase_GetCSActor': 'return sceneObj ? ((LcObj*)sceneObj)->cs : (void*)0;',
    'vQTreeSceneObject_GetSceneGraphType': 'return actorPtr ? (unsigned char)((LcObj*)actorPtr)->type : 0;',
    'vSceneObjectBase_SetScene': 'if (actorPtr) ((LcObj*)actorPtr)->scene = scene;',
    'vSceneObjectBase_GetScene': 'return actorPtr ? ((LcObj*)actorPtr)->scene : (void*)0;',
    'vPhysXActor_BindCSActor': 'if (body) ((LcObj*)body)->cs = csComponent;',
    'vQTreeSceneObject_GetRefCount': 'return scenePointer ? ((LcObj*)scenePointer)->refs : 0;',
}
lines = [l.strip() for l in sys.stdin if l.strip()]
body = []
for l in lines:
    m = re.match(r'(.+?) (\w+)\((.*)\)$', l)
    ret, name, ps = m.group(1), m.group(2), m.group(3).strip()
    params = [param(p) for p in ps.split(',')] if ps else []
    r = ctype(ret)
    sig = 'EXPORT %s %s(%s)' % (r, name, ', '.join('%s %s' % (c, n) for c, n in params) or 'void')
    h = params[0][1] if params and params[0][0] == 'void*' else None
    vecs = [(c, n) for c, n in params[1:] if c in ('V3*', 'V4*')]
    lname = name.lower()
    code = []
    if name in CUSTOM:
        code.append(CUSTOM[name])
    elif re.search(r'_(AddRef)$', name) and h:
        code.append('return lc_addref(%s);' % h if r != 'void' else 'lc_addref(%s);' % h)
    elif re.search(r'_(Release|Delete|Destroy)$', name) and h:
        code.append(('return (void*)(long)lc_release(%s);' if r == 'void*' else 'return lc_release(%s);' if r != 'void' else 'lc_release(%s);') % h)
    elif re.search(r'_(Set|Update)(GlobalPosition|Location|Transform|Pose|Placement)', name) and h:
        for i, (c, n) in enumerate(vecs[:2]):
            code.append('if (%s) ((LcObj*)%s)->%s = *%s;' % (n, h, 'pos' if c == 'V3*' else 'rot', n))
        if r != 'void':
            code.append('return %s;' % ('(void*)0' if r == 'void*' else '1'))
    elif re.search(r'_SetLinearVelocity$', name) and h:
        code.append('if (%s) ((LcObj*)%s)->vel = *%s;' % (vecs[0][1], h, vecs[0][1]))
    elif re.search(r'_(GetTransform|GetLocation|GetPosition)$', name) and h and vecs:
        code.append('if (%s) *%s = ((LcObj*)%s)->pos;' % (vecs[0][1], vecs[0][1], h))
    elif re.search(r'_(GetQuaternion|GetRotation)$', name) and h and vecs:
        code.append('if (%s) *%s = ((LcObj*)%s)->rot;' % (vecs[0][1], vecs[0][1], h))
    elif re.search(r'_GetLinearVelocity$', name) and h and vecs:
        code.append('if (%s) *%s = ((LcObj*)%s)->vel;' % (vecs[0][1], vecs[0][1], h))
    elif r == 'void*':
        if re.search(r'(_New|Create|Cook|Load|Clone|Alloc|Init)', name) and not re.search(r'_Get', name):
            v = [n for c, n in vecs]
            pos = next((n for c, n in params if c == 'V3*'), None)
            rot = next((n for c, n in params if c == 'V4*'), None)
            code.append('LcObj* o = lc_new();')
            if pos: code.append('if (%s) o->pos = *%s;' % (pos, pos))
            if rot: code.append('if (%s) o->rot = *%s;' % (rot, rot))
            code.append('return o;')
        elif re.search(r'_Set', name) and h:
            code.append('return %s;' % h)
        else:
            code.append('return (void*)0;')
    elif r in ('int', 'unsigned int', 'short', 'unsigned short', 'unsigned char', 'signed char', 'long long', 'unsigned long long'):
        if re.search(r'(Raycast|LineCheck|Hit|Pick|Is[A-Z]|_Get|Count|Num|Contains|Has)', name) and not re.search(r'(Init|Create|Load|Save)', name):
            code.append('return 0;')
        else:
            code.append('return 1;')
    elif r in ('float', 'double'):
        code.append('return 0;')
    elif r == 'const char*':
        code.append('return "";')
    elif r in ('V2', 'V3', 'V4', 'M44'):
        code.append('%s v; memset(&v, 0, sizeof(v)); return v;' % r)
    # out pointers of a plain type start at zero
    if not code or r == 'void':
        pass
    body.append('%s\n{\n%s}\n' % (sig, ''.join('    %s\n' % c for c in code)))
head = '''/*
 * Stand-in for the native engine libcore.so (renderer, PhysX, Recast navigation, VR device,
 * effect cache). Every function that a [DllImport("libcore.so")] in the C# tree names is here,
 * with C types matching the C# marshalling (bool as int, bool* as one byte, vectors by value or by
 * pointer). Plain: objects are distinct non-zero handles with reference counts; physics bodies keep
 * the pose and the velocity set on them; calls the C# checks for success return 1; queries find
 * nothing (a ray hits nothing); nothing is drawn.
 * Written by gen_libcore.py from gen_exports.py's list; build:
 *   gcc -shared -fPIC -O2 -o libcore.so libcore.c
 */
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { float x, y; } V2;
typedef struct { float x, y, z; } V3;
typedef struct { float x, y, z, w; } V4;
typedef struct { float m[16]; } M44;

typedef struct
{
    int refs;
    V3 pos;
    V4 rot;
    V3 vel;
    int type;
    void* cs;
    void* scene;
} LcObj;

static LcObj* lc_new(void)
{
    LcObj* o = (LcObj*)calloc(1, sizeof(LcObj));
    o->refs = 1;
    o->rot.w = 1;
    return o;
}

static int __attribute__((unused)) lc_addref(void* h)
{
    if (!h)
        return 0;
    return ++((LcObj*)h)->refs;
}

/* objects are never freed: a handle stays distinct for the life of the process */
static int lc_release(void* h)
{
    if (!h || ((LcObj*)h)->refs <= 0)
        return 0;
    return --((LcObj*)h)->refs;
}

'''
out = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'libcore.c')
open(out, 'w').write(head + '\n'.join(body))
print('%d functions -> %s' % (len(body), out))
