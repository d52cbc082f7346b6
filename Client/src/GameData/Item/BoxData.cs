/*
 * Defines a treasure box: its id, whether opening it needs a key and which key item, a list of
 * reward items with quantity ranges, and extra reward lists that are picked by role vocation.
 * Every member is a plain property over a backing field. Each is tagged with a DataValue name for
 * storage and with Category and DisplayName for the property grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace GameData.Item
{
    public class BoxData
    {
        private ushort mBoxId;
        [Category("数据"), DisplayName("宝箱Id")]
        [DataValue("BoxId", true)]
        public ushort BoxId
        {
            get { return mBoxId; }
            set
            {
                mBoxId = value;
            }
        }

        /// <summary>
        /// Defaults to true, so a new BoxData requires a key until this flag is cleared.
        /// </summary>
        private bool mCanOpenBoxNeedKey = true;
        [Category("数据"), DisplayName("开箱是否需要钥匙")]
        [DataValue("CanOpenBoxNeedKey", true)]
        public bool CanOpenBoxNeedKey
        {
            get { return mCanOpenBoxNeedKey; }
            set
            {
                mCanOpenBoxNeedKey = value;
            }
        }

        /// <summary>
        /// Stored apart from CanOpenBoxNeedKey, and setting one does not change the other.
        /// </summary>
        private ushort mKeyId;
        [Category("数据"), DisplayName("钥匙Id")]
        [DataValue("KeyId", true)]
        public ushort KeyId
        {
            get { return mKeyId; }
            set
            {
                mKeyId = value;
            }
        }

        /// <summary>
        /// Starts empty rather than null, and the setter replaces the whole list, null included.
        /// </summary>
        private List<BoxRewardsData> mRewardsList=new List<BoxRewardsData>();
        [Category("数据"), DisplayName("宝箱奖励类别")]
        [DataValue("RewardsList", true)]
        public List<BoxRewardsData> RewardsList
        {
            get { return mRewardsList; }
            set
            {
                mRewardsList = value;
            }
        }

        private List<ExtraBoxRewardsData> mExtraRewardsList=new List<ExtraBoxRewardsData>();
        [Category("数据"), DisplayName("宝箱额外奖励类别")]
        [DataValue("ExtraRewardsList", true)]
        public List<ExtraBoxRewardsData> ExtraRewardsList
        {
            get { return mExtraRewardsList; }
            set
            {
                mExtraRewardsList = value;
            }
        }
    }

    public class ExtraBoxRewardsData
    {
        /// <summary>
        /// Selects the vocation that this extra reward list applies to.
        /// </summary>
        private Vocation mRoleVocation;
        [Category("数据"), DisplayName("角色职业")]
        [DataValue("RoleVocation", true)]
        public Vocation RoleVocation
        {
            get { return mRoleVocation; }
            set
            {
                mRoleVocation = value;
            }
        }
        /// <summary>
        /// Entries are NeedItemData, the same type PackageData uses for its contents.
        /// </summary>
        private List<NeedItemData> mRewardsItemList = new List<NeedItemData>();
        [Category("数据"), DisplayName("奖励列表")]
        [DataValue("RewardsItemList", true)]
        public List<NeedItemData> RewardsItemList
        {
            get { return mRewardsItemList; }
            set
            {
                mRewardsItemList = value;
            }
        }
    }

    public class BoxRewardsData
    {
        /// <summary>
        /// The reward item id, so each BoxRewardsData entry covers a single item.
        /// </summary>
        private ushort mItemId;
        [Category("数据"), DisplayName("奖励道具Id")]
        [DataValue("ItemId", true)]
        public ushort ItemId
        {
            get { return mItemId; }
            set
            {
                mItemId = value;
            }
        }

        /// <summary>
        /// Together with MaxItemNum this forms the quantity range for ItemId, and each end is a
        /// ushort from 0 to 65535 that is set on its own.
        /// </summary>
        private ushort mMinItemNum;
        [Category("数据"), DisplayName("奖励道具最小值")]
        [DataValue("MinItemNum", true)]
        public ushort MinItemNum
        {
            get { return mMinItemNum; }
            set
            {
                mMinItemNum = value;
            }
        }

        private ushort mMaxItemNum;
        [Category("数据"), DisplayName("奖励道具最大值")]
        [DataValue("MaxItemNum", true)]
        public ushort MaxItemNum
        {
            get { return mMaxItemNum; }
            set
            {
                mMaxItemNum = value;
            }
        }
    }
}
