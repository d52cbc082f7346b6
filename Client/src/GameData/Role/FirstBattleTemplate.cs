/*
 * Configures the first-battle event for each vocation: equipment added on entering the map, items
 * deleted on leaving, and proxy skills put into the skill proxy bag, plus a shared task list and a
 * role level. All ids are ushort, and every list starts empty. GetAddEquips, GetAddProxySkills and
 * GetDeleteItems turn a Vocation into the matching warrior, hunter or mage list and return null
 * for any other vocation, so callers must check for null before iterating. The lists they hand out
 * are the stored instances, so a caller that edits one changes the template.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using Logic.Player;

namespace GameData.Role
{
    /// <summary>
    /// 首战活动相关配置
    /// 为了和通用数据进行区别，将实体特效类型定义为fistB
    /// </summary>
    [DataTemplate(".fistB")]  
    public class FirstBattleTemplate
    {
        /// <summary>
        /// Warrior, mage and hunter lists come in parallel triples; a new vocation needs its own
        /// triple plus a case in each Get method below.
        /// </summary>
        List<ushort> mWarriorAddEquips = new List<ushort>();
        [DisplayName("战士进入地图时要添加的装备列表")]
        [DataValue("WarriorAddEquips", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> WarriorAddEquips
        {
            get { return mWarriorAddEquips; }
            set { mWarriorAddEquips = value; }
        }

        List<ushort> mMagicAddEquips = new List<ushort>();
        [DisplayName("法师进入地图时要添加的装备列表")]
        [DataValue("MagicAddEquips", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> MagicAddEquips
        {
            get { return mMagicAddEquips; }
            set { mMagicAddEquips = value; }
        }

        List<ushort> mHunterAddEquips = new List<ushort>();
        [DisplayName("猎手进入地图时要添加的装备列表")]
        [DataValue("HunterAddEquips", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> HunterAddEquips
        {
            get { return mHunterAddEquips; }
            set { mHunterAddEquips = value; }
        }

        /// <summary>
        /// Per their labels, the leave lists exclude what was added on entry, so a full cleanup on
        /// exit needs both the add list and the delete list.
        /// </summary>
        List<ushort> mWarriorLeaveDeleteItems = new List<ushort>();
        [DisplayName("战士退出首战地图时要删的物品（不包含进地图时添加的）")]
        [DataValue("WarriorLeaveDeleteItems", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> WarriorLeaveDeleteItems
        {
            get { return mWarriorLeaveDeleteItems; }
            set { mWarriorLeaveDeleteItems = value; }
        }

        List<ushort> mMagicLeaveDeleteItems = new List<ushort>();
        [DisplayName("法师退出首战地图时要删的物品（不包含进地图时添加的）")]
        [DataValue("MagicLeaveDeleteItems", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> MagicLeaveDeleteItems
        {
            get { return mMagicLeaveDeleteItems; }
            set { mMagicLeaveDeleteItems = value; }
        }

        /// <summary>
        /// The Hunder spelling is used as-is here and in its DataValue key; for EVT_Hunter,
        /// GetDeleteItems and GetAddProxySkills return the Hunder lists, while GetAddEquips returns
        /// HunterAddEquips.
        /// </summary>
        List<ushort> mHunderLeaveDeleteItems = new List<ushort>();
        [DisplayName("弓箭手退出首战地图时要删的物品（不包含进地图时添加的）")]
        [DataValue("HunderLeaveDeleteItems", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> HunderLeaveDeleteItems
        {
            get { return mHunderLeaveDeleteItems; }
            set { mHunderLeaveDeleteItems = value; }
        }

        List<ushort> mWarriorAddProxyBagSkills = new List<ushort>();
        [DisplayName("战士要添加到技能代理背包里的代理技能")]
        [DataValue("WarriorAddProxyBagSkills", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> WarriorAddProxyBagSkills
        {
            get { return mWarriorAddProxyBagSkills; }
            set { mWarriorAddProxyBagSkills = value; }
        }

        List<ushort> mMagicAddProxyBagSkills = new List<ushort>();
        [DisplayName("法师要添加到技能代理背包里的代理技能")]
        [DataValue("MagicAddProxyBagSkills", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> MagicAddProxyBagSkills
        {
            get { return mMagicAddProxyBagSkills; }
            set { mMagicAddProxyBagSkills = value; }
        }

        List<ushort> mHunderAddProxyBagSkills = new List<ushort>();
        [DisplayName("弓箭手要添加到技能代理背包里的代理技能")]
        [DataValue("HunderAddProxyBagSkills", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> HunderAddProxyBagSkills
        {
            get { return mHunderAddProxyBagSkills; }
            set { mHunderAddProxyBagSkills = value; }
        }

        /// <summary>
        /// Shared by all vocations and not returned by any Get method below, so callers read the
        /// property directly.
        /// </summary>
        List<ushort> mFirstMapTasks = new List<ushort>();
        [DisplayName("首站任务")]
        [DataValue("FirstMapTasks", true)]
        [CategoryAttribute("角色初始化")]
        public List<ushort> FirstMapTasks
        {
            get { return mFirstMapTasks; }
            set { mFirstMapTasks = value; }
        }

        /// <summary>
        /// Starts at 120 until a value is assigned; as a byte it holds 0 to 255.
        /// </summary>
        private byte mRoleLevel = 120;
        [DisplayName("等级")]
        [DataValue("RoleLevel", true)]
        [CategoryAttribute("角色初始化")]
        public byte RoleLevel
        {
            get { return mRoleLevel; }
            set { mRoleLevel = value; }
        }

        /// <summary>
        /// For example, EVT_Mage returns MagicAddEquips and EVT_Hunter returns HunterAddEquips.
        /// </summary>
        public List<ushort> GetAddEquips(Vocation voc)
        {
            switch(voc)
            {
                case Vocation.EVT_Warrior:
                    return WarriorAddEquips;
                case Vocation.EVT_Hunter:
                    return HunterAddEquips;
                case Vocation.EVT_Mage:
                    return MagicAddEquips;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping as GetAddEquips, but for the proxy bag skills.
        /// </summary>
        public List<ushort> GetAddProxySkills(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.EVT_Warrior:
                    return WarriorAddProxyBagSkills;
                case Vocation.EVT_Hunter:
                    return HunderAddProxyBagSkills;
                case Vocation.EVT_Mage:
                    return MagicAddProxyBagSkills;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping again, for the items to delete on leaving the map.
        /// </summary>
        public List<ushort> GetDeleteItems(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.EVT_Warrior:
                    return WarriorLeaveDeleteItems;
                case Vocation.EVT_Hunter:
                    return HunderLeaveDeleteItems;
                case Vocation.EVT_Mage:
                    return MagicLeaveDeleteItems;
                default:
                    return null;
            }
        }
    }
}
