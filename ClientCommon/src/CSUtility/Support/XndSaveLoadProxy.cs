/*
 * Writes an object's [AutoSaveLoad] properties (sorted by name) into an Xnd attribute and reads
 * them back. Value types go as their bytes, strings with a length, lists as a count and items,
 * other objects behind a presence byte with their own properties.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CSUtility.Support
{
    /// <summary>
    /// The instance Read and Write are virtual, so a subclass can replace the reflection-driven
    /// format with its own while the static overloads serve any object.
    /// </summary>
    public class XndSaveLoadProxy : Copyable, IXndSaveLoadProxy
    {
        public virtual bool Read(XndAttrib xndAtt)
        {
            return Read(this, xndAtt);
        }

        public virtual bool Write(XndAttrib xndAtt)
        {
            return Write(this, xndAtt);
        }

        static System.Reflection.PropertyInfo[] SavedProperties(Type type)
        {
            // Only public instance properties with both accessors, no index parameters and
            // [AutoSaveLoad] (inherited too) are saved, sorted by ordinal name so reading meets
            // them in the same order as writing; ordinal order puts "Count" before "Name" before
            // "size".
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.IsDefined(typeof(AutoSaveLoadAttribute), true))
                .OrderBy(p => p.Name, StringComparer.Ordinal).ToArray();
        }

        public static bool Read(object obj, XndAttrib xndAtt)
        {
            // Reading stops at the first value that cannot be read, and properties set before that
            // point keep their new values.
            foreach (var prop in SavedProperties(obj.GetType()))
            {
                object value;
                if (!ReadValue(xndAtt, prop.PropertyType, out value))
                    return false;
                prop.SetValue(obj, value);
            }
            return true;
        }

        public static bool Write(object obj, XndAttrib xndAtt)
        {
            // Results of nested proxy writes are not checked, and Write returns true.
            foreach (var prop in SavedProperties(obj.GetType()))
                WriteValue(xndAtt, prop.PropertyType, prop.GetValue(obj));
            return true;
        }

        public static void WriteValue(XndAttrib xndAtt, Type type, object value)
        {
            if (type == typeof(string))
            {
                // A null string is written as an empty one, so it reads back as "".
                xndAtt.Write((string)value);
                return;
            }
            if (type.IsValueType)
            {
                // An enum is stored as its underlying integer, so an enum backed by byte takes one
                // byte.
                var raw = type.IsEnum ? Convert.ChangeType(value, Enum.GetUnderlyingType(type)) : value;
                // The marshalled size sets the byte count, such as 4 for int or 2 for ushort; the
                // struct is copied into a pinned buffer and then written one byte at a time.
                var bytes = new byte[Marshal.SizeOf(raw.GetType())];
                var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                Marshal.StructureToPtr(raw, handle.AddrOfPinnedObject(), false);
                handle.Free();
                foreach (var b in bytes)
                    xndAtt.Write(b);
                return;
            }
            // Every non-string reference value starts with one byte: 0 for null with nothing after
            // it, 1 otherwise.
            xndAtt.Write((byte)(value == null ? 0 : 1));
            if (value == null)
                return;
            // Lists and arrays (both IList) write an int count, then each item as the element
            // type; a List<ushort> of three items takes 1 + 4 + 3 × 2 = 11 bytes.
            var list = value as IList;
            if (list != null)
            {
                xndAtt.Write(list.Count);
                var itemType = ItemType(type);
                foreach (var item in list)
                    WriteValue(xndAtt, itemType, item);
                return;
            }
            // An object implementing IXndSaveLoadProxy writes itself; any other object is written
            // through its own [AutoSaveLoad] properties.
            var proxy = value as IXndSaveLoadProxy;
            if (proxy != null)
                proxy.Write(xndAtt);
            else
                Write(value, xndAtt);
        }

        /// <summary>
        /// False when the attribute ends before the value.
        /// </summary>
        public static bool ReadValue(XndAttrib xndAtt, Type type, out object value)
        {
            value = null;
            if (type == typeof(string))
            {
                string text;
                var ok = xndAtt.Read(out text);
                value = text;
                return ok;
            }
            if (type.IsValueType)
            {
                var rawType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
                // Bytes are read one at a time, so a short attribute fails at the first missing
                // byte rather than reading past its end.
                var bytes = new byte[Marshal.SizeOf(rawType)];
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (!xndAtt.Read(out bytes[i]))
                        return false;
                }
                var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                value = Marshal.PtrToStructure(handle.AddrOfPinnedObject(), rawType);
                handle.Free();
                // The underlying integer is turned back into the enum type so the property setter
                // gets a matching type.
                if (type.IsEnum)
                    value = Enum.ToObject(type, value);
                return true;
            }
            byte present;
            if (!xndAtt.Read(out present))
                return false;
            // A presence byte of 0 means null was written; that counts as success with value null.
            if (present == 0)
                return true;
            // Arrays need their length when created, so the count is read first, and a negative
            // count fails.
            if (type.IsArray)
            {
                int count;
                if (!xndAtt.Read(out count) || count < 0)
                    return false;
                var array = Array.CreateInstance(type.GetElementType(), count);
                for (int i = 0; i < count; i++)
                {
                    object item;
                    if (!ReadValue(xndAtt, type.GetElementType(), out item))
                        return false;
                    array.SetValue(item, i);
                }
                value = array;
                return true;
            }
            // Non-array types need a public parameterless constructor; a list is created empty and
            // the items read are appended.
            value = Activator.CreateInstance(type);
            var list = value as IList;
            if (list != null)
            {
                int count;
                if (!xndAtt.Read(out count) || count < 0)
                    return false;
                for (int i = 0; i < count; i++)
                {
                    object item;
                    if (!ReadValue(xndAtt, ItemType(type), out item))
                        return false;
                    list.Add(item);
                }
                return true;
            }
            var proxy = value as IXndSaveLoadProxy;
            return proxy != null ? proxy.Read(xndAtt) : Read(value, xndAtt);
        }

        /// <summary>
        /// Item type for lists: the element type for arrays, the only generic argument for a
        /// one-argument generic such as List&lt;T&gt;, otherwise object.
        /// </summary>
        static Type ItemType(Type listType)
        {
            if (listType.IsArray)
                return listType.GetElementType();
            var args = listType.IsGenericType ? listType.GetGenericArguments() : Type.EmptyTypes;
            return args.Length == 1 ? args[0] : typeof(object);
        }
    }
}
