/*
 * Floating-point width and height pair with exact field-by-field equality and a shared zero Empty
 * value.
 */
using System;
using System.Xml.Serialization;
using CSUtility.Helper;

namespace CSUtility.Support
{
    #region SizeF
    public struct SizeF
    {
        [CSUtility.AISystem.Attribute.AllowMember("SizeF.Width", enCSType.Common, "宽", 0)]
        [CSUtility.Event.Attribute.AllowMember("SizeF.Width", CSUtility.Helper.enCSType.Common, "宽", 0)]
        // 宽
        public float Width { get; set; }

        [CSUtility.Event.Attribute.AllowMember("SizeF.Height", CSUtility.Helper.enCSType.Common, "高", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("SizeF.Height", enCSType.Common, "高", 0)]
        // 高
        public float Height { get; set; }

        /// <summary>
        /// Returned by value as a struct, so the static zero size cannot be changed through Empty.
        /// </summary>
        private static SizeF mEmpty = new SizeF(0, 0);
        // 空大小
        [CSUtility.AISystem.Attribute.AllowMember("数值.SizeF.Empty", enCSType.Common, "EmptySize", 0)]
        [CSUtility.Event.Attribute.AllowMember("数值.SizeF.Empty", CSUtility.Helper.enCSType.Common, "EmptySize", 0)]
        public static SizeF Empty
        {
            get { return mEmpty; }
        }
        
        // 宽度，高度
        public SizeF(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public static bool operator ==(SizeF left, SizeF right)
        {
            // Floats are compared exactly, and a NaN side makes == false and != true, so such a
            // size is unequal even to itself; Equals behaves the same way.
            return (left.Width == right.Width) && (left.Height == right.Height);
        }


        public static bool operator != (SizeF left, SizeF right)
        {
            return (left.Width != right.Width) || (left.Height != right.Height);
        }

        public override bool Equals(object obj)
        {
            // Null and boxed Size values give false, so a Size never equals a SizeF.
            if (!(obj is SizeF))
                return false;
            SizeF size = (SizeF)obj;
            return (Width == size.Width && Height == size.Height);
        }

        public override int GetHashCode()
        {
            // Equal sizes give the same text and hash; float.ToString follows the current
            // culture's number format, so the hashed text can differ between cultures.
            return (Width.ToString() + Height.ToString()).GetHashCode();
        }
    }
    #endregion SizeF
}
