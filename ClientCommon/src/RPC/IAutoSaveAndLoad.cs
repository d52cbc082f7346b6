using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RPC
{
    /// <summary>
    /// The property is never written or read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldDontAutoSaveLoadAttribute : Attribute
    {
    }

    /// <summary>
    /// The property is left out of data written for a client (bToClient).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldDontAutoSingleSaveLoadAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class FieldAutoSaveLoadAttribute : Attribute
    {
        public int Level;
        public FieldAutoSaveLoadAttribute(int level = 0)
        {
            Level = level;
        }
    }

    /// <summary>
    /// An enum property crosses in the size of Type (e.g. byte) instead of its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EnumSizeAttribute : Attribute
    {
        public Type Type;
        public EnumSizeAttribute(Type type)
        {
            Type = type;
        }
    }

    /// <summary>
    /// A string property crosses in exactly Size bytes of UTF-8, cut or padded with zeros.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FixedSizeAttribute : Attribute
    {
        public int Size;
        public FixedSizeAttribute(int size)
        {
            Size = size;
        }
    }

    /// <summary>
    /// A record that crosses the wire and the save files: by default its readable and writable
    /// properties, sorted by name, each in the encoding of its type (ValueCodec); properties of
    /// types without an encoding are skipped on both sides.
    /// </summary>
    public abstract class IAutoSaveAndLoad
    {
        static Dictionary<PropertyInfo, ValueCodec> smCodecs = new Dictionary<PropertyInfo, ValueCodec>();

        static ValueCodec GetCodec(PropertyInfo p)
        {
            lock (smCodecs)
            {
                ValueCodec codec;
                if (smCodecs.TryGetValue(p, out codec))
                    return codec;
                var enumSize = p.GetCustomAttribute<EnumSizeAttribute>(true);
                var fixedSize = p.GetCustomAttribute<FixedSizeAttribute>(true);
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length != 0)
                    codec = null;
                else if (enumSize != null && p.PropertyType.IsEnum)
                    codec = ValueCodec.ForEnum(p.PropertyType, Marshal.SizeOf(enumSize.Type));
                else if (fixedSize != null && p.PropertyType == typeof(string))
                    codec = ValueCodec.ForFixedString(fixedSize.Size);
                else
                    codec = ValueCodec.Get(p.PropertyType);
                smCodecs[p] = codec;
                return codec;
            }
        }

        IEnumerable<KeyValuePair<PropertyInfo, ValueCodec>> Fields(Type sType, bool bToClient)
        {
            foreach (var field in IAutoSLClassDescManager.Instance.GetClassDesc(sType ?? GetType()).Fields)
            {
                var codec = GetCodec(field.Property);
                if (codec != null && !(bToClient && field.IgnoreWhenSingle))
                    yield return new KeyValuePair<PropertyInfo, ValueCodec>(field.Property, codec);
            }
        }

        public virtual void PackageWrite(PackageWriter pkg, Type sType = null)
        {
            DataWrite(pkg, false, sType);
        }

        public virtual void PackageRead(PackageProxy pkg, Type sType = null)
        {
            DataRead(pkg, false, sType);
        }

        public virtual void DataWrite(DataWriter pkg, bool bToClient, Type sType = null)
        {
            foreach (var field in Fields(sType, bToClient))
                field.Value.Write(pkg, field.Key.GetValue(this), bToClient);
        }

        public virtual void DataRead(DataReader pkg, bool bToClient, Type sType = null)
        {
            foreach (var field in Fields(sType, bToClient))
                field.Key.SetValue(this, field.Value.Read(pkg, field.Key.GetValue(this), bToClient));
        }

        static byte At(byte[] defData, int i)
        {
            return i < defData.Length ? defData[i] : (byte)0;
        }

        /// <summary>
        /// data as a difference from defData: its length, then data XOR defData with every run of
        /// zeros written as 0 and the run length (1..255).
        /// </summary>
        protected static byte[] CompressArray(byte[] data, byte[] defData)
        {
            var writer = new DataWriter();
            writer.Write(data.Length);
            for (int i = 0; i < data.Length;)
            {
                var b = (byte)(data[i] ^ At(defData, i));
                if (b != 0)
                {
                    writer.Write(b);
                    i++;
                    continue;
                }
                int run = 0;
                for (; i < data.Length && run < 255 && data[i] == At(defData, i); i++)
                    run++;
                writer.Write((byte)0);
                writer.Write((byte)run);
            }
            return writer.Ptr;
        }

        /// <summary>
        /// Undoes CompressArray; null when data is not such a difference.
        /// </summary>
        protected static byte[] UnCompressArray(byte[] data, byte[] defData)
        {
            try
            {
                var reader = new DataReader(data);
                int len;
                reader.Read(out len);
                var result = new byte[len];
                int i = 0;
                while (i < len)
                {
                    var b = reader.ReadByte();
                    if (b == 0)
                        i += reader.ReadByte();
                    else
                        result[i++] = b;
                }
                if (i != len)
                    return null;
                for (i = 0; i < len; i++)
                    result[i] ^= At(defData, i);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
