/*
 * Package template data: a ushort id and a list of NeedItemData entries. Each is exposed under a
 * DataValue key and a property-grid category and display name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Item
{
    // 礼包模板数据
    public class PackageData
    {
        ushort mPackageId;
        [CategoryAttribute("数据"), DisplayName("礼包Id")]
        [DataValue("PackageId", true)]
        public ushort PackageId
        {
            get { return mPackageId; }
            set { mPackageId = value; }
        }
        /// <summary>
        /// Starts as an empty list, so Items is non-null unless the setter assigns null.
        /// </summary>
        List<NeedItemData> mItems = new List<NeedItemData>();
        [CategoryAttribute("数据"), DisplayName("礼包内容（道具）")]
        [DataValue("Items", true)]
        public List<NeedItemData> Items
        {
            get { return mItems; }
            set { mItems = value; }
        }
    }
}
