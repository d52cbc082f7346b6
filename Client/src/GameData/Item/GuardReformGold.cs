/*
 * Associates an equipment quality with a list of per-level gold costs, each stored as a
 * TempByteUint32 entry.
 */
using System.Collections.Generic;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class GuardReformGold
    {
        ItemQuality mEquipQuality;
        [DataValue("EquipQuality", true), Category("品质"), DisplayName("装备品质")]
        public ItemQuality EquipQuality
        {
            get { return mEquipQuality; }
            set { mEquipQuality = value; }
        }
        /// <summary>
        /// Starts empty. Nothing here sorts the entries by level or rejects duplicate levels.
        /// </summary>
        List<TempByteUint32> mLevelGold = new List<TempByteUint32>();
        [DataValue("LevelGold", true), Category("数据"), DisplayName("等级对应的金币")]
        public List<TempByteUint32> LevelGold
        {
            get { return mLevelGold; }
            set { mLevelGold = value; }
        }
    }
}
