/*
 * Holds per-vocation lists of ushort ids for a first-battle setup: equipment to add, items to
 * delete on leaving, and skills to add to a proxy bag. It also holds first-map task ids and a role
 * level. The DataTemplate attribute on the class and a DataValue attribute on every property tie
 * the data to the CSUtility data system, and Category and DisplayName group the properties for
 * display. Callers pick a vocation's list through the three Get methods. These switch on Vocation
 * and hand back the property's current list object, so changes made through that reference alter
 * the template itself.
 */
namespace Logic.Player
{
    using CSUtility.Data;
    using CSUtility.Support;
    using System.Collections.Generic;
    using System.ComponentModel;

    [DataTemplate(".fistB", null, 0xffffUL)]
    public class FirstBattleTemplate
    {
        /// <summary>
        /// Every list field starts as an empty list, so the properties and Get methods return a
        /// non-null list until a setter replaces it; the setters store whatever they are given,
        /// null included.
        /// </summary>
        private List<ushort> mWarriorAddEquips = new List<ushort>();
        private List<ushort> mMagicAddEquips = new List<ushort>();
        private List<ushort> mHunterAddEquips = new List<ushort>();
        private List<ushort> mWarriorLeaveDeleteItems = new List<ushort>();
        private List<ushort> mMagicLeaveDeleteItems = new List<ushort>();
        private List<ushort> mHunderLeaveDeleteItems = new List<ushort>();
        private List<ushort> mWarriorAddProxyBagSkills = new List<ushort>();
        private List<ushort> mMagicAddProxyBagSkills = new List<ushort>();
        private List<ushort> mHunderAddProxyBagSkills = new List<ushort>();
        private List<ushort> mFirstMapTasks = new List<ushort>();
        /// <summary>
        /// The default role level is 0x78, which is 120 in decimal; as a byte it can hold 0 through
        /// 255.
        /// </summary>
        private byte mRoleLevel = 0x78;

        /// <summary>
        /// Warrior, Hunter and Magic each return their property's list object itself, not a copy.
        /// Any other Vocation value falls through the switch to null, so callers must check for
        /// null. Example: GetAddEquips(Vocation.Hunter) returns the same instance as
        /// HunterAddEquips.
        /// </summary>
        public List<ushort> GetAddEquips(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.Warrior:
                    return this.WarriorAddEquips;

                case Vocation.Hunter:
                    return this.HunterAddEquips;

                case Vocation.Magic:
                    return this.MagicAddEquips;
            }
            return null;
        }

        /// <summary>
        /// Uses the same vocation mapping as GetAddEquips, over the proxy-bag skill lists; the
        /// Hunter case reads HunderAddProxyBagSkills, and unmatched vocations yield null.
        /// </summary>
        public List<ushort> GetAddProxySkills(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.Warrior:
                    return this.WarriorAddProxyBagSkills;

                case Vocation.Hunter:
                    return this.HunderAddProxyBagSkills;

                case Vocation.Magic:
                    return this.MagicAddProxyBagSkills;
            }
            return null;
        }

        /// <summary>
        /// Uses the same mapping over the leave-delete lists; Hunter reads HunderLeaveDeleteItems,
        /// and any unmatched vocation yields null.
        /// </summary>
        public List<ushort> GetDeleteItems(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.Warrior:
                    return this.WarriorLeaveDeleteItems;

                case Vocation.Hunter:
                    return this.HunderLeaveDeleteItems;

                case Vocation.Magic:
                    return this.MagicLeaveDeleteItems;
            }
            return null;
        }

        /// <summary>
        /// One task list serves all vocations; no Get method selects it by vocation.
        /// </summary>
        [DataValue("FirstMapTasks", true), DisplayName("首站任务"), Category("角色初始化")]
        public List<ushort> FirstMapTasks
        {
            get => 
                this.mFirstMapTasks;
            set
            {
                this.mFirstMapTasks = value;
            }
        }

        [DataValue("MagicAddEquips", true), Category("角色初始化"), DisplayName("法师进入地图时要添加的装备列表")]
        public List<ushort> MagicAddEquips
        {
            get => 
                this.mMagicAddEquips;
            set
            {
                this.mMagicAddEquips = value;
            }
        }

        [Category("角色初始化"), DataValue("WarriorAddEquips", true), DisplayName("战士进入地图时要添加的装备列表")]
        public List<ushort> WarriorAddEquips
        {
            get => 
                this.mWarriorAddEquips;
            set
            {
                this.mWarriorAddEquips = value;
            }
        }

        [DataValue("WarriorLeaveDeleteItems", true), DisplayName("战士退出首战地图时要删的物品（不包含进地图时添加的）"), Category("角色初始化")]
        public List<ushort> WarriorLeaveDeleteItems
        {
            get => 
                this.mWarriorLeaveDeleteItems;
            set
            {
                this.mWarriorLeaveDeleteItems = value;
            }
        }

        [Category("角色初始化"), DataValue("HunterAddEquips", true), DisplayName("猎手进入地图时要添加的装备列表")]
        public List<ushort> HunterAddEquips
        {
            get => 
                this.mHunterAddEquips;
            set
            {
                this.mHunterAddEquips = value;
            }
        }

        [DataValue("MagicLeaveDeleteItems", true), DisplayName("法师退出首战地图时要删的物品（不包含进地图时添加的）"), Category("角色初始化")]
        public List<ushort> MagicLeaveDeleteItems
        {
            get => 
                this.mMagicLeaveDeleteItems;
            set
            {
                this.mMagicLeaveDeleteItems = value;
            }
        }

        [Category("角色初始化"), DataValue("HunderAddProxyBagSkills", true), DisplayName("弓箭手要添加到技能代理背包里的代理技能")]
        public List<ushort> HunderAddProxyBagSkills
        {
            get => 
                this.mHunderAddProxyBagSkills;
            set
            {
                this.mHunderAddProxyBagSkills = value;
            }
        }

        [DataValue("HunderLeaveDeleteItems", true), DisplayName("弓箭手退出首战地图时要删的物品（不包含进地图时添加的）"), Category("角色初始化")]
        public List<ushort> HunderLeaveDeleteItems
        {
            get => 
                this.mHunderLeaveDeleteItems;
            set
            {
                this.mHunderLeaveDeleteItems = value;
            }
        }

        [Category("角色初始化"), DisplayName("战士要添加到技能代理背包里的代理技能"), DataValue("WarriorAddProxyBagSkills", true)]
        public List<ushort> WarriorAddProxyBagSkills
        {
            get => 
                this.mWarriorAddProxyBagSkills;
            set
            {
                this.mWarriorAddProxyBagSkills = value;
            }
        }

        [Category("角色初始化"), DataValue("MagicAddProxyBagSkills", true), DisplayName("法师要添加到技能代理背包里的代理技能")]
        public List<ushort> MagicAddProxyBagSkills
        {
            get => 
                this.mMagicAddProxyBagSkills;
            set
            {
                this.mMagicAddProxyBagSkills = value;
            }
        }

        /// <summary>
        /// A single level is shared by every vocation, unlike the per-vocation lists above.
        /// </summary>
        [Category("角色初始化"), DataValue("RoleLevel", true), DisplayName("等级")]
        public byte RoleLevel
        {
            get => 
                this.mRoleLevel;
            set
            {
                this.mRoleLevel = value;
            }
        }
    }
}
