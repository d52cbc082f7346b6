/*
 * Exposes Dictionary<object, object> operations to event and AI scripts, which pass the dictionary
 * in as a plain object. Every method first casts it and returns a neutral value (null, false, zero
 * or nothing) when the argument is not exactly that dictionary type, so scripts never see a cast
 * failure. Add and remove use their bool to report whether the table changed.
 */
using System.Collections.Generic;

namespace CSUtility
{
    using CSUtility.Event;
	using CSUtility.AISystem;

    public static class DictionaryManager
    {
        [CSUtility.Event.Attribute.AllowMember("Dictionary.GetDictionaryValueWithKey", CSUtility.Helper.enCSType.Common, "GetDictionaryValueWithKey", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("Dictionary.GetDictionaryValueWithKey", CSUtility.Helper.enCSType.Common, "GetDictionaryValueWithKey", 0)]
        public static object GetDictionaryValueWithKey(object objs, object key)
        {
            // "as" yields null for null input and for any other type, including dictionaries with
            // different generic arguments.
            var table = objs as Dictionary<object, object>;
            if (table == null)
                return null;
            // A missing key also returns null, so callers cannot tell it apart from a stored null
            // value.
            if (table.ContainsKey(key))
                return table[key];
            else return null;
        }
        [CSUtility.Event.Attribute.AllowMember("Dictionary.AddDictionary", CSUtility.Helper.enCSType.Common, "AddDictionary", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("Dictionary.AddDictionary", CSUtility.Helper.enCSType.Common, "AddDictionary", 0)]
        public static bool AddDictionary(object objs, object key, object value)
        {
            var table = objs as Dictionary<object, object>;
            if (table == null)
                return false;
            // A duplicate key leaves the existing value untouched and returns false, where a plain
            // Add would throw.
            if (table.ContainsKey(key))
                return false;
            else
            {
                table.Add(key, value);
                return true;
            }
        }
        [CSUtility.Event.Attribute.AllowMember("Dictionary.RemoveDictionary", CSUtility.Helper.enCSType.Common, "RemoveDictionary", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("Dictionary.RemoveDictionary", CSUtility.Helper.enCSType.Common, "RemoveDictionary", 0)]
        public static bool RemoveDictionary(object objs, object key)
        {
            var table = objs as Dictionary<object, object>;
            if (table == null)
                return false;
            // Returns false when there is nothing to remove, so true always means the count
            // dropped by one.
            if (!table.ContainsKey(key))
                return false;
            else
            {
                table.Remove(key);
                return true;
            }
        }
        [CSUtility.Event.Attribute.AllowMember("Dictionary.ClearDictionary", CSUtility.Helper.enCSType.Common, "ClearDictionary", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("Dictionary.ClearDictionary", CSUtility.Helper.enCSType.Common, "ClearDictionary", 0)]
        public static void ClearDictionary(object objs)
        {
            var table = objs as Dictionary<object, object>;
            if (table == null)
                return;
            table.Clear();
        }
        [CSUtility.Event.Attribute.AllowMember("Dictionary.GetDictionaryCount", CSUtility.Helper.enCSType.Common, "ClearDictionary", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("Dictionary.GetDictionaryCount", CSUtility.Helper.enCSType.Common, "ClearDictionary", 0)]
        public static int GetDictionaryCount(object objs)
        {
            var table = objs as Dictionary<object, object>;
            // A non-dictionary argument reads as an empty table.
            if (table == null)
                return 0;
            return table.Count;
        }
    }
}
