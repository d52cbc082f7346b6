using System;
using System.Buffers.Binary;

namespace RPC
{
    /// <summary>
    /// A received package (format at the top of PackageWriter.cs), read from the start of its body.
    /// </summary>
    public class PackageProxy : DataReader
    {
        public byte Target;
        public byte Flags;
        public byte Method;
        public byte StackDepth;
        public ushort Serial;
        /// <summary>
        /// Environment.TickCount64 (ms) when the package arrived.
        /// </summary>
        public long RecvTime;

        public PackageProxy(byte[] pkg, long recvTime) : base(pkg, PackageWriter.HeaderSize, pkg.Length - PackageWriter.HeaderSize)
        {
            Target = pkg[4];
            Flags = pkg[5];
            Method = pkg[6];
            StackDepth = pkg[7];
            Serial = BinaryPrimitives.ReadUInt16LittleEndian(new ReadOnlySpan<byte>(pkg, 8, 2));
            RecvTime = recvTime;
        }

        public bool IsReply
        {
            get { return (Flags & PackageWriter.FlagReply) != 0; }
        }

        /// <summary>
        /// Bytes of body read so far.
        /// </summary>
        public int CurPtr()
        {
            return mPos - mStart;
        }

        public void Read(IAutoSaveAndLoad obj)
        {
            if (ReadByte() != 0)
                obj.PackageRead(this);
        }

        public void ReadPODObject(Type type, out object v)
        {
            ReadPOD(type, out v);
        }
    }
}
