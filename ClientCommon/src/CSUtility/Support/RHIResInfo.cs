/*
 * Holds reflection metadata for a class and its properties, keyed by a uint hash. The class and
 * property type names can be joined into a single string.
 */
using System;
using System.Collections.Generic;

namespace CSUtility.Support
{
    public class PropertyInfo
    {
        public int mHashCode;
        public uint mNewHashCode;
        public string mName;
        public System.Type mType;
        public System.Reflection.PropertyInfo ProInfo;
        public string mTypeString = "";
    }

    public class ClassInfo
    {
        private Type mClassType;
        public DateTime mLastUseTime;
        public int mHashCode;
        public uint mNewHashCode;
        /// <summary>
        /// Property entries keyed by their uint hash.
        /// </summary>
        public Dictionary<uint, PropertyInfo> mPropertyInfoDic;

        public Type ClassType
        {
            get
            {
                return mClassType;
            }
        }

        public ClassInfo(Type classType)
        {
            mClassType = classType;
            mPropertyInfoDic = new Dictionary<uint, PropertyInfo>();
        }

        /// <summary>
        /// Joins the class type name with each property's type name and then its name, in
        /// dictionary order. A class A with an int property X gives "ASystem.Int32X". A property
        /// with a null type adds only its name.
        /// </summary>
        public string GetHashString()
        {
            string strValue = mClassType.ToString();
            foreach (var info in mPropertyInfoDic.Values)
            {
                string typeStr = "";
                if (info.mType != null)
                {
                    typeStr = info.mType.ToString();
                }
                strValue += typeStr + info.mName;
            }
            return strValue;
        }
    }
}
