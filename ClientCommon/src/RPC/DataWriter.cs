/*
 * Binary encoding for RPC data. DataWriter appends values to a growing byte array, and DataReader
 * consumes them in the same order from a bounded window of an array. ValueCodec chooses, per
 * runtime type, a pair of delegates that write and read one value. Strings, arrays, nested blocks
 * and lists carry an int length first, and a negative length stands for null. Codecs are built on
 * first use and cached under a lock. No type tags are written, so a reader must know the exact
 * sequence of types the writer used.
 */
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace RPC
{
    /// <summary>
    /// A growing byte buffer written in the wire encoding described at the top of PackageWriter.cs.
    /// </summary>
    public class DataWriter
    {
        /// <summary>
        /// Starts at 64 bytes; mLength counts the bytes in use, and the array may be longer.
        /// </summary>
        protected byte[] mBuffer = new byte[64];
        protected int mLength;

        /// <summary>
        /// A copy of the bytes written so far.
        /// </summary>
        public byte[] Ptr
        {
            get
            {
                // Copies on each call, so the caller gets only the used bytes and later writes do
                // not change the result.
                var result = new byte[mLength];
                Buffer.BlockCopy(mBuffer, 0, result, 0, mLength);
                return result;
            }
        }

        /// <summary>
        /// Reserves size bytes at the end and returns a span over them, at least doubling capacity
        /// when growing. For example, with a 64-byte buffer and mLength 60, Grow(10) resizes to
        /// max(128, 70) = 128, returns bytes 60 to 69 and sets mLength to 70.
        /// </summary>
        protected Span<byte> Grow(int size)
        {
            if (mLength + size > mBuffer.Length)
                Array.Resize(ref mBuffer, Math.Max(mBuffer.Length * 2, mLength + size));
            var span = new Span<byte>(mBuffer, mLength, size);
            mLength += size;
            return span;
        }

        /// <summary>
        /// Numbers, bool, enums, Guid, DateTime, vectors: any struct without references, as its
        /// bytes in memory (little-endian).
        /// </summary>
        public void Write<T>(T v) where T : unmanaged
        {
            // Writes exactly sizeof(T) bytes with no tag or padding; an int takes 4 bytes.
            MemoryMarshal.Write(Grow(Unsafe.SizeOf<T>()), in v);
        }

        public void Write(string v)
        {
            // A length of -1 keeps null distinct from the empty string, which writes 0. The length
            // counts UTF-8 bytes, not characters: "é" writes 2, then two bytes.
            if (v == null)
            {
                Write(-1);
                return;
            }
            var bytes = Encoding.UTF8.GetBytes(v);
            Write(bytes.Length);
            Write(bytes, bytes.Length);
        }

        /// <summary>
        /// An array: its length (-1 for null), then its bytes.
        /// </summary>
        public void Write(byte[] data)
        {
            if (data == null)
            {
                Write(-1);
                return;
            }
            Write(data.Length);
            Write(data, data.Length);
        }

        /// <summary>
        /// The first len bytes of data, without a length.
        /// </summary>
        public void Write(byte[] data, int len)
        {
            // The source span is built before Grow runs, so a len longer than data throws before
            // the buffer grows.
            new ReadOnlySpan<byte>(data, 0, len).CopyTo(Grow(len));
        }

        /// <summary>
        /// A block: its length, then its bytes; read back as a DataReader.
        /// </summary>
        public void Write(DataWriter data)
        {
            if (data == null)
            {
                Write(-1);
                return;
            }
            // Writes only the used bytes of the other writer, not its spare capacity.
            Write(data.mLength);
            Write(data.mBuffer, data.mLength);
        }

        /// <summary>
        /// A presence byte, then the record's DataWrite.
        /// </summary>
        public void Write(IAutoSaveAndLoad obj, bool bToClient)
        {
            Write((byte)(obj == null ? 0 : 1));
            if (obj != null)
                obj.DataWrite(this, bToClient);
        }

        /// <summary>
        /// A value whose type the reader knows (ReadPOD); types without an encoding write nothing.
        /// </summary>
        public void WritePOD(object v)
        {
            // A null value and a type with no codec both write nothing, so the reader must know
            // whether a value follows. bToClient is always false here.
            if (v != null)
                ValueCodec.Get(v.GetType())?.Write(this, v, false);
        }
    }

    /// <summary>
    /// Reads what a DataWriter wrote, in the same order. Reading past the end throws.
    /// </summary>
    public class DataReader
    {
        protected byte[] mBuffer;
        protected int mStart;
        protected int mPos;
        /// <summary>
        /// Exclusive end of the window; reads never go past it, even when the array is longer.
        /// </summary>
        protected int mEnd;

        public DataReader(byte[] data) : this(data, 0, data.Length)
        {
        }

        /// <summary>
        /// A nested reader shares the same array and only narrows the window.
        /// </summary>
        public DataReader(byte[] data, int start, int length)
        {
            mBuffer = data;
            mStart = mPos = start;
            mEnd = start + length;
        }

        protected int Take(int size)
        {
            // Bounds are checked before the position moves, so a failed read leaves mPos
            // unchanged. A negative size, as from a corrupt length, also throws.
            if (size < 0 || mPos + size > mEnd)
                throw new System.IO.EndOfStreamException("RPC: read past the end of the data");
            var pos = mPos;
            mPos += size;
            return pos;
        }

        public void Read<T>(out T v) where T : unmanaged
        {
            var size = Unsafe.SizeOf<T>();
            v = MemoryMarshal.Read<T>(new ReadOnlySpan<byte>(mBuffer, Take(size), size));
        }

        public void Read(ref SlimDX.Vector3 v)
        {
            Read(out v);
        }

        public void Read(ref Guid v)
        {
            Read(out v);
        }

        public byte ReadByte()
        {
            return mBuffer[Take(1)];
        }

        public sbyte ReadSBtye()
        {
            return (sbyte)mBuffer[Take(1)];
        }

        public void Read(out string v)
        {
            int len;
            Read(out len);
            // Any negative length gives null, not only -1.
            v = len < 0 ? null : Encoding.UTF8.GetString(mBuffer, Take(len), len);
        }

        public void Read(out byte[] v)
        {
            int len;
            Read(out len);
            v = len < 0 ? null : new byte[len];
            if (v != null)
                Read(v, len);
        }

        public void Read(byte[] data, int len)
        {
            Buffer.BlockCopy(mBuffer, Take(len), data, 0, len);
        }

        public void Read(out DataReader v)
        {
            int len;
            Read(out len);
            // The nested reader shares the buffer without copying, and this reader moves past the
            // block.
            v = len < 0 ? null : new DataReader(mBuffer, Take(len), len);
        }

        /// <summary>
        /// Fills obj when the writer wrote a record; returns whether it did.
        /// </summary>
        public bool Read(IAutoSaveAndLoad obj, bool bToClient)
        {
            // When the presence byte is 0, obj is left untouched.
            if (ReadByte() == 0)
                return false;
            obj.DataRead(this, bToClient);
            return true;
        }

        public void ReadPOD(Type type, out object v)
        {
            var codec = ValueCodec.Get(type);
            // Types with no codec read nothing and give null, matching WritePOD.
            v = codec == null ? null : codec.Read(this, null, false);
        }
    }

    /// <summary>
    /// How a value of one type is written and read: unmanaged structs, enums (at their own or a
    /// chosen size), strings (optionally in a fixed number of bytes), byte[], IAutoSaveAndLoad
    /// records (presence byte + DataWrite) and arrays/List&lt;T&gt; of these (count, -1 for null,
    /// then the items). Other types (pointers, classes) have no codec and are not sent.
    /// </summary>
    internal class ValueCodec
    {
        public Action<DataWriter, object, bool> Write;
        /// <summary>
        /// (reader, current value, bToClient) to the value read.
        /// </summary>
        public Func<DataReader, object, bool, object> Read;

        /// <summary>
        /// Stores null results as well, so a type without a codec is examined only once.
        /// </summary>
        static Dictionary<Type, ValueCodec> smCodecs = new Dictionary<Type, ValueCodec>();

        public static ValueCodec Get(Type type)
        {
            // The recursive Get for element types re-enters this lock on the same thread, which
            // Monitor allows.
            lock (smCodecs)
            {
                ValueCodec codec;
                if (!smCodecs.TryGetValue(type, out codec))
                {
                    codec = Create(type);
                    smCodecs[type] = codec;
                }
                return codec;
            }
        }

        public static ValueCodec ForEnum(Type type, int size)
        {
            return new ValueCodec
            {
                Write = (w, v, c) =>
                {
                    // The value is widened to Int64, and only its low size bytes are written in
                    // little-endian order; for example, 5 at size 1 writes one byte 05.
                    Span<byte> bytes = stackalloc byte[8];
                    BinaryPrimitives.WriteInt64LittleEndian(bytes, Convert.ToInt64(v));
                    w.Write(bytes.Slice(0, size).ToArray(), size);
                },
                Read = (r, cur, c) =>
                {
                    // The low size bytes are read into a zeroed 8-byte buffer, so the higher bytes
                    // come back as zero.
                    var bytes = new byte[8];
                    r.Read(bytes, size);
                    return Enum.ToObject(type, BinaryPrimitives.ReadInt64LittleEndian(bytes));
                }
            };
        }

        public static ValueCodec ForFixedString(int size)
        {
            return new ValueCodec
            {
                Write = (w, v, c) =>
                {
                    // Longer text is cut at size bytes, and shorter text is padded with zeros. A
                    // null is written as all zeros and reads back as "" after the trailing zeros
                    // are trimmed.
                    var bytes = new byte[size];
                    var text = Encoding.UTF8.GetBytes((string)v ?? "");
                    Buffer.BlockCopy(text, 0, bytes, 0, Math.Min(size, text.Length));
                    w.Write(bytes, size);
                },
                Read = (r, cur, c) =>
                {
                    var bytes = new byte[size];
                    r.Read(bytes, size);
                    return Encoding.UTF8.GetString(bytes).TrimEnd('\0');
                }
            };
        }

        /// <summary>
        /// Generic bridges that Create binds to a concrete struct type through reflection.
        /// </summary>
        static void WriteStruct<T>(DataWriter w, object v, bool c) where T : unmanaged
        {
            w.Write((T)v);
        }

        static object ReadStruct<T>(DataReader r, object cur, bool c) where T : unmanaged
        {
            T v;
            r.Read(out v);
            return v;
        }

        static ValueCodec Create(Type type)
        {
            if (type == typeof(string))
            {
                return new ValueCodec
                {
                    Write = (w, v, c) => w.Write((string)v),
                    Read = (r, cur, c) => { string s; r.Read(out s); return s; }
                };
            }
            // Gives the same bytes as the generic array path would (count, then each byte), but
            // copies them in one block.
            if (type == typeof(byte[]))
            {
                return new ValueCodec
                {
                    Write = (w, v, c) =>
                    {
                        var bytes = (byte[])v;
                        w.Write(bytes == null ? -1 : bytes.Length);
                        if (bytes != null)
                            w.Write(bytes, bytes.Length);
                    },
                    Read = (r, cur, c) =>
                    {
                        int len;
                        r.Read(out len);
                        if (len < 0)
                            return null;
                        var bytes = new byte[len];
                        r.Read(bytes, len);
                        return bytes;
                    }
                };
            }
            if (typeof(IAutoSaveAndLoad).IsAssignableFrom(type))
            {
                return new ValueCodec
                {
                    Write = (w, v, c) => w.Write((IAutoSaveAndLoad)v, c),
                    Read = (r, cur, c) =>
                    {
                        // Fills the property's current object when there is one; otherwise it
                        // creates one, allowing a non-public constructor.
                        var obj = (IAutoSaveAndLoad)(cur ?? Activator.CreateInstance(type, true));
                        return r.Read(obj, c) ? obj : null;
                    }
                };
            }
            // Checked before IsValueType, because enums are value types too and would otherwise be
            // written as raw structs.
            if (type.IsEnum)
                return ForEnum(type, Marshal.SizeOf(Enum.GetUnderlyingType(type)));
            if (type.IsValueType)
            {
                if (type == typeof(IntPtr) || type == typeof(UIntPtr) || type.IsGenericTypeDefinition)
                    return null;
                // MakeGenericMethod throws ArgumentException when the type breaks the unmanaged
                // constraint, which is how a struct holding references gets no codec.
                try
                {
                    const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
                    return new ValueCodec
                    {
                        Write = (Action<DataWriter, object, bool>)typeof(ValueCodec).GetMethod("WriteStruct", flags).MakeGenericMethod(type)
                            .CreateDelegate(typeof(Action<DataWriter, object, bool>)),
                        Read = (Func<DataReader, object, bool, object>)typeof(ValueCodec).GetMethod("ReadStruct", flags).MakeGenericMethod(type)
                            .CreateDelegate(typeof(Func<DataReader, object, bool, object>))
                    };
                }
                catch (ArgumentException)
                {
                    // a struct holding references
                    return null;
                }
            }
            // Only arrays and List<T> are handled here; any other class, or an element type
            // without a codec, gives null, so the type is not sent.
            Type itemType = type.IsArray ? type.GetElementType()
                : (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null);
            var item = itemType == null ? null : Get(itemType);
            if (item == null)
                return null;
            return new ValueCodec
            {
                Write = (w, v, c) =>
                {
                    var list = (IList)v;
                    w.Write(list == null ? -1 : list.Count);
                    if (list != null)
                    {
                        foreach (var o in list)
                            item.Write(w, o, c);
                    }
                },
                Read = (r, cur, c) =>
                {
                    int count;
                    r.Read(out count);
                    if (count < 0)
                        return null;
                    // The current value is ignored and a new array or list is built each time;
                    // lists need a parameterless constructor.
                    var list = type.IsArray ? Array.CreateInstance(itemType, count) : (IList)Activator.CreateInstance(type);
                    for (int i = 0; i < count; i++)
                    {
                        // Items are read with no current value, so records inside collections are
                        // always new instances.
                        var o = item.Read(r, null, c);
                        if (type.IsArray)
                            list[i] = o;
                        else
                            list.Add(o);
                    }
                    return list;
                }
            };
        }
    }
}
