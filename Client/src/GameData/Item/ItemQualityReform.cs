/*
 * Maps an item quality to gold costs indexed by item level. GetNeedMoney reads that table and
 * falls back to 1 for levels it does not cover.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class ItemQualityReform
    {
        ItemQuality mItemQuality;
        [DataValue("ItemQuality", true)]
        public ItemQuality ItemQuality
        {
            get { return mItemQuality; }
            set { mItemQuality = value; }
        }

        List<uint> mNeedGold = new List<uint>();
        [DataValue("NeedGold", true), DisplayName("物品等级所需金币")]
        public List<uint> NeedGold
        {
            get { return mNeedGold; }
            set { mNeedGold = value; }
        }
        /// <summary>
        /// Uses level directly as the list index. Any level at or past the end of the list returns
        /// 1 instead of throwing. With three entries, level 2 returns NeedGold[2] and level 3
        /// returns 1. An empty list makes every level return 1.
        /// </summary>
        public uint GetNeedMoney(ushort level)
        {
            if (level >= NeedGold.Count)
            {
                return 1;
            }
            else
            {
                return NeedGold[level];
            }
        }
    }
}
