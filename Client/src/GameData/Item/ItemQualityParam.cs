/*
 * Associates an item quality with a list of repair gold costs. The class has no lookup logic, so
 * readers index the list themselves.
 */
using System.Collections.Generic;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class ItemQualityParam
    {
        ItemQuality mItemQuality;
        [DataValue("ItemQuality", true)]
        public ItemQuality ItemQuality
        {
            get { return mItemQuality; }
            set { mItemQuality = value; }
        }

        /// <summary>
        /// Starts as an empty list, not null. Its order and length are whatever the data supplies.
        /// </summary>
        List<uint> mRepairItemNeedGoldParam = new List<uint>();
        [DataValue("RepairItemNeedGoldParam", true), DisplayName("修理物品所需金币")]
        public List<uint> RepairItemNeedGoldParam
        {
            get { return mRepairItemNeedGoldParam; }
            set { mRepairItemNeedGoldParam = value; }
        }
    }
}
