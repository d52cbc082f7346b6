/*
 * A named binary attribute of an Xnd node: values written one after another and read back in the
 * same order. Unmanaged values go as their bytes, strings as UTF-8 with a length.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace CSUtility.Support
{
    public class XndAttrib
    {
        public string Name { get; private set; }
        MemoryStream mData = new MemoryStream();

        public XndAttrib(string name)
        {
            Name = name;
        }

        public byte[] Data
        {
            get { return mData.ToArray(); }
            set { mData = new MemoryStream(); mData.Write(value, 0, value.Length); mData.Position = 0; }
        }

        public void BeginWrite()
        {
            mData.SetLength(0);
        }

        public void EndWrite()
        {
            mData.Position = 0;
        }

        public void BeginRead()
        {
            mData.Position = 0;
        }

        public void EndRead()
        {
        }

        public void Write<T>(T value) where T : unmanaged
        {
            var bytes = new byte[Marshal.SizeOf<T>()];
            MemoryMarshal.Write(bytes, in value);
            mData.Write(bytes, 0, bytes.Length);
        }

        public void Write(string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value ?? "");
            Write(bytes.Length);
            mData.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// False (value default) when the attribute has too few bytes left.
        /// </summary>
        public bool Read<T>(out T value) where T : unmanaged
        {
            var bytes = new byte[Marshal.SizeOf<T>()];
            if (mData.Read(bytes, 0, bytes.Length) != bytes.Length)
            {
                value = default(T);
                return false;
            }
            value = MemoryMarshal.Read<T>(bytes);
            return true;
        }

        public bool Read(out string value)
        {
            int length;
            value = "";
            if (!Read(out length) || length < 0 || length > mData.Length - mData.Position)
                return false;
            var bytes = new byte[length];
            mData.Read(bytes, 0, length);
            value = Encoding.UTF8.GetString(bytes);
            return true;
        }
    }
}
