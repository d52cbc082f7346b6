/*
 * Copies the saved properties of an object: the public read/write properties marked [DataValue]
 * or [AutoSaveLoad], except those marked [DoNotCopy]. Copyable values are copied deeply, lists
 * item by item; other values are assigned.
 */
using System;
using System.Collections;
using System.Reflection;

namespace CSUtility.Support
{
    public class Copyable : ICopyable
    {
        public virtual bool CopyFrom(ICopyable srcData)
        {
            return CopyFrom(srcData, this);
        }

        /// <summary>
        /// Copies src's saved properties into tag; false when either is null or tag is not of src's
        /// type.
        /// </summary>
        public static bool CopyFrom(ICopyable src, ICopyable tag)
        {
            if (src == null || tag == null || !src.GetType().IsInstanceOfType(tag))
                return false;
            foreach (var prop in src.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0)
                    continue;
                if (prop.IsDefined(typeof(DoNotCopyAttribute), true))
                    continue;
                if (!prop.IsDefined(typeof(DataValueAttribute), true) && !prop.IsDefined(typeof(AutoSaveLoadAttribute), true))
                    continue;
                prop.SetValue(tag, CopyValue(prop.GetValue(src)));
            }
            return true;
        }

        /// <summary>
        /// A copy of value: a new object filled by CopyFrom for an ICopyable, a new list of copied
        /// items for a list, the value itself otherwise.
        /// </summary>
        public static object CopyValue(object value)
        {
            if (value == null)
                return null;
            var type = value.GetType();
            var copyable = value as ICopyable;
            if (copyable != null && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var result = (ICopyable)Activator.CreateInstance(type);
                result.CopyFrom(copyable);
                return result;
            }
            var list = value as IList;
            if (list != null && !type.IsArray && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var result = (IList)Activator.CreateInstance(type);
                foreach (var item in list)
                    result.Add(CopyValue(item));
                return result;
            }
            if (type.IsArray)
                return ((Array)value).Clone();
            return value;
        }
    }
}
