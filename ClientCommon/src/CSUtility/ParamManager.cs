/*
 * Keeps a process-wide, string-keyed store of loosely typed values that callers write and read
 * through typed static Get/Set pairs, each carrying AllowMember attributes from both the Event and
 * AISystem namespaces. Every value lives as an object in the one static mParamDic, so a key
 * written by one setter can be read by any getter. The getters convert or cast the stored value
 * and fall back to a per-type default (false, 0, Empty, Zero or null) when the key is absent or
 * the value does not fit. Setters replace whatever the key held. The Array members treat a stored
 * ArrayList as a growable list, which AddParam_Array creates on first use.
 */
using System;
using System.Collections.Generic;
using CSUtility.Support;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.AISystem.Attribute;

namespace CSUtility
{
    public class ParamManager
    {
        /// <summary>
        /// Single store shared by every method here; being static, it gives all callers in the
        /// process the same keys, and a setter of any type overwrites a previous value of a
        /// different type under that key.
        /// </summary>
        static ConcurentObjManager<string, Object> mParamDic = new ConcurentObjManager<string, object>();
        /// <summary>
        /// Guards only the find-or-create sequence in AddParam_Array; no other member in this class
        /// takes it.
        /// </summary>
        private static readonly object mArrayLock = new object();
        [CSUtility.Event.Attribute.AllowMember("参数.参数是否存在", enCSType.Common, "判断指定名称的参数是否存在", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.参数是否存在", enCSType.Common, "判断指定名称的参数是否存在", 0)]
        public static bool ExistParam(string key)
        {
            try
            {
                // A null from FindObj counts as absent, so a key whose stored value is null (for
                // example via SetParam_Object) reports false here just like an unknown key.
                if (mParamDic.FindObj(key) == null)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception from the lookup is reported as absence rather than passed to the
                // caller.
                return false;
            }
            return true;
        }

        public static bool RemoveParam(string key)
        {
            try
            {
                // Passes on whatever the store's Remove reports; an exception becomes false.
                return mParamDic.Remove(key);
            }
            catch (Exception)
            {
                return false;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Boolean)", enCSType.Common, "获取指定名称的bool类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Boolean)", enCSType.Common, "获取指定名称的bool类型数据", 0)]
        public static bool GetParam_Boolean(string key)
        {

            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return false;
                }
                // Convert.ToBoolean accepts more than stored bools: a stored int 5 gives true, 0
                // gives false, and the string "True" parses, while a string such as "yes" throws
                // FormatException and ends in the catch below.
                return Convert.ToBoolean(value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Boolean)", enCSType.Common, "设置指定名称的bool类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Boolean)", enCSType.Common, "设置指定名称的bool类型数据", 0)]
        public static void SetParam_Boolean(string key, bool value)
        {
            try
            {
                // Indexer assignment adds or replaces the entry; the empty catch means a failing
                // store gives the caller no signal.
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Byte)", enCSType.Common, "获取指定名称的byte类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Byte)", enCSType.Common, "获取指定名称的byte类型数据", 0)]
        public static byte GetParam_Byte(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return 0;
                }
                // Convert.ToByte range-checks, so a stored Int32 200 comes back as 200 but 300
                // throws OverflowException and the catch returns 0.
                return Convert.ToByte(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Byte)", enCSType.Common, "设置指定名称的byte类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Byte)", enCSType.Common, "设置指定名称的byte类型数据", 0)]
        public static void SetParam_Byte(string key, byte value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(SByte)", enCSType.Common, "获取指定名称的sbyte类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(SByte)", enCSType.Common, "获取指定名称的sbyte类型数据", 0)]
        public static sbyte GetParam_SByte(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return 0;
                }
                // Same pattern as GetParam_Byte but with the range -128 to 127; a stored byte 200
                // overflows and yields 0.
                return Convert.ToSByte(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(SByte)", enCSType.Common, "设置指定名称的sbyte类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(SByte)", enCSType.Common, "设置指定名称的sbyte类型数据", 0)]
        public static void SetParam_SByte(string key, sbyte value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Object)", enCSType.Common, "获取指定名称的object类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Object)", enCSType.Common, "获取指定名称的object类型数据", 0)]
        public static Object GetParam_Object(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    // A missing key returns a boxed int 0, not null, so a caller cannot tell
                    // absence from a stored 0 by the result alone.
                    return 0;
                }
                return value;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Object)", enCSType.Common, "设置指定名称的object类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Object)", enCSType.Common, "设置指定名称的object类型数据", 0)]
        public static void SetParam_Object(string key, Object value)
        {
            try
            {
                // Storing null here makes later reads behave as if the key were missing, since
                // every getter tests for null first; storing an ArrayList makes the key usable by
                // the Array members.
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Guid)", enCSType.Common, "获取指定名称的Guid类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Guid)", enCSType.Common, "获取指定名称的Guid类型数据", 0)]
        public static Guid GetParam_Guid(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return Guid.Empty;
                }
                // An unboxing cast, not a conversion: only a value stored as a Guid passes, and a
                // stored string form of a Guid throws InvalidCastException and falls through to
                // Guid.Empty.
                return (Guid)value;
            }
            catch (Exception)
            {

            }
            // Reached only after the cast threw.
            return Guid.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Guid)", enCSType.Common, "设置指定名称的Guid类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Guid)", enCSType.Common, "设置指定名称的Guid类型数据", 0)]
        public static void SetParam_Guid(string key, Guid value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Int32)", enCSType.Common, "获取指定名称的Int32类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Int32)", enCSType.Common, "获取指定名称的Int32类型数据", 0)]
        public static int GetParam_Int32(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return 0;
                }
                // Convert.ToInt32 rounds fractional values to the nearest even integer, so a
                // stored 2.5 gives 2 and 3.5 gives 4; a string "42" parses to 42.
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
            }
            // Reached only when the conversion threw, for example on a stored long beyond Int32
            // range or an unparsable string.
            return 0;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Int32)", enCSType.Common, "设置指定名称的Int32类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Int32)", enCSType.Common, "设置指定名称的Int32类型数据", 0)]
        public static void SetParam_Int32(string key, Int32 value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(String)", enCSType.Common, "获取指定名称的String类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(String)", enCSType.Common, "获取指定名称的String类型数据", 0)]
        public static string GetParam_String(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return string.Empty;
                }
                // Direct cast: a value stored by a non-string setter such as SetParam_Int32 throws
                // InvalidCastException, and the method returns string.Empty rather than its text.
                return (string)value;
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(String)", enCSType.Common, "设置指定名称的String类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(String)", enCSType.Common, "设置指定名称的String类型数据", 0)]
        public static void SetParam_String(string key, string value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Rectangle)", enCSType.Common, "获取指定名称的Rectangle类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Rectangle)", enCSType.Common, "获取指定名称的Rectangle类型数据", 0)]
        public static global::CSUtility.Support.Rectangle GetParam_Rectangle(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return Rectangle.Empty;
                }
                // Unboxing cast; the value must have been stored as exactly this Rectangle type,
                // otherwise the exception path returns the empty rectangle.
                return (global::CSUtility.Support.Rectangle)value;
            }
            catch (Exception)
            {
            }
            return Rectangle.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Rectangle)", enCSType.Common, "设置指定名称的Rectangle类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Rectangle)", enCSType.Common, "设置指定名称的Rectangle类型数据", 0)]
        public static void SetParam_Rectangle(string key, global::CSUtility.Support.Rectangle value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(RectangleF)", enCSType.Common, "获取指定名称的RectangleF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(RectangleF)", enCSType.Common, "获取指定名称的RectangleF类型数据", 0)]
        public static global::CSUtility.Support.RectangleF GetParam_RectangleF(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return RectangleF.Empty;
                }
                return (global::CSUtility.Support.RectangleF)value;
            }
            catch (Exception)
            {
            }
            return RectangleF.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(RectangleF)", enCSType.Common, "设置指定名称的RectangleF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(RectangleF)", enCSType.Common, "设置指定名称的RectangleF类型数据", 0)]
        public static void SetParam_RectangleF(string key, global::CSUtility.Support.RectangleF value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Size)", enCSType.Common, "获取指定名称的Size类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Size)", enCSType.Common, "获取指定名称的Size类型数据", 0)]
        public static global::CSUtility.Support.Size GetParam_Size(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return Size.Empty;
                }
                return (global::CSUtility.Support.Size)value;
            }
            catch (Exception)
            {
            }
            return Size.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Size)", enCSType.Common, "设置指定名称的Size类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Size)", enCSType.Common, "设置指定名称的Size类型数据", 0)]
        public static void SetParam_Size(string key, global::CSUtility.Support.Size value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(SizeF)", enCSType.Common, "获取指定名称的SizeF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(SizeF)", enCSType.Common, "获取指定名称的SizeF类型数据", 0)]
        public static global::CSUtility.Support.SizeF GetParam_SizeF(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return SizeF.Empty;
                }
                return (global::CSUtility.Support.SizeF)value;
            }
            catch (Exception)
            {
            }
            return SizeF.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(SizeF)", enCSType.Common, "设置指定名称的SizeF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(SizeF)", enCSType.Common, "设置指定名称的SizeF类型数据", 0)]
        public static void SetParam_SizeF(string key, global::CSUtility.Support.SizeF value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Vector2)", enCSType.Common, "获取指定名称的Vector2类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Vector2)", enCSType.Common, "获取指定名称的Vector2类型数据", 0)]
        public static global::SlimDX.Vector2 GetParam_Vector2(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return global::SlimDX.Vector2.Zero;
                }
                // Each vector type unboxes only as itself, so reading a key written by
                // SetParam_Vector3 through this getter returns Vector2.Zero.
                return (global::SlimDX.Vector2)value;
            }
            catch (Exception)
            {
            }
            return global::SlimDX.Vector2.Zero;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Vector2)", enCSType.Common, "设置指定名称的Vector2类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Vector2)", enCSType.Common, "设置指定名称的Vector2类型数据", 0)]
        public static void SetParam_Vector2(string key, global::SlimDX.Vector2 value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Vector3)", enCSType.Common, "获取指定名称的Vector3类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Vector3)", enCSType.Common, "获取指定名称的Vector3类型数据", 0)]
        public static global::SlimDX.Vector3 GetParam_Vector3(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return global::SlimDX.Vector3.Zero;
                }
                return (global::SlimDX.Vector3)value;
            }
            catch (Exception)
            {
            }
            return global::SlimDX.Vector3.Zero;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Vector3)", enCSType.Common, "设置指定名称的Vector3类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Vector3)", enCSType.Common, "设置指定名称的Vector3类型数据", 0)]
        public static void SetParam_Vector3(string key, global::SlimDX.Vector3 value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Vector4)", enCSType.Common, "获取指定名称的Vector4类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Vector4)", enCSType.Common, "获取指定名称的Vector4类型数据", 0)]
        public static global::SlimDX.Vector4 GetParam_Vector4(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return global::SlimDX.Vector4.Zero;
                }
                return (global::SlimDX.Vector4)value;
            }
            catch (Exception)
            {
            }
            return global::SlimDX.Vector4.Zero;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Vector4)", enCSType.Common, "设置指定名称的Vector4类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Vector4)", enCSType.Common, "设置指定名称的Vector4类型数据", 0)]
        public static void SetParam_Vector4(string key, global::SlimDX.Vector4 value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Array)", enCSType.Common, "获取指定名称的Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Array)", enCSType.Common, "获取指定名称的Array数据", 0)]
        public static Object[] GetParam_Array(string key)
        {
            try
            {
                // An existing key whose value is not an ArrayList makes the as-cast below null,
                // the ToArray call then throws, and the catch returns null, the same result as a
                // missing key.
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return null;
                }

                // ToArray copies the elements into a new object array, so changing the returned
                // array leaves the stored list as it was.
                return (value as global::System.Collections.ArrayList).ToArray();
            }
            catch (Exception)
            {
            }
            return null;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得指定下标数据(Array)", enCSType.Common, "获取指定名称下标的Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得指定下标数据(Array)", enCSType.Common, "获取指定名称下标的Array数据", 0)]
        public static Object GetParam_ArrayIndex(string key, int index)
        {
            // Unlike the typed getters, this and the other list helpers below (except
            // AddParam_Array) have no try block and test each failure case explicitly before
            // touching the list.
            Object tempArray = mParamDic.FindObj(key);
            if (tempArray == null)
            {
                return null;
            }
            var arrayList = tempArray as global::System.Collections.ArrayList;
            if (arrayList == null)
            {
                return null;
            }
            // For a three-element list, indices 0 to 2 return elements while 3 or -1 return null,
            // which a caller cannot tell apart from a stored null element or a missing key.
            if (index < 0 || arrayList.Count <= index)
            {
                return null;
            }
            return arrayList[index];
        }

        [CSUtility.Event.Attribute.AllowMember("参数.删除指定下标数据(Array)", enCSType.Common, "删除指定名称下标的Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.删除指定下标数据(Array)", enCSType.Common, "删除指定名称下标的Array数据", 0)]
        public static void RemoveParam_ArrayIndex(string key, int index)
        {
            Object tempArray = mParamDic.FindObj(key);
            if (tempArray == null)
            {
                return ;
            }
            var arrayList = tempArray as global::System.Collections.ArrayList;
            if (arrayList == null)
            {
                return ;
            }
            if (index < 0 || arrayList.Count <= index)
            {
                return ;
            }
            // RemoveAt shifts later elements down, so after removing index 1 from [a, b, c] the
            // old c is now at index 1.
            arrayList.RemoveAt(index);
        }

        [CSUtility.Event.Attribute.AllowMember("参数.删除指定数据(Array)", enCSType.Common, "删除指定名称的Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.删除指定数据(Array)", enCSType.Common, "删除指定名称的Array数据", 0)]
        public static void RemoveParam_ArrayValue(string key, Object value)
        {
            Object tempArray = mParamDic.FindObj(key);
            if (tempArray == null)
            {
                return;
            }
            var arrayList = tempArray as global::System.Collections.ArrayList;
            if (arrayList == null)
            {
                return;
            }
            // Contains and Remove both compare with Equals, and Remove deletes only the first
            // match, so [1, 2, 1] with value 1 becomes [2, 1].
            if (arrayList.Contains(value) == false)
            {
                return;
            }
            arrayList.Remove(value);
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获取数据(Array)内元素个数", enCSType.Common, "获取数据(Array)内元素个数", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获取数据(Array)内元素个数", enCSType.Common, "获取数据(Array)内元素个数", 0)]
        public static Int32 GetParam_ArrayCount(string key)
        {
            Object tempArray = mParamDic.FindObj(key);
            if (tempArray == null)
            {
                return 0;
            }
            var arrayList = tempArray as global::System.Collections.ArrayList;
            if (arrayList == null)
            {
                return 0;
            }
            // A key holding a non-list value counts as 0, the same as a missing key.
            return arrayList.Count;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.添加数据(Array)", enCSType.Common, "添加指定名称的Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.添加数据(Array)", enCSType.Common, "添加指定名称的Array数据", 0)]
        public static void AddParam_Array(string key, object value)
        {
            try
            {
                // Without braces the lock covers the whole following if/else, so two concurrent
                // first adds to one key cannot each create a list and lose the other's value; it
                // does not order these steps against setters or the other Array members, which
                // skip the lock.
                lock (mArrayLock)
                if (mParamDic.FindObj(key) == null)
                {
                    var al = new global::System.Collections.ArrayList();
                    al.Add(value);
                    // A new key starts as a one-element list: AddParam_Array("k", 7) on an unused
                    // key leaves [7], and GetParam_ArrayCount("k") then returns 1.
                    mParamDic[key] = al;
                }
                else
                {
                    // If a typed setter put a non-list value under this key, the as-cast yields
                    // null and the value being added is dropped without any signal.
                    var al = mParamDic[key] as global::System.Collections.ArrayList;
                    if (al != null)
                    {
                        al.Add(value);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.清除数据(Array)", enCSType.Common, "清除数据Array数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.清除数据(Array)", enCSType.Common, "清除数据Array数据", 0)]
        public static void ClearParam_Array(string key)
        {
            Object tempArray = mParamDic.FindObj(key);
            if (tempArray == null)
            {
                return ;
            }
            var arrayList = tempArray as global::System.Collections.ArrayList;
            if (arrayList == null)
            {
                return ;
            }
            // Clear empties the list but keeps the key, so ExistParam still reports true and later
            // adds append to this same list.
            arrayList.Clear();
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(Point)", enCSType.Common, "获取指定名称的Point类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(Point)", enCSType.Common, "获取指定名称的Point类型数据", 0)]
        public static global::CSUtility.Support.Point GetParam_Point(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return Point.Empty;
                }
                // Point and PointF are separate types, so a value stored by SetParam_PointF does
                // not unbox here and the method returns Point.Empty.
                return (global::CSUtility.Support.Point)value;
            }
            catch (Exception)
            {
            }
            return Point.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(Point)", enCSType.Common, "设置指定名称的Point类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(Point)", enCSType.Common, "设置指定名称的Point类型数据", 0)]
        public static void SetParam_Point(string key, global::CSUtility.Support.Point value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }

        [CSUtility.Event.Attribute.AllowMember("参数.获得数据(PointF)", enCSType.Common, "获取指定名称的PointF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.获得数据(PointF)", enCSType.Common, "获取指定名称的PointF类型数据", 0)]
        public static global::CSUtility.Support.PointF GetParam_PointF(string key)
        {
            try
            {
                Object value = mParamDic.FindObj(key);
                if (value == null)
                {
                    return PointF.Empty;
                }
                return (global::CSUtility.Support.PointF)value;
            }
            catch (Exception)
            {
            }
            return PointF.Empty;
        }

        [CSUtility.Event.Attribute.AllowMember("参数.设置数据(PointF)", enCSType.Common, "设置指定名称的PointF类型数据", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("参数.设置数据(PointF)", enCSType.Common, "设置指定名称的PointF类型数据", 0)]
        public static void SetParam_PointF(string key, global::CSUtility.Support.PointF value)
        {
            try
            {
                mParamDic[key] = value;
            }
            catch (Exception)
            {
            }
        }
    }
}
