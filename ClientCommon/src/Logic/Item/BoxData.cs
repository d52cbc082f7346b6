/*
 * Plain data for opening a box: the box id, whether a key is needed and which one, reward items
 * with a minimum and maximum count, and extra reward lists chosen per Logic.Player.Vocation. Each
 * property is a get/set pair over a private field and carries a category and display name for
 * property grids, plus a DataValue attribute with the property's own name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Item
{
    //开启宝箱数据
    public class BoxData
    {
        ushort mBoxId;
        [CategoryAttribute("数据"), DisplayName("宝箱Id")]
        [DataValue("BoxId", true)]
        public ushort BoxId
        {
            get { return mBoxId; }
            set { mBoxId = value; }
        }
        /// <summary>
        /// A new box starts with CanOpenBoxNeedKey set to true, unlike the other fields, which
        /// start at their zero values.
        /// </summary>
        bool mCanOpenBoxNeedKey = true;
        [CategoryAttribute("数据"), DisplayName("开箱是否需要钥匙")]
        [DataValue("CanOpenBoxNeedKey", true)]
        public bool CanOpenBoxNeedKey
        {
            get { return mCanOpenBoxNeedKey; }
            set { mCanOpenBoxNeedKey = value; }
        }
        ushort mKeyId;
        [CategoryAttribute("数据"), DisplayName("钥匙Id")]
        [DataValue("KeyId", true)]
        public ushort KeyId
        {
            get { return mKeyId; }
            set { mKeyId = value; }
        }
        /// <summary>
        /// Both reward lists start empty rather than null, so entries can be added at once; the
        /// setters accept any list, including null.
        /// </summary>
        List<BoxRewardsData> mRewardsList = new List<BoxRewardsData>();
        [CategoryAttribute("数据"), DisplayName("宝箱奖励类别")]
        [DataValue("RewardsList", true)]
        public List<BoxRewardsData> RewardsList
        {
            get { return mRewardsList; }
            set { mRewardsList = value; }
        }
        List<ExtraBoxRewardsData> mExtraRewardsList = new List<ExtraBoxRewardsData>();
        [CategoryAttribute("数据"), DisplayName("宝箱额外奖励类别")]
        [DataValue("ExtraRewardsList", true)]
        public List<ExtraBoxRewardsData> ExtraRewardsList
        {
            get { return mExtraRewardsList; }
            set { mExtraRewardsList = value; }
        }
    }
    //额外奖励数据
    public class ExtraBoxRewardsData
    {
        /// <summary>
        /// RoleVocation starts at the zero value of Vocation, and its reward list starts empty.
        /// </summary>
        Logic.Player.Vocation mRoleVocation;
        [CategoryAttribute("数据"), DisplayName("角色职业")]
        [DataValue("RoleVocation", true)]
        public Logic.Player.Vocation RoleVocation
        {
            get { return mRoleVocation; }
            set { mRoleVocation = value; }
        }
        List<NeedItemData> mRewardsItemList = new List<NeedItemData>();
        [CategoryAttribute("数据"), DisplayName("奖励列表")]
        [DataValue("RewardsItemList", true)]
        public List<NeedItemData> RewardsItemList
        {
            get { return mRewardsItemList; }
            set { mRewardsItemList = value; }
        }
    }
    //BoxData的组成部分
    public class BoxRewardsData
    {
        ushort mItemId;
        [CategoryAttribute("数据"), DisplayName("奖励道具Id")]
        [DataValue("ItemId", true)]
        public ushort ItemId
        {
            get { return mItemId; }
            set { mItemId = value; }
        }
        /// <summary>
        /// MinItemNum and MaxItemNum both start at 0, and nothing here keeps the minimum at or
        /// below the maximum.
        /// </summary>
        ushort mMinItemNum;
        [CategoryAttribute("数据"), DisplayName("奖励道具最小值")]
        [DataValue("MinItemNum", true)]
        public ushort MinItemNum
        {
            get { return mMinItemNum; }
            set { mMinItemNum = value; }
        }
        ushort mMaxItemNum;
        [CategoryAttribute("数据"), DisplayName("奖励道具最大值")]
        [DataValue("MaxItemNum", true)]
        public ushort MaxItemNum
        {
            get { return mMaxItemNum; }
            set { mMaxItemNum = value; }
        }
    }
}
