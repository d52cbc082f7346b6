/*
 * Gathers gem settings into one record: the gem ids it covers, the synthesis odds, the odds of a
 * perfect removal and the removal's gold cost, and the gold and item count needed for a
 * conversion. Regions and Category labels group these into synthesis, removal and conversion
 * sections for editing. The class only stores the values.
 */
using System.Collections.Generic;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class JewelDatas
    {
        /// <summary>
        /// Starts as an empty list, and duplicate ids are not filtered out.
        /// </summary>
        List<ushort> mJewelId = new List<ushort>();
        [DataValue("JewelId", true), DisplayName("宝石Id"), Category("数据")]
        public List<ushort> JewelId
        {
            get { return mJewelId; }
            set { mJewelId = value; }
        }


        #region 宝石合成属性信息
        /// <summary>
        /// The odds default to 0 and are stored without any range check.
        /// </summary>
        float mJewelSynOdd = new float();
        [DataValue("JewelSynOdd", true), DisplayName("宝石合成几率"), Category("宝石合成")]
        public float JewelSynOdd
        {
            get { return mJewelSynOdd; }
            set { mJewelSynOdd = value; }
        }
        #endregion

        #region 宝石摘除属性信息

        float mJewelRemoveOdd = new float();
        [DataValue("JewelRemoveOdd", true), DisplayName("宝石完美摘除几率"), Category("宝石摘除")]
        public float JewelRemoveOdd
        {
            get { return mJewelRemoveOdd; }
            set { mJewelRemoveOdd = value; }
        }
        uint mJewelRemoveGoldNeeds = new uint();
        [DataValue("JewelRemoveGoldNeeds", true), DisplayName("宝石摘除消耗金币"), Description("宝石摘除消耗金币"), Category("宝石摘除")]
        public uint JewelRemoveGoldNeeds
        {
            get { return mJewelRemoveGoldNeeds; }
            set { mJewelRemoveGoldNeeds = value; }
        }

        #endregion

        #region 宝石转换属性信息

        /// <summary>
        /// A conversion's cost combines a uint gold amount with a ushort item count, and both start
        /// at 0.
        /// </summary>
        uint mJewelChangeNeedGold = new uint();
        [DataValue("JewelChangeNeedGold", true), DisplayName("宝石转换所需金币"), Description("宝石转换所需金币"), Category("宝石转换")]
        public uint JewelChangeNeedGold
        {
            get { return mJewelChangeNeedGold; }
            set { mJewelChangeNeedGold = value; }
        }
        ushort mJewelChangeNeedItemNums = new ushort();
        [DataValue("JewelChangeNeedItemNums", true), DisplayName("宝石转换所需道具数量"), Description("宝石转换所需道具数量"), Category("宝石转换")]
        public ushort JewelChangeNeedItemNums
        {
            get { return mJewelChangeNeedItemNums; }
            set { mJewelChangeNeedItemNums = value; }
        }
        #endregion
    }
}
