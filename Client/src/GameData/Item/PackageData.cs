/*
 * Defines a gift package as a ushort package id and the list of NeedItemData entries it contains.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace GameData.Item
{
    public class PackageData
    {
        private ushort mPackageId;
        [Category("数据"), DisplayName("礼包Id")]
        [DataValue("PackageId", true)]
        public ushort PackageId
        {
            get { return mPackageId; }
            set
            {
                mPackageId = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, and the setter replaces it as a whole, even with null.
        /// </summary>
        private List<NeedItemData> mItems = new List<NeedItemData>();
        [Category("数据"), DisplayName("礼包内容（道具）")]
        [DataValue("Items", true)]
        public List<NeedItemData> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
            }
        }
    }
}
