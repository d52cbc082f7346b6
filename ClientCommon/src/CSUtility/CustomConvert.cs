/*
 * Converts object arguments to string, int or RoleCom, with null input mapped to an empty string,
 * zero or null. Each method carries the same AllowMember attributes from both AISystem and Event.
 */
using System;

namespace CSUtility
{
    public static class CustomConvert
    {
        [CSUtility.AISystem.Attribute.AllowMember("转换.ToString", CSUtility.Helper.enCSType.Common, "ToString")]
        [CSUtility.Event.Attribute.AllowMember("转换.ToString", CSUtility.Helper.enCSType.Common, "ToString")]
        public static string ToString(object ob)
        {
            // Without this check, ob.ToString() would throw on a null argument.
            if (ob == null)
            {
                return "";
            }
            return ob.ToString();
        }

        [CSUtility.AISystem.Attribute.AllowMember("转换.ToInt32", CSUtility.Helper.enCSType.Common, "ToInt32")]
        [CSUtility.Event.Attribute.AllowMember("转换.ToInt32", CSUtility.Helper.enCSType.Common, "ToInt32")]
        public static int ToInt32(object ob)
        {
            if (ob == null)
            {
                return 0;
            }
            // Convert.ToInt32 rounds doubles to the nearest even integer, so 2.5 gives 2 and 3.5
            // gives 4. It parses numeric strings and throws on text that is not a number.
            return Convert.ToInt32(ob);
        }

        [CSUtility.AISystem.Attribute.AllowMember("转换.ToRoleCom", CSUtility.Helper.enCSType.Common, "ToRoleCom")]
        [CSUtility.Event.Attribute.AllowMember("转换.ToRoleCom", CSUtility.Helper.enCSType.Common, "ToRoleCom")]
        public static CSUtility.Data.RoleCom ToRoleCom(object ob)
        {
            if (ob == null)
            {
                return null;
            }
            // This is a direct cast, so a non-null value of any other type throws
            // InvalidCastException instead of returning null.
            return (CSUtility.Data.RoleCom)ob;
        }


    }
}
