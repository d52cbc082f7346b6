/*
 * Integer width and height pair that is compared by value, with 0 by 0 serving as both the shared
 * Empty value and the IsEmpty test.
 */
using System;
using System.Xml.Serialization;
using CSUtility.Helper;

namespace CSUtility.Support
{
    #region Size
    public struct Size
    {
        [CSUtility.AISystem.Attribute.AllowMember("Size.Width", enCSType.Common, "宽", 0)]
        [CSUtility.Event.Attribute.AllowMember("Size.Width", CSUtility.Helper.enCSType.Common, "宽", 0)]
        // 宽
        public int Width { get; set; }

        [CSUtility.AISystem.Attribute.AllowMember("Size.Height", enCSType.Common, "高", 0)]
        [CSUtility.Event.Attribute.AllowMember("Size.Height", CSUtility.Helper.enCSType.Common, "高", 0)]
        // 高
        public int Height { get; set; }

        /// <summary>
        /// Because Size is a struct, Empty hands out a copy of this field, so callers who change
        /// the copy cannot alter the shared value.
        /// </summary>
        private static Size mEmpty = new Size(0, 0);
        // 空大小
        [CSUtility.AISystem.Attribute.AllowMember("数值.Size.Empty", enCSType.Common, "EmptySize", 0)]
        [CSUtility.Event.Attribute.AllowMember("数值.Size.Empty", CSUtility.Helper.enCSType.Common, "EmptySize", 0)]
        public static Size Empty
        {
            get { return mEmpty; }
        }

        // 是否为空
        public bool IsEmpty
        {
            get
            {
                // A size with only one zero side, such as 0 by 5, is not empty.
                if (Width == 0 && Height == 0)
                    return true;
                return false;
            }
        }
        // 宽度，高度
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }
        
        public override bool Equals(object obj)
        {
            // Any object that is not a boxed Size, including null or a SizeF, gives false.
            if (!(obj is Size))
                return false;
            Size size = (Size)obj;
            return (Width == size.Width && Height == size.Height);
        }

        public override int GetHashCode()
        {
            // Equal sizes build the same string and so the same hash; for example, 12 by 3 hashes
            // the text "123".
            return (Width.ToString() + Height.ToString()).GetHashCode();
        }

        public static bool operator == (Size left, Size right)
        {
            return (left.Width == right.Width) && (left.Height == right.Height);
        }


        public static bool operator != (Size left, Size right)
        {
            return (left.Width != right.Width) || (left.Height != right.Height);
        }                
    }
    #endregion Size
}
