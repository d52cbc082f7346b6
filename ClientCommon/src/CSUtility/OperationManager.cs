/*
 * Offers type lookups and dictionary membership checks over plain object arguments, tagged with
 * Event and AISystem AllowMember attributes on the Common side. The dictionary checks only work
 * when the argument is a Dictionary<object, object>; any other argument, including a dictionary
 * with other type parameters, reports false. Looking up a type by class name is handed to
 * Program.GetTypeFromTypeFullName.
 */
using System;
using System.Collections.Generic;

namespace CSUtility
{
    /// <summary>
    /// 数据操作相关管理器
    /// </summary>
    public static class OperationManager
    {
        /// <summary>
        /// 获取对象类型
        /// </summary>
        [CSUtility.AISystem.Attribute.AllowMember("数据操作.GetType", CSUtility.Helper.enCSType.Common, "GetType")]
        [CSUtility.Event.Attribute.AllowMember("数据操作.GetType", CSUtility.Helper.enCSType.Common, "GetType")]
        public static Type GetType(object ob)
        {
            // Null has no runtime type, so null is returned instead of letting GetType throw.
            if (ob == null)
            {
                return null;
            }
            return ob.GetType();
        }
        /// <summary>
        /// 返回指定key是否在键值对中存在
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("数据操作.ContainsKey", CSUtility.Helper.enCSType.Common, "ContainsKey(Dictionary)")]
        [CSUtility.AISystem.Attribute.AllowMember("数据操作.ContainsKey", CSUtility.Helper.enCSType.Common, "ContainsKey(Dictionary)")]
        public static bool ContainsKey(object objs, object key)
        {
            Dictionary<object, object> dic = objs as Dictionary<object, object>;
            if (dic == null)
            {
                return false;
            }
            // Dictionary.ContainsKey throws ArgumentNullException when key is null. Otherwise it
            // matches keys through the dictionary's comparer, which by default uses Equals and
            // GetHashCode.
            return dic.ContainsKey(key);

        }

        /// <summary>
        /// 返回指定value是否在键值对中存在
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("数据操作.ContainsValue", CSUtility.Helper.enCSType.Common, "ContainsValue(Dictionary)")]
        [CSUtility.AISystem.Attribute.AllowMember("数据操作.ContainsValue", CSUtility.Helper.enCSType.Common, "ContainsValue(Dictionary)")]
        public static bool ContainsValue(object objs, object value)
        {
            Dictionary<object, object> dic = objs as Dictionary<object, object>;
            if (dic == null)
            {
                return false;
            }
            // ContainsValue scans every entry one by one and accepts null as a value to look for.
            return dic.ContainsValue(value);

        }

        /// <summary>
        /// 根据类名获取该类型对象
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("数据操作.GetTypeWithClassName", CSUtility.Helper.enCSType.Common, "根据类名获取该类型对象")]
        [CSUtility.AISystem.Attribute.AllowMember("数据操作.GetTypeWithClassName", CSUtility.Helper.enCSType.Common, "根据类名获取该类型对象")]
        public static Type GetTypeWithClassName(string className,CSUtility.Helper.enCSType csType)
        {
            // The class name and csType are passed through unchanged, so the result for an unknown
            // name depends entirely on Program.GetTypeFromTypeFullName.
            return Program.GetTypeFromTypeFullName(className, csType);
        }


    }
}
