/*
 * Holds one shared item configuration template: durability and crafting tuning values, per-quality
 * probability tables, display colors, and lists for jewels, wings, guards, packages, boxes and
 * tickets, each exposed as a DataValue-tagged property that a property grid can show and edit. The
 * static Instance is fetched once from DataTemplateManager under key 0, and game code reads its
 * settings through ItemCommon.Instance. Most lookup methods scan a list linearly and return the
 * first match, falling back to null, 0, 0xff, 1 or a configured default when nothing matches. The
 * three roll methods share one scheme: draw a random double, add up a quality's odds list as a
 * running total, and return the 1-based index of the bucket the draw falls in. Assigning any of
 * the three script Guids also resolves and caches an EventCallBack through EventCallBackManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Editor;
using CSUtility.Helper;
using CSUtility;

namespace GameData.Item
{
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid open this object and its nested members in
    /// place. IDataTemplateBase&lt;ushort&gt; ties the template's Id type to the ushort key used by
    /// DataTemplateManager&lt;ushort, ItemCommon&gt; in mInstance below.
    /// </summary>
    [DataTemplate(".itmco", "Item", 65535UL)]
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemCommon : Copyable, IDataTemplateBase<ushort>
    {
        /// <summary>
        /// Runs once, when the type is first used, and asks the template manager for the template
        /// with key 0, passing false as the second argument. Nothing in this class reassigns
        /// mInstance, so Instance keeps returning this first reference for the life of the program.
        /// </summary>
        private static ItemCommon mInstance = DataTemplateManager<ushort, ItemCommon>.Instance.GetDataTemplate((ushort)0, false);
        /// <summary>
        /// Getter-only accessor over mInstance; there is no way to replace the shared template
        /// through this class.
        /// </summary>
        public static ItemCommon Instance
        {
            get { return mInstance; }
        }

        /// <summary>
        /// Hidden from the property grid by Browsable(false). Its ushort type matches the key type
        /// of IDataTemplateBase&lt;ushort&gt; and of the manager lookup above.
        /// </summary>
        [Browsable(false)]
        public ushort Id
        {
            get;
            set;
        }

        /// <summary>
        /// Hidden from the grid and, unlike Version, carries no DataValue attribute.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// ReadOnly(true) makes the grid show the value without letting it be edited there. Code
        /// can still assign it through the public setter.
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Version", true)]
        public uint Version
        {
            get;
            set;
        }

        /// <summary>
        /// Hidden from the grid and has no DataValue attribute. Nothing in this class reads or sets
        /// it.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Cached callee for OnAddItem2ItemBag. Because this is a public writable field, assigning
        /// it directly changes the callback without touching mOnAddItem2ItemBag, so the two stay in
        /// step only when changes go through the Guid property. The other two callbacks in this
        /// class are read-only from outside.
        /// </summary>
        public EventCallBack OnAddItem2ItemBagCB;
        /// <summary>
        /// Starts as Guid.Empty. Until the property setter runs, OnAddItem2ItemBagCB keeps its
        /// default value and is not resolved from this Guid.
        /// </summary>
        private Guid mOnAddItem2ItemBag = Guid.Empty;
        /// <summary>
        /// FOnAddItem2ItemBag is passed both to the grid editor attribute and to GetCallee in the
        /// setter. The type offered for picking and the type used to resolve the callee are
        /// therefore the same.
        /// </summary>
        [DataValue("OnAddItem2ItemBag", true)]
        [DisplayName("物品背包添加物品时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [Category("脚本")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnAddItem2ItemBag))]
        public Guid OnAddItem2ItemBag
        {
            get
            {
                return mOnAddItem2ItemBag;
            }
            set
            {
                // The Guid is stored before the lookup, so the getter returns the new value even
                // if GetCallee fails to find a callee. Every assignment, including one that
                // repeats the current Guid, runs the lookup again.
                mOnAddItem2ItemBag = value;
                OnAddItem2ItemBagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnAddItem2ItemBag), value, true);
            }
        }

        /// <summary>
        /// Written only by the OnIntensifySucess setter. The getter-only OnIntensifySucessCB is the
        /// sole outside view of it, so the Guid and the callback cannot drift apart from outside
        /// this class.
        /// </summary>
        private EventCallBack mOnIntensifySucessCB;

        /// <summary>
        /// Hidden from the grid because it is derived state: it is rebuilt from the
        /// OnIntensifySucess Guid rather than edited directly.
        /// </summary>
        [Browsable(false)]
        public EventCallBack OnIntensifySucessCB
        {
            get { return mOnIntensifySucessCB; }
        }

        /// <summary>
        /// The Guid that names the script; the resolved callback lives in mOnIntensifySucessCB.
        /// </summary>
        private Guid mOnIntensifySucess = System.Guid.Empty;
        /// <summary>
        /// 强化成功时的脚本
        /// </summary>
        [DataValue("OnIntensifySucess", true)]
        [DisplayName("强化成功时")]
        [Category("脚本")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnIntensifySucess))]
        [Description("此处填写物品的删除后调用的脚本函数")]
        public Guid OnIntensifySucess
        {
            set
            {
                // Same two-step update as OnAddItem2ItemBag: store the Guid, then resolve the
                // callee for FOnIntensifySucess. The getter below only returns the Guid and never
                // resolves anything.
                mOnIntensifySucess = value;
                mOnIntensifySucessCB = EventCallBackManager.Instance.GetCallee(typeof(FOnIntensifySucess), value, true);
            }
            get { return mOnIntensifySucess; }
        }

        /// <summary>
        /// Filled only by the OnDropItem setter, through a lookup against the FOnDropItemCom type.
        /// </summary>
        private EventCallBack mOnDropItemCB;

        /// <summary>
        /// Read-only, hidden view of the cached drop callback. A caller has to assign OnDropItem to
        /// change it.
        /// </summary>
        [Browsable(false)]
        public EventCallBack OnDropItemCB
        {
            get { return mOnDropItemCB; }
        }

        /// <summary>
        /// Starts as Guid.Empty; mOnDropItemCB is not resolved until the setter runs.
        /// </summary>
        private Guid mOnDropItem = System.Guid.Empty;
        /// <summary>
        /// 掉落物品时的调用的脚本
        /// </summary>
        [DataValue("OnDropItem", true)]
        [Category("脚本")]
        [DisplayName("掉落物品时")]
        [Description("此处填写物品的删除后调用的脚本函数")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnDropItemCom))]
        public Guid OnDropItem
        {
            set
            {
                // Stores the Guid, then resolves the callee with FOnDropItemCom. That is the same
                // type named in this property's editor attribute, not a type derived from the
                // property name.
                mOnDropItem = value;
                mOnDropItemCB = EventCallBackManager.Instance.GetCallee(typeof(FOnDropItemCom), value, true);
            }
            get { return mOnDropItem; }
        }

        /// <summary>
        /// Defaults to 0.3. The setter does no range check, so values below 0 or above 1 are stored
        /// as given.
        /// </summary>
        private float mDeathDurableLossRate = 0.3f;
        ///物品死亡损耗比
        [DisplayName("物品死亡损耗比")]
        [Category("耐久属性")]
        [DataValue("DeathDurableLossRate", true)]
        [Description("物品耐久在死亡后损耗一定的比例")]
        public float DeathDurableLossRate
        {
            get { return mDeathDurableLossRate; }
            set { mDeathDurableLossRate = value; }
        }

        /// <summary>
        /// Kept as a double, unlike the float rates around it. The setter has no range check.
        /// </summary>
        private double mItemCanbrokenRate = 0.0003f;
        ///物品成为不损物品的几率
        [DisplayName("物品成为不损物品的几率")]
        [DataValue("ItemCanbrokenRate", true)]
        [Category("耐久属性")]
        [Description("物品生成是有一定的几率为不损,物品成为不损物品的几率")]
        public double ItemCanbrokenRate
        {
            get { return mItemCanbrokenRate; }
            set { mItemCanbrokenRate = value; }
        }

        /// <summary>
        /// Defaults to 80. Because it is an int, fractional seconds cannot be configured.
        /// </summary>
        private int mFireDurableLossTime = 80;
        /// <summary>
        /// 物品损耗1%所需要的战斗时间
        /// </summary>
        [DataValue("FireDurableLossTime", true)]
        [Description("")]
        [Category("耐久属性")]
        [DisplayName("物品损耗1%所需要的战斗时间（秒为单位）")]
        public int FireDurableLossTime
        {
            get { return mFireDurableLossTime; }
            set { mFireDurableLossTime = value; }
        }
        /// <summary>
        /// As with every list property in this class, the getter returns the live backing list, so
        /// adding to or removing from it changes the shared template. The setter replaces the whole
        /// reference, and assigning null would make any later enumeration of it throw.
        /// </summary>
        private List<ItemQualityHolderUV> mQualityHolderUV = new List<ItemQualityHolderUV>();
        /// <summary>
        /// 品质UV
        /// </summary>
        [DataValue("QualityHolderUV", true)]
        [DisplayName("品质UV")]
        [Description("物品品质所对应边框UVID")]
        [Category("物品品质属性")]
        public List<ItemQualityHolderUV> QualityHolderUV
        {
            get { return mQualityHolderUV; }
            set { mQualityHolderUV = value; }
        }

        /// <summary>
        /// Repair settings for weapons, kept by item quality. No method in this class reads this
        /// list or its armor and decoration counterparts below.
        /// </summary>
        private List<ItemQualityParam> mRepairWeapon = new List<ItemQualityParam>();
        /// <summary>
        /// 武器
        /// </summary>
        [DataValue("RepairWeapon", true)]
        [DisplayName("武器修理")]
        [Category("物品修理属性")]
        public List<ItemQualityParam> RepairWeapon
        {
            get { return mRepairWeapon; }
            set { mRepairWeapon = value; }
        }

        /// <summary>
        /// Armor counterpart of RepairWeapon, with the same ItemQualityParam entry type.
        /// </summary>
        private List<ItemQualityParam> mRepairArmor = new List<ItemQualityParam>();
        /// <summary>
        /// 防具
        /// </summary>
        [DataValue("RepairArmor", true)]
        [DisplayName("防具修理")]
        [Category("物品修理属性")]
        public List<ItemQualityParam> RepairArmor
        {
            get { return mRepairArmor; }
            set { mRepairArmor = value; }
        }

        /// <summary>
        /// Decoration counterpart of RepairWeapon and RepairArmor.
        /// </summary>
        private List<ItemQualityParam> mRepairDecoration = new List<ItemQualityParam>();
        /// <summary>
        /// 饰品
        /// </summary>
        [DataValue("RepairDecoration", true)]
        [DisplayName("饰品修理")]
        [Category("物品修理属性")]
        public List<ItemQualityParam> RepairDecoration
        {
            get { return mRepairDecoration; }
            set { mRepairDecoration = value; }
        }

        /// <summary>
        /// Has no initializer, so it holds the ushort default until a template value is loaded or
        /// assigned.
        /// </summary>
        private ushort mJewelRemoveNeedItemId;
        /// <summary>
        /// 宝石摘除所需道具Id
        /// </summary>
        [DataValue("JewelRemoveNeedItemId", true)]
        [DisplayName("宝石摘除所需道具Id")]
        [Description("宝石摘除所需道具Id")]
        [Category("宝石摘除")]
        public ushort JewelRemoveNeedItemId
        {
            get { return mJewelRemoveNeedItemId; }
            set { mJewelRemoveNeedItemId = value; }
        }

        /// <summary>
        /// Category lists: GetItemIntensify, GetInheritGold and GetInheritStoneNum check whether an
        /// EItemType appears in Weapon, Armor or Decorations to choose which per-category table to
        /// read. A type in none of the three gets null or 0 from those methods.
        /// </summary>
        private List<EItemType> mWeapon = new List<EItemType>();
        /// <summary>
        /// 武器
        /// </summary>
        [DataValue("Weapon", true)]
        [DisplayName("武器")]
        [Description("武器")]
        [Category("装备类型")]
        public List<EItemType> Weapon
        {
            get { return mWeapon; }
            set { mWeapon = value; }
        }

        /// <summary>
        /// Armor category list, used the same way as Weapon. It pairs with ArmorStrenInfo and
        /// ArmorInheritInfo.
        /// </summary>
        private List<EItemType> mArmor = new List<EItemType>();
        /// <summary>
        /// 防具
        /// </summary>
        [DataValue("Armor", true)]
        [DisplayName("防具")]
        [Description("防具")]
        [Category("装备类型")]
        public List<EItemType> Armor
        {
            get { return mArmor; }
            set { mArmor = value; }
        }

        /// <summary>
        /// Decorations category list. It pairs with DecorationsStrenInfo and
        /// DecorationsInheritInfo.
        /// </summary>
        private List<EItemType> mDecorations = new List<EItemType>();
        /// <summary>
        /// 饰品
        /// </summary>
        [DataValue("Decorations", true)]
        [DisplayName("饰品")]
        [Description("饰品")]
        [Category("装备类型")]
        public List<EItemType> Decorations
        {
            get { return mDecorations; }
            set { mDecorations = value; }
        }

        /// <summary>
        /// Read by GetItemIntensify for weapon types. Each entry pairs a Quality with arrIntemsify,
        /// a per-level list in which index lv - 1 holds the data for level lv.
        /// </summary>
        private List<ItemQualityInfo> mWeaponStrenInfo = new List<ItemQualityInfo>();
        /// <summary>
        /// 武器
        /// </summary>
        [DataValue("WeaponStrenInfo", true)] 
        [DisplayName("武器强化信息")]
        [Description("武器强化信息")]
        [Category("装备强化信息")]
        public List<ItemQualityInfo> WeaponStrenInfo
        {
            get { return mWeaponStrenInfo; }
            set { mWeaponStrenInfo = value; }
        }

        /// <summary>
        /// Armor table for GetItemIntensify, with the same layout as WeaponStrenInfo.
        /// </summary>
        private List<ItemQualityInfo> mArmorStrenInfo = new List<ItemQualityInfo>();
        /// <summary>
        /// 防具
        /// </summary>
        [DataValue("ArmorStrenInfo", true)]
        [DisplayName("防具强化信息")]
        [Description("防具强化信息")]
        [Category("装备强化信息")]
        public List<ItemQualityInfo> ArmorStrenInfo
        {
            get { return mArmorStrenInfo; }
            set { mArmorStrenInfo = value; }
        }

        /// <summary>
        /// Decoration table for GetItemIntensify, with the same layout as WeaponStrenInfo.
        /// </summary>
        private List<ItemQualityInfo> mDecorationsStrenInfo = new List<ItemQualityInfo>();
        /// <summary>
        /// 饰品
        /// </summary>
        [DataValue("DecorationsStrenInfo", true)]
        [DisplayName("饰品强化信息")]
        [Description("饰品强化信息")]
        [Category("装备强化信息")]
        public List<ItemQualityInfo> DecorationsStrenInfo
        {
            get { return mDecorationsStrenInfo; }
            set { mDecorationsStrenInfo = value; }
        }

        /// <summary>
        /// Resolves the intensify data for an item type, quality and level in two phases: first it
        /// classifies info into a category by scanning the three category lists, then it searches
        /// that category's table for an entry of the given quality that has enough levels. Example:
        /// an armor type, quality Q, lv 3 scans ArmorStrenInfo in order, skips any Q entry whose
        /// arrIntemsify has 2 or fewer items, and returns arrIntemsify[2] from the first Q entry
        /// that has at least 3. It returns null for lv 0, an unclassified type, or no fitting
        /// entry.
        /// </summary>
        public ItemIntensifyInfo GetItemIntensify(EItemType info,ItemQuality quality,sbyte lv)
        {
            // 0 means unclassified; 1, 2 and 3 select the weapon, armor and decoration tables in
            // the switch below.
            sbyte type = 0;
            // Levels count from 1, so 0 has no row. Returning here also keeps lv - 1 from reaching
            // -1 in the index below.
            if(lv == 0)
			{
                return null;
			}
            // The three scans are independent, not an else chain. A type listed in more than one
            // category keeps the last one that matched, so Decorations wins over Armor and Armor
            // wins over Weapon.
            foreach (var item in this.Weapon)
            {
                if (info == item)
                {
                    type = 1;
                    break;
                }
            }
            foreach (var item in this.Armor)
            {
                if (info == item)
                {
                    type = 2;
                    break;
                }
            }
            foreach (var item in this.Decorations)
            {
                if (info == item)
                {
                    type = 3;
                    break;
                }
            }
            switch (type)
            {
                case 1:
                    foreach (var item in this.WeaponStrenInfo)
                    {
                        // Entries are tried in list order. One with the right Quality but too
                        // short an arrIntemsify is passed over, so a later entry of the same
                        // Quality can still answer.
                        if (item.Quality == quality && item.arrIntemsify.Count > lv - 1)
                        {
                            return item.arrIntemsify[lv - 1];
                        }
                    }
                    // Reached when no weapon entry has both the quality and enough levels. The
                    // method does not fall back to another category's table.
                    return null;
                case 2:
                    foreach (var item in this.ArmorStrenInfo)
                    {
                        if (item.Quality == quality && item.arrIntemsify.Count > lv - 1)
                        {
                            return item.arrIntemsify[lv - 1];
                        }
                    }
                    return null;
                case 3:
                    foreach (var item in this.DecorationsStrenInfo)
                    {
                        if (item.Quality == quality && item.arrIntemsify.Count > lv - 1)
                        {
                            return item.arrIntemsify[lv - 1];
                        }
                    }
                    return null;
                // type stayed 0, meaning info is in none of the three category lists.
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Not read by any method in this class.
        /// </summary>
        private List<IntensifyChainInfo> mChainStrenInfo = new List<IntensifyChainInfo>();
        /// <summary>
        /// 强化连锁信息
        /// </summary>
        [DataValue("ChainStrenInfo", true)]
        [DisplayName("强化连锁信息")]
        [Description("强化连锁信息")]
        [Category("装备强化连锁信息")]
        public List<IntensifyChainInfo> ChainStrenInfo
        {
            get { return mChainStrenInfo; }
            set { mChainStrenInfo = value; }
        }

        /// <summary>
        /// Indexed by level only, not by quality: level n reads entry n - 1 of this list in both
        /// GetInheritGold and GetInheritStoneNum.
        /// </summary>
        private List<ItemInheritInfo> mWeaponInheritInfo = new List<ItemInheritInfo>();
        /// <summary>
        /// 武器
        /// </summary>
        [DataValue("WeaponInheritInfo", true)]
        [DisplayName("武器传承信息")]
        [Description("武器传承信息")]
        [Category("装备传承信息")]
        public List<ItemInheritInfo> WeaponInheritInfo
        {
            get { return mWeaponInheritInfo; }
            set { mWeaponInheritInfo = value; }
        }

        /// <summary>
        /// Armor counterpart of WeaponInheritInfo, indexed the same way.
        /// </summary>
        private List<ItemInheritInfo> mArmorInheritInfo = new List<ItemInheritInfo>();
        /// <summary>
        /// 防具
        /// </summary>
        [DataValue("ArmorInheritInfo", true)]
        [DisplayName("防具传承信息")]
        [Description("防具传承信息")]
        [Category("装备传承信息")]
        public List<ItemInheritInfo> ArmorInheritInfo
        {
            get { return mArmorInheritInfo; }
            set { mArmorInheritInfo = value; }
        }

        /// <summary>
        /// Decoration counterpart of WeaponInheritInfo, indexed the same way.
        /// </summary>
        private List<ItemInheritInfo> mDecorationsInheritInfo = new List<ItemInheritInfo>();
        /// <summary>
        /// 饰品
        /// </summary>
        [DataValue("DecorationsInheritInfo", true)]
        [DisplayName("饰品传承信息")]
        [Description("饰品传承信息")]
        [Category("装备传承信息")]
        public List<ItemInheritInfo> DecorationsInheritInfo
        {
            get { return mDecorationsInheritInfo; }
            set { mDecorationsInheritInfo = value; }
        }

        /// <summary>
        /// Returns the gold needed for an inherit at a level. A category match alone does not end
        /// the search: if type is in Weapon but WeaponInheritInfo is too short, the method goes on
        /// to check Armor and then Decorations. Example: type listed in both Weapon and Armor,
        /// level 3, 2 weapon rows and 5 armor rows: the weapon check fails because 2 &gt; 2 is
        /// false, and ArmorInheritInfo[2].NeedGold is returned. The category priority here is
        /// Weapon first, the reverse of GetItemIntensify.
        /// </summary>
        public uint GetInheritGold(EItemType type, int level)
        {
            // Screens out 0 and negative levels, which would otherwise make level - 1 an invalid
            // index.
            if (level <= 0)
                return 0;
            foreach (var item in Weapon)
            {
                if (item == type && WeaponInheritInfo.Count > (level - 1))
                {
                    return WeaponInheritInfo[level - 1].NeedGold;
                }
            }
            foreach (var item in Armor)
            {
                if (item == type && ArmorInheritInfo.Count > (level - 1))
                {
                    return ArmorInheritInfo[level - 1].NeedGold;
                }
            }
            foreach (var item in Decorations)
            {
                if (item == type && DecorationsInheritInfo.Count > (level - 1))
                {
                    return DecorationsInheritInfo[level - 1].NeedGold;
                }
            }
            // 0 covers both an unknown type and a level past the end of every matching table, so
            // callers cannot tell these apart.
            return 0;
        }

        /// <summary>
        /// Walks the same categories, in the same order and against the same tables as
        /// GetInheritGold, but reads InheritStoneNum. If the lookup order in one method changes,
        /// the other must change too, or the gold and stone costs for a level could come from
        /// different rows.
        /// </summary>
        public int GetInheritStoneNum(EItemType type, int level)
        {
            // Same guard as GetInheritGold: levels count from 1.
            if (level <= 0)
                return 0;
            foreach (var item in Weapon)
            {
                if (item == type && WeaponInheritInfo.Count > (level - 1))
                {
                    return WeaponInheritInfo[level - 1].InheritStoneNum;
                }
            }
            foreach (var item in Armor)
            {
                if (item == type && ArmorInheritInfo.Count > (level - 1))
                {
                    return ArmorInheritInfo[level - 1].InheritStoneNum;
                }
            }
            foreach (var item in Decorations)
            {
                if (item == type && DecorationsInheritInfo.Count > (level - 1))
                {
                    return DecorationsInheritInfo[level - 1].InheritStoneNum;
                }
            }
            // 0 means no row was found for this type and level.
            return 0;
        }

        /// <summary>
        /// sbyte entries, so each stone count is capped at 127. No method in this class indexes
        /// this list.
        /// </summary>
        private List<sbyte> mEquipWashStone = new List<sbyte>();
        /// <summary>
        /// 不同品质所需洗练石数量
        /// </summary>
        [DataValue("EquipWashStone", true)]
        [DisplayName("不同品质所需洗练石数量")]
        [Description("不同品质所需洗练石数量")]
        [Category("装备洗练信息")]
        public List<sbyte> EquipWashStone
        {
            get { return mEquipWashStone; }
            set { mEquipWashStone = value; }
        }

        /// <summary>
        /// Order is meaningful. GetJewelLevelInList turns an entry's position into a level, so
        /// inserting or moving a group shifts the level of every group after it.
        /// </summary>
        private List<JewelDatas> mAllJewelsList = new List<JewelDatas>();
        /// <summary>
        /// 各级宝石数据
        /// </summary>
        [DataValue("AllJewelsList", true)]
        [DisplayName("各级宝石数据")]
        [Description("各级宝石数据")]
        [Category("宝石合成信息")]
        public List<JewelDatas> AllJewelsList
        {
            get { return mAllJewelsList; }
            set { mAllJewelsList = value; }
        }

        /// <summary>
        /// Returns the first group whose JewelId collection contains itemId, or null if none does.
        /// </summary>
        public JewelDatas GetJewelDataInList(ushort itemId)
        {
            foreach (var item in AllJewelsList)
            {
                if (item.JewelId.Contains(itemId))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the 1-based position of the group that contains itemId, used as the jewel's
        /// level. The loop has no break, so the last containing group wins, while
        /// GetJewelDataInList returns the first. Example: an id found in groups at index 1 and 3
        /// gives level 4 here, but GetJewelDataInList returns the group at index 1.
        /// </summary>
        public byte GetJewelLevelInList(ushort itemId)
        {
            // 0xff is returned when no group contains the id. A real match at index 254 also gives
            // 255, and the byte cast wraps for positions past 255 (index 255 gives 0).
            byte ret = 0xff;
            for (int i = 0; i < AllJewelsList.Count; i++)
            {
                if (AllJewelsList[i].JewelId.Contains(itemId))
                {
                    ret = (byte)(i + 1);
                }
            }

            return ret;
        }

        /// <summary>
        /// Has no initializer, so it holds the ushort default until set.
        /// </summary>
        private ushort mJewelSynNeedItemId;
        /// <summary>
        /// 宝石合成所需道具Id
        /// </summary>
        [DataValue("JewelSynNeedItemId", true)]
        [DisplayName("宝石合成所需道具Id")]
        [Description("宝石合成所需道具Id")]
        [Category("宝石合成信息")]
        public ushort JewelSynNeedItemId
        {
            get { return mJewelSynNeedItemId; }
            set { mJewelSynNeedItemId = value; }
        }

        /// <summary>
        /// Paired with ExtraSynOdds below: this is the item id, and that is the rate bonus it
        /// grants.
        /// </summary>
        private ushort mExtraSynItemId;
        /// <summary>
        /// 时光卷轴Id
        /// </summary>
        [DataValue("ExtraSynItemId", true)]
        [DisplayName("时光卷轴道具Id")]
        [Description("时光卷轴道具Id")]
        [Category("宝石合成信息")]
        public ushort ExtraSynItemId
        {
            get { return mExtraSynItemId; }
            set { mExtraSynItemId = value; }
        }

        /// <summary>
        /// An integer ushort, so this bonus cannot hold fractions, unlike the float
        /// EquipPunchingOdd.
        /// </summary>
        private ushort mExtraSynOdds;
        /// <summary>
        /// 时光卷轴合成几率加成
        /// </summary>
        [DataValue("ExtraSynOdds", true)]
        [DisplayName("时光卷轴合成几率加成")]
        [Description("时光卷轴合成几率加成")]
        [Category("宝石合成信息")]
        public ushort ExtraSynOdds
        {
            get { return mExtraSynOdds; }
            set { mExtraSynOdds = value; }
        }

        /// <summary>
        /// The four punching settings from here on have no initializers and start at their type
        /// defaults until a template value is loaded or assigned.
        /// </summary>
        private ushort mEquipPunchingNeedItemId;
        /// <summary>
        /// 装备打孔所需道具Id
        /// </summary>
        [DataValue("EquipPunchingNeedItemId", true)]
        [DisplayName("装备打孔所需道具Id")]
        [Description("装备打孔所需道具Id")]
        [Category("装备打孔信息")]
        public ushort EquipPunchingNeedItemId
        {
            get { return mEquipPunchingNeedItemId; }
            set { mEquipPunchingNeedItemId = value; }
        }

        /// <summary>
        /// ushort count of the required item, paired with EquipPunchingNeedItemId.
        /// </summary>
        private ushort mEquipPunchingNeedItemNums;
        /// <summary>
        /// 装备打孔所需道具数量
        /// </summary>
        [DataValue("EquipPunchingNeedItemNums", true)]
        [DisplayName("装备打孔所需道具数量")]
        [Description("装备打孔所需道具数量")]
        [Category("装备打孔信息")]
        public ushort EquipPunchingNeedItemNums
        {
            get { return mEquipPunchingNeedItemNums; }
            set { mEquipPunchingNeedItemNums = value; }
        }

        /// <summary>
        /// uint gold cost, the same width as the other uint gold costs in this class.
        /// </summary>
        private uint mEquipPunchingNeedGold;
        /// <summary>
        /// 装备打孔所需金币
        /// </summary>
        [DataValue("EquipPunchingNeedGold", true)]
        [DisplayName("装备打孔所需金币")]
        [Description("装备打孔所需金币")]
        [Category("装备打孔信息")]
        public uint EquipPunchingNeedGold
        {
            get { return mEquipPunchingNeedGold; }
            set { mEquipPunchingNeedGold = value; }
        }

        /// <summary>
        /// float success rate with no range check in the setter.
        /// </summary>
        private float mEquipPunchingOdd;
        /// <summary>
        /// 装备打孔成功几率
        /// </summary>
        [DataValue("EquipPunchingOdd", true)]
        [DisplayName("装备打孔成功几率")]
        [Description("装备打孔成功几率")]
        [Category("装备打孔信息")]
        public float EquipPunchingOdd
        {
            get { return mEquipPunchingOdd; }
            set { mEquipPunchingOdd = value; }
        }

        /// <summary>
        /// The item id the jewel change consumes; it starts at the ushort default.
        /// </summary>
        private ushort mJewelChangeNeedItemId;
        /// <summary>
        /// 宝石转换所需道具Id
        /// </summary>
        [DataValue("JewelChangeNeedItemId", true)]
        [DisplayName("宝石转换所需道具Id")]
        [Description("宝石转换所需道具Id")]
        [Category("宝石转换信息")]
        public ushort JewelChangeNeedItemId
        {
            get { return mJewelChangeNeedItemId; }
            set { mJewelChangeNeedItemId = value; }
        }

        /// <summary>
        /// Uses the same byte type that GetJewelLevelInList returns, so the two values can be
        /// compared without conversion.
        /// </summary>
        private byte mCanChangeNeedJewelLevel;
        /// <summary>
        /// 宝石转换所需宝石等级
        /// </summary>
        [DataValue("CanChangeNeedJewelLevel", true)]
        [DisplayName("宝石转换所需宝石等级")]
        [Description("宝石转换所需宝石等级")]
        [Category("宝石转换信息")]
        public byte CanChangeNeedJewelLevel
        {
            get { return mCanChangeNeedJewelLevel; }
            set { mCanChangeNeedJewelLevel = value; }
        }

        /// <summary>
        /// Enchant recast settings follow: item id, item count and gold.
        /// </summary>
        private ushort mEquipRecastEnchantingNeedItemId;
        /// <summary>
        /// 装备附魔重铸所需道具Id
        /// </summary>
        [DataValue("EquipRecastEnchantingNeedItemId", true)]
        [DisplayName("装备附魔重铸所需道具Id")]
        [Description("装备附魔重铸所需道具Id")]
        [Category("装备附魔信息")]
        public ushort EquipRecastEnchantingNeedItemId
        {
            get { return mEquipRecastEnchantingNeedItemId; }
            set { mEquipRecastEnchantingNeedItemId = value; }
        }

        /// <summary>
        /// ushort count of EquipRecastEnchantingNeedItemId items.
        /// </summary>
        private ushort mEquipRecastEnchantingNeedItemNumber;
        /// <summary>
        /// 装备附魔重铸所需道具数量
        /// </summary>
        [DataValue("EquipRecastEnchantingNeedItemNumber", true)]
        [DisplayName("装备附魔重铸所需道具数量")]
        [Description("装备附魔重铸所需道具数量")]
        [Category("装备附魔信息")]
        public ushort EquipRecastEnchantingNeedItemNumber
        {
            get { return mEquipRecastEnchantingNeedItemNumber; }
            set { mEquipRecastEnchantingNeedItemNumber = value; }
        }

        /// <summary>
        /// Declared ushort, so this gold cost tops out at 65535, while the other gold costs here
        /// are uint.
        /// </summary>
        private ushort mEquipRecastEnchantingNeedGold;
        /// <summary>
        /// 装备附魔重铸所需金币
        /// </summary>
        [DataValue("EquipRecastEnchantingNeedGold", true)]
        [DisplayName("装备附魔重铸所需金币")]
        [Description("装备附魔重铸所需金币")]
        [Category("装备附魔信息")]
        public ushort EquipRecastEnchantingNeedGold
        {
            get { return mEquipRecastEnchantingNeedGold; }
            set { mEquipRecastEnchantingNeedGold = value; }
        }

        #region 装备孔洞信息
        /// <summary>
        /// One embed-odds list per quality. Unlike the random, intensify and excellent groups
        /// below, no helper in this class maps an ItemQuality to one of these lists.
        /// </summary>
        private List<float> mCommonItemEmbedOdds = new List<float>();
        /// <summary>
        /// 白名物品孔洞几率
        /// </summary>
        [DataValue("CommonItemEmbedOdds", true)]
        [DisplayName("白名物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> CommonItemEmbedOdds
        {
            get { return mCommonItemEmbedOdds; }
            set { mCommonItemEmbedOdds = value; }
        }

        /// <summary>
        /// Embed odds list for the Exquisite quality.
        /// </summary>
        private List<float> mExquisiteItemEmbedOdds = new List<float>();
        /// <summary>
        /// 蓝色精良物品孔洞几率
        /// </summary>
        [DataValue("ExquisiteItemEmbedOdds", true)]
        [DisplayName("蓝色物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> ExquisiteItemEmbedOdds
        {
            get { return mExquisiteItemEmbedOdds; }
            set { mExquisiteItemEmbedOdds = value; }
        }

        /// <summary>
        /// Embed odds list for the Excellent quality.
        /// </summary>
        private List<float> mExcellentItemEmbedOdds = new List<float>();
        /// <summary>
        /// 紫色卓越物品孔洞几率
        /// </summary>
        [DataValue("ExcellentItemEmbedOdds", true)]
        [DisplayName("紫色物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> ExcellentItemEmbedOdds
        {
            get { return mExcellentItemEmbedOdds; }
            set { mExcellentItemEmbedOdds = value; }
        }

        /// <summary>
        /// Embed odds list for the Immortal quality.
        /// </summary>
        private List<float> mImmortalItemEmbedOdds = new List<float>();
        /// <summary>
        /// 金色不朽物品孔洞几率
        /// </summary>
        [DataValue("ImmortalItemEmbedOdds", true)]
        [DisplayName("金色物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> ImmortalItemEmbedOdds
        {
            get { return mImmortalItemEmbedOdds; }
            set { mImmortalItemEmbedOdds = value; }
        }

        /// <summary>
        /// Embed odds list for the Gods quality.
        /// </summary>
        private List<float> mGodsItemEmbedOdds = new List<float>();
        /// <summary>
        /// 红色神铸物品孔洞几率
        /// </summary>
        [DataValue("GodsItemEmbedOdds", true)]
        [DisplayName("红色物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> GodsItemEmbedOdds
        {
            get { return mGodsItemEmbedOdds; }
            set { mGodsItemEmbedOdds = value; }
        }

        /// <summary>
        /// Embed odds list for the Group quality.
        /// </summary>
        private List<float> mGroupItemEmbedOdds = new List<float>();
        /// <summary>
        /// 绿色套装物品孔洞几率
        /// </summary>
        [DataValue("GroupItemEmbedOdds", true)]
        [DisplayName("套装物品孔洞几率")]
        [Description("装备孔洞信息")]
        [Category("装备孔洞信息")]
        public List<float> GroupItemEmbedOdds
        {
            get { return mGroupItemEmbedOdds; }
            set { mGroupItemEmbedOdds = value; }
        }
        #endregion

        #region 装备随机信息
        /// <summary>
        /// Read by GetRandomNumber through GetQualityRandom. Entry i is the share of draws that
        /// yield i + 1, and the entries are added up as a running total. A draw above the sum of
        /// the entries that are considered yields 0.
        /// </summary>
        private List<float> mCommonRanAttributeOdds = new List<float>();
        /// <summary>
        /// 白名物品随机属性条数几率
        /// </summary>
        [DataValue("CommonRanAttributeOdds", true)]
        [DisplayName("白名物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> CommonRanAttributeOdds
        {
            get { return mCommonRanAttributeOdds; }
            set { mCommonRanAttributeOdds = value; }
        }

        /// <summary>
        /// Random-attribute odds used for the Exquisite quality.
        /// </summary>
        private List<float> mExquisiteRanAttributeOdds = new List<float>();
        /// <summary>
        /// 蓝色物品随机属性条数几率
        /// </summary>
        [DataValue("ExquisiteRanAttributeOdds", true)]
        [DisplayName("蓝色物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> ExquisiteRanAttributeOdds
        {
            get { return mExquisiteRanAttributeOdds; }
            set { mExquisiteRanAttributeOdds = value; }
        }

        /// <summary>
        /// Random-attribute odds used for the Excellent quality.
        /// </summary>
        private List<float> mExcellentRanAttributeOdds = new List<float>();
        /// <summary>
        /// 紫色物品随机属性条数几率
        /// </summary>
        [DataValue("ExcellentRanAttributeOdds", true)]
        [DisplayName("紫色物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> ExcellentRanAttributeOdds
        {
            get { return mExcellentRanAttributeOdds; }
            set { mExcellentRanAttributeOdds = value; }
        }

        /// <summary>
        /// Random-attribute odds used for the Immortal quality.
        /// </summary>
        private List<float> mImmortalRanAttributeOdds = new List<float>();
        /// <summary>
        /// 金色物品随机属性条数几率
        /// </summary>
        [DataValue("ImmortalRanAttributeOdds", true)]
        [DisplayName("金色物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> ImmortalRanAttributeOdds
        {
            get { return mImmortalRanAttributeOdds; }
            set { mImmortalRanAttributeOdds = value; }
        }

        /// <summary>
        /// Random-attribute odds used for the Gods quality.
        /// </summary>
        private List<float> mGodsRanAttributeOdds = new List<float>();
        /// <summary>
        /// 红色物品随机属性条数几率
        /// </summary>
        [DataValue("GodsRanAttributeOdds", true)]
        [DisplayName("红色色物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> GodsRanAttributeOdds
        {
            get { return mGodsRanAttributeOdds; }
            set { mGodsRanAttributeOdds = value; }
        }

        /// <summary>
        /// Random-attribute odds used for the Group quality.
        /// </summary>
        private List<float> mGroupRanAttributeOdds = new List<float>();
        /// <summary>
        /// 绿色物品随机属性条数几率
        /// </summary>
        [DataValue("GroupRanAttributeOdds", true)]
        [DisplayName("套装物品随机属性条数几率")]
        [Description("装备随机信息")]
        [Category("装备随机信息")]
        public List<float> GroupRanAttributeOdds
        {
            get { return mGroupRanAttributeOdds; }
            set { mGroupRanAttributeOdds = value; }
        }
        /// <summary>
        /// Rolls a 1-based bucket index from the quality's random-attribute odds, considering at
        /// most RanMax buckets. Example: odds [0.5, 0.3, 0.2] and a draw of 0.65: i = 0 tests (0,
        /// 0.5] and misses; i = 1 tests (0.5, 0.8] and hits, so it returns 2. With RanMax 1 the
        /// same draw returns 0. RanMax 0 or less never enters the loop and returns 0.
        /// </summary>
        public int GetRandomNumber(int RanMax,ItemQuality quality)
        {
            // temp1 and temp2 are the lower and upper edges of the current bucket. Each bucket is
            // open below and closed above, so a draw of exactly 0 falls in no bucket.
            float temp1;
            float temp2 = 0;
            // A single draw is taken and compared against every bucket. It is never drawn again
            // inside the loop.
            var RandomNumber = ItemData.Rand.NextDouble();
            for (int i = 0; i < RanMax; i++)
            {
                temp1 = temp2;
                // Looked up on every pass even though the list does not change. A quality with no
                // table returns 0 on the first pass.
                var CQuality = GetQualityRandom(quality);
                if (CQuality == null)
                {
                    return 0;
                }
                // CQuality[i] is read for i up to RanMax - 1, so the list needs at least RanMax
                // entries unless an earlier bucket matches first; reading a List<T> past its Count
                // throws ArgumentOutOfRangeException.
                temp2 += CQuality[i];
                // The draw is a double and temp1 and temp2 are floats; the floats are widened for
                // the comparison, but the running sum itself builds up float rounding error.
                if (RandomNumber > temp1 && RandomNumber <= temp2)
                {
                    return i + 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Maps six ItemQuality values to their random-attribute lists. Any other value returns
        /// null, which GetRandomNumber turns into 0. The returned list is the live backing list.
        /// </summary>
        public List<float> GetQualityRandom(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Common:
                    return CommonRanAttributeOdds;
                case ItemQuality.Excellent:
                    return ExcellentRanAttributeOdds;
                case ItemQuality.Exquisite:
                    return ExquisiteRanAttributeOdds;
                case ItemQuality.Gods:
                    return GodsRanAttributeOdds;
                case ItemQuality.Group:
                    return GroupRanAttributeOdds;
                case ItemQuality.Immortal:
                    return ImmortalRanAttributeOdds;

            }
            return null;
        }
        #endregion

        #region 强化几率
        /// <summary>
        /// Read by GetIntensifyLevel through GetQualityIntemsify. Entry i is the share of draws
        /// that roll intensify level i + 1.
        /// </summary>
        private List<float> mCommonIntensifyOdds = new List<float>();
        /// <summary>
        /// 白名色物品强化等级几率
        /// </summary>
        [DataValue("CommonIntensifyOdds", true)]
        [DisplayName("白名物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> CommonIntensifyOdds
        {
            get { return mCommonIntensifyOdds; }
            set { mCommonIntensifyOdds = value; }
        }

        /// <summary>
        /// Intensify odds used for the Exquisite quality.
        /// </summary>
        private List<float> mExquisiteIntensifyOdds = new List<float>();
        /// <summary>
        /// 蓝色物品强化等级几率
        /// </summary>
        [DataValue("ExquisiteIntensifyOdds", true)]
        [DisplayName("蓝色物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ExquisiteIntensifyOdds
        {
            get { return mExquisiteIntensifyOdds; }
            set { mExquisiteIntensifyOdds = value; }
        }

        /// <summary>
        /// Intensify odds used for the Excellent quality.
        /// </summary>
        private List<float> mExcellentIntensifyOdds = new List<float>();
        /// <summary>
        /// 紫色物品强化等级几率
        /// </summary>
        [DataValue("ExcellentIntensifyOdds", true)]
        [DisplayName("紫色物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ExcellentIntensifyOdds
        {
            get { return mExcellentIntensifyOdds; }
            set { mExcellentIntensifyOdds = value; }
        }

        /// <summary>
        /// Intensify odds used for the Immortal quality.
        /// </summary>
        private List<float> mImmortalIntensifyOdds = new List<float>();
        /// <summary>
        /// 金色物品强化等级几率
        /// </summary>
        [DataValue("ImmortalIntensifyOdds", true)]
        [DisplayName("金色物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ImmortalIntensifyOdds
        {
            get { return mImmortalIntensifyOdds; }
            set { mImmortalIntensifyOdds = value; }
        }

        /// <summary>
        /// Intensify odds used for the Gods quality.
        /// </summary>
        private List<float> mGodsIntensifyOdds = new List<float>();
        /// <summary>
        /// 红色物品强化等级几率
        /// </summary>
        [DataValue("GodsIntensifyOdds", true)]
        [DisplayName("红色色物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> GodsIntensifyOdds
        {
            get { return mGodsIntensifyOdds; }
            set { mGodsIntensifyOdds = value; }
        }

        /// <summary>
        /// Intensify odds used for the Group quality.
        /// </summary>
        private List<float> mGroupIntensifyOdds = new List<float>();
        /// <summary>
        /// 绿色物品强化等级几率
        /// </summary>
        [DataValue("GroupIntensifyOdds", true)]
        [DisplayName("套装物品强化等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> GroupIntensifyOdds
        {
            get { return mGroupIntensifyOdds; }
            set { mGroupIntensifyOdds = value; }
        }

        /// <summary>
        /// Rolls a starting intensify level from the quality's odds, using the same buckets as
        /// GetRandomNumber but over the whole list with no cap. Example: odds [0.6, 0.3] and a draw
        /// of 0.95: the running total reaches only 0.9, no bucket matches, and the result is 0. A
        /// draw of 0.7 falls in (0.6, 0.9] and gives level 2.
        /// </summary>
        public sbyte GetIntensifyLevel(ItemQuality quality)
        {
            float temp1;
            float temp2 = 0;
            var RandomNumber = ItemData.Rand.NextDouble();
            // Resolved once before the loop, unlike GetRandomNumber, which looks up its list on
            // every pass.
            var CQuality = GetQualityIntemsify(quality);
            if (CQuality == null)
            {
                return 0;
            }
            // Bounded by Count, so this loop cannot index past the end of the list.
            for (int i = 0; i < CQuality.Count; i++)
            {
                temp1 = temp2;
                temp2 += CQuality[i];
                if (RandomNumber > temp1 && RandomNumber <= temp2)
                {
                    // The result has the same sbyte type as GetItemIntensify's lv parameter. Lists
                    // longer than 127 entries would wrap to negative values in this unchecked
                    // cast.
                    return (sbyte)(i + 1);
                }
            }
            // 0 here means no level was rolled, and GetItemIntensify returns null for lv 0.
            return 0;
        }

        /// <summary>
        /// Same six-way mapping as GetQualityRandom, but to the intensify lists. Other qualities
        /// return null, and GetIntensifyLevel turns that into 0.
        /// </summary>
        public List<float> GetQualityIntemsify(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Common:
                    return CommonIntensifyOdds;
                case ItemQuality.Excellent:
                    return ExcellentIntensifyOdds;
                case ItemQuality.Exquisite:
                    return ExquisiteIntensifyOdds;
                case ItemQuality.Gods:
                    return GodsIntensifyOdds;
                case ItemQuality.Group:
                    return GroupIntensifyOdds;
                case ItemQuality.Immortal:
                    return ImmortalIntensifyOdds;
            }
            return null;
        }
        #endregion

        #region 卓越几率
        /// <summary>
        /// Read by GetExcellentNumber through GetQualityExcellent for the Common quality.
        /// </summary>
        private List<float> mCommonmPreExcellentOdds = new List<float>();
        /// <summary>
        /// 白名物品卓越属性几率
        /// </summary>
        [DataValue("CommonmPreExcellentOdds", true)]
        [DisplayName("白名物品卓越属性几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> CommonmPreExcellentOdds
        {
            get { return mCommonmPreExcellentOdds; }
            set { mCommonmPreExcellentOdds = value; }
        }

        /// <summary>
        /// Excellent-attribute odds used for the Exquisite quality.
        /// </summary>
        private List<float> mExquisitePreExcellentOdds = new List<float>();
        /// <summary>
        /// 蓝色物品卓越属性几率
        /// </summary>
        [DataValue("ExquisitePreExcellentOdds", true)]
        [DisplayName("蓝色物品卓越属性几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ExquisitePreExcellentOdds
        {
            get { return mExquisitePreExcellentOdds; }
            set { mExquisitePreExcellentOdds = value; }
        }

        /// <summary>
        /// Excellent-attribute odds used for the Excellent quality.
        /// </summary>
        private List<float> mExcellentPreExcellentOdds = new List<float>();
        /// <summary>
        /// 紫色物品卓越属性几率
        /// </summary>
        [DataValue("ExcellentPreExcellentOdds", true)]
        [DisplayName("紫色物品卓越属性几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ExcellentPreExcellentOdds
        {
            get { return mExcellentPreExcellentOdds; }
            set { mExcellentPreExcellentOdds = value; }
        }

        /// <summary>
        /// Excellent-attribute odds used for the Immortal quality.
        /// </summary>
        private List<float> mImmortalPreExcellentOdds = new List<float>();
        /// <summary>
        /// 金色物品卓越属性几率
        /// </summary>
        [DataValue("ImmortalPreExcellentOdds", true)]
        [DisplayName("金色物品卓越属性几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> ImmortalPreExcellentOdds
        {
            get { return mImmortalPreExcellentOdds; }
            set { mImmortalPreExcellentOdds = value; }
        }

        /// <summary>
        /// Excellent-attribute odds used for the Gods quality.
        /// </summary>
        private List<float> mGodsPreExcellentOdds = new List<float>();
        /// <summary>
        /// 红色物品卓越属性几率
        /// </summary>
        [DataValue("GodsPreExcellentOdds", true)]
        [DisplayName("红色卓越属性等级几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> GodsPreExcellentOdds
        {
            get { return mGodsPreExcellentOdds; }
            set { mGodsPreExcellentOdds = value; }
        }

        /// <summary>
        /// Excellent-attribute odds used for the Group quality.
        /// </summary>
        private List<float> mGroupPreExcellentOdds = new List<float>();
        /// <summary>
        /// 绿色物品卓越属性几率
        /// </summary>
        [DataValue("GroupPreExcellentOdds", true)]
        [DisplayName("套装物品卓越属性几率")]
        [Description("强化等级几率")]
        [Category("强化等级几率")]
        public List<float> GroupPreExcellentOdds
        {
            get { return mGroupPreExcellentOdds; }
            set { mGroupPreExcellentOdds = value; }
        }
        /// <summary>
        /// Same algorithm as GetRandomNumber, applied to the excellent-attribute lists. It has the
        /// same RanMax cap, the same need for at least RanMax entries unless an earlier bucket
        /// matches, and the same 0 result for a missed draw, a draw of 0, or a quality with no
        /// table.
        /// </summary>
        public int GetExcellentNumber(int RanMax, ItemQuality quality)
        {
            float temp1;
            float temp2 = 0;
            // One draw per call, compared against the running total of the odds.
            var RandomNumber = ItemData.Rand.NextDouble();
            for (int i = 0; i < RanMax; i++)
            {
                temp1 = temp2;
                // Looked up on every pass. A null list returns 0 before any bucket is tested.
                var CQuality = GetQualityExcellent(quality);
                if (CQuality == null)
                {
                    return 0;
                }
                temp2 += CQuality[i];
                if (RandomNumber > temp1 && RandomNumber <= temp2)
                {
                    return i + 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Same six-way mapping as the other two helpers, to the excellent-attribute lists. Other
        /// qualities return null.
        /// </summary>
        public List<float> GetQualityExcellent(ItemQuality quality)
        {
            switch (quality)
            {
                case ItemQuality.Common:
                    return CommonmPreExcellentOdds;
                case ItemQuality.Excellent:
                    return ExcellentPreExcellentOdds;
                case ItemQuality.Exquisite:
                    return ExquisitePreExcellentOdds;
                case ItemQuality.Gods:
                    return GodsPreExcellentOdds;
                case ItemQuality.Group:
                    return GroupPreExcellentOdds;
                case ItemQuality.Immortal:
                    return ImmortalPreExcellentOdds;
            }
            return null;
        }
        #endregion

        #region 颜色公共属性
        /// <summary>
        /// Color defaults for each quality. Garbage and Common share the same default color, and no
        /// method in this class maps an ItemQuality to one of these colors.
        /// </summary>
        private Color mItemGarbageColor = Color.DarkGray;
        /// <summary>
        /// 物品垃圾颜色
        /// </summary>
        [DataValue("ItemGarbageColor", true)]
        [DisplayName("物品垃圾品质颜色(灰)")]
        [Description("物品垃圾品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemGarbageColor
        {
            get { return mItemGarbageColor; }
            set { mItemGarbageColor = value; }
        }

        /// <summary>
        /// Starts out equal to ItemGarbageColor, so both qualities display alike until one of them
        /// is changed.
        /// </summary>
        private Color mItemCommonColor = Color.DarkGray;
        /// <summary>
        /// 物品普通颜色
        /// </summary>
        [DataValue("ItemCommonColor", true)]
        [DisplayName("物品普通品质颜色(灰)")]
        [Description("物品普通品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemCommonColor
        {
            get { return mItemCommonColor; }
            set { mItemCommonColor = value; }
        }

        /// <summary>
        /// Default color for the Exquisite quality, built from three integer components.
        /// </summary>
        private Color mItemExquisiteColor = Color.FromArgb(135, 206, 255);
        /// <summary>
        /// 物品精良颜色
        /// </summary>
        [DataValue("ItemExquisiteColor", true)]
        [DisplayName("物品精良品质颜色(蓝)")]
        [Description("物品精良品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemExquisiteColor
        {
            get { return mItemExquisiteColor; }
            set { mItemExquisiteColor = value; }
        }

        /// <summary>
        /// Default color for the Excellent quality.
        /// </summary>
        private Color mItemExcellentColor = Color.FromArgb(160, 32, 240);
        /// <summary>
        /// 物品卓越颜色
        /// </summary>
        [DataValue("ItemExcellentColor", true)]
        [DisplayName("物品卓越品质颜色(紫)")]
        [Description("物品卓越品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemExcellentColor
        {
            get { return mItemExcellentColor; }
            set { mItemExcellentColor = value; }
        }

        /// <summary>
        /// Default color for the Immortal quality.
        /// </summary>
        private Color mItemImmortalColor = Color.FromArgb(15,33,196);
        /// <summary>
        /// 物品不朽颜色
        /// </summary>
        [DataValue("ItemImmortalColor", true)]
        [DisplayName("物品不朽品质颜色(深蓝)")]
        [Description("物品不朽品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemImmortalColor
        {
            get { return mItemImmortalColor; }
            set { mItemImmortalColor = value; }
        }

        /// <summary>
        /// Default color for the Gods quality.
        /// </summary>
        private Color mItemGodsColor = Color.FromArgb(255, 15, 30);
        /// <summary>
        /// 物品神铸颜色
        /// </summary>
        [DataValue("ItemGodsColor", true)]
        [DisplayName("物品神铸品质颜色(红)")]
        [Description("物品神铸品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemGodsColor
        {
            get { return mItemGodsColor; }
            set { mItemGodsColor = value; }
        }

        /// <summary>
        /// Default color for the Group quality.
        /// </summary>
        private Color mItemGroupColor = Color.FromArgb(22, 248, 198);
        /// <summary>
        /// 物品套装颜色
        /// </summary>
        [DataValue("ItemGroupColor", true)]
        [DisplayName("物品套装品质颜色(绿)")]
        [Description("物品套装品质颜色")]
        [Category("颜色公共属性")]
        public Color ItemGroupColor
        {
            get { return mItemGroupColor; }
            set { mItemGroupColor = value; }
        }

        /// <summary>
        /// The tooltip colors from here on are for the kinds of attribute bonus rather than item
        /// qualities. Each has its own default, and none is read by a method in this class.
        /// </summary>
        private Color mItemTipsRandomColor = Color.FromArgb(244, 251, 4);
        /// <summary>
        /// 物品Tips随机属性颜色
        /// </summary>
        [DataValue("ItemTipsRandomColor", true)]
        [DisplayName("物品Tips随机加成颜色(黄)")]
        [Description("物品Tips随机加成颜色")]
        [Category("颜色公共属性")]
        public Color ItemTipsRandomColor
        {
            get { return mItemTipsRandomColor; }
            set { mItemTipsRandomColor = value; }
        }

        /// <summary>
        /// Tooltip color for prefix and suffix bonuses.
        /// </summary>
        private Color mItemTipsProPosAffColor = Color.FromArgb(17, 174, 68);
        /// <summary>
        /// 物品Tips前后缀属性颜色
        /// </summary>
        [DataValue("ItemTipsProPosAffColor", true)]
        [DisplayName("物品Tips前后缀加成颜色(黄)")]
        [Description("物品Tips前后缀加成颜色")]
        [Category("颜色公共属性")]
        public Color ItemTipsProPosAffColor
        {
            get { return mItemTipsProPosAffColor; }
            set { mItemTipsProPosAffColor = value; }
        }

        /// <summary>
        /// Tooltip color for inset bonuses.
        /// </summary>
        private Color mItemTipsInsetColor = Color.FromArgb(255, 0, 212);
        /// <summary>
        /// 物品Tips镶嵌属性颜色
        /// </summary>
        [DataValue("ItemTipsInsetColor", true)]
        [DisplayName("物品Tips镶嵌加成颜色(黄)")]
        [Description("物品Tips镶嵌加成颜色")]
        [Category("颜色公共属性")]
        public Color ItemTipsInsetColor
        {
            get { return mItemTipsInsetColor; }
            set { mItemTipsInsetColor = value; }
        }

        /// <summary>
        /// Tooltip color for enchant bonuses.
        /// </summary>
        private Color mItemTipsMagicColor = Color.FromArgb(5, 230, 241);
        /// <summary>
        /// 物品Tips附魔属性颜色
        /// </summary>
        [DataValue("ItemTipsMagicColor", true)]
        [DisplayName("物品Tips附魔加成颜色(黄)")]
        [Description("物品Tips附魔加成颜色")]
        [Category("颜色公共属性")]
        public Color ItemTipsMagicColor
        {
            get { return mItemTipsMagicColor; }
            set { mItemTipsMagicColor = value; }
        }

        /// <summary>
        /// Tooltip color for excellent bonuses.
        /// </summary>
        private Color mItemTipsExceColor = Color.FromArgb(105, 237, 252);
        /// <summary>
        /// 物品Tips卓越颜色
        /// </summary>
        [DataValue("ItemTipsExceColor", true)]
        [DisplayName("物品Tips卓越加成颜色(黄)")]
        [Description("物品Tips卓越加成颜色")]
        [Category("颜色公共属性")]
        public Color ItemTipsExceColor
        {
            get { return mItemTipsExceColor; }
            set { mItemTipsExceColor = value; }
        }

        #endregion

        /// <summary>
        /// Defaults to 10002 until a template value replaces it.
        /// </summary>
        private ushort mGoldTrailingRuneId = 10002;
        [DataValue("GoldTrailingRuneId", true)]
        [DisplayName("金币拖尾默认runeid")]
        [Description("金币拖尾默认runei")]
        [Category("物品掉落属性")]
        public ushort GoldTrailingRuneId
        {
            get { return mGoldTrailingRuneId; }
            set { mGoldTrailingRuneId = value; }
        }

        /// <summary>
        /// Searched by GetWingDataWithJobAndWingStage: each entry groups the stage data for one
        /// VacationWing value.
        /// </summary>
        private List<WingTemplateData> mWingDatas = new List<WingTemplateData>();
        /// <summary>
        /// 翅膀数据
        /// </summary>
        [DataValue("WingDatas", true)]
        [DisplayName("翅膀数据")]
        [Description("翅膀数据")]
        [Category("翅膀信息")]
        public List<WingTemplateData> WingDatas
        {
            get { return mWingDatas; }
            set { mWingDatas = value; }
        }

        /// <summary>
        /// float success rate with no initializer, so it starts at 0 until set.
        /// </summary>
        private float mWingSynthesisOdds;
        /// <summary>
        /// 翅膀合成成功率
        /// </summary>
        [DataValue("WingSynthesisOdds", true)]
        [DisplayName("翅膀合成成功率")]
        [Description("翅膀合成成功率")]
        [Category("翅膀信息")]
        public float WingSynthesisOdds
        {
            get { return mWingSynthesisOdds; }
            set { mWingSynthesisOdds = value; }
        }

        /// <summary>
        /// Searched by item id in GetWingSynthesisNeedDataWithItemId.
        /// </summary>
        private List<NeedItemData> mWingSynthesisNeedItems = new List<NeedItemData>();
        /// <summary>
        /// 翅膀合成所需道具
        /// </summary>
        [DataValue("WingSynthesisNeedItems", true)]
        [DisplayName("翅膀合成所需道具")]
        [Description("翅膀合成所需道具")]
        [Category("翅膀信息")]
        public List<NeedItemData> WingSynthesisNeedItems
        {
            get { return mWingSynthesisNeedItems; }
            set { mWingSynthesisNeedItems = value; }
        }

        /// <summary>
        /// The three wing requirements use different widths: ushort for equip level, byte for
        /// intensify level and uint for gold.
        /// </summary>
        private ushort mWingSynthesisNeedEquipLevel;
        /// <summary>
        /// 翅膀合成所需装备等级
        /// </summary>
        [DataValue("WingSynthesisNeedEquipLevel", true)]
        [DisplayName("翅膀合成所需装备等级")]
        [Description("翅膀合成所需装备等级")]
        [Category("翅膀信息")]
        public ushort WingSynthesisNeedEquipLevel
        {
            get { return mWingSynthesisNeedEquipLevel; }
            set { mWingSynthesisNeedEquipLevel = value; }
        }

        /// <summary>
        /// Uses the byte type, while intensify levels elsewhere in this class are sbyte.
        /// </summary>
        private byte mWingSynthesisNeedEquipItemIntensifyLv;
        /// <summary>
        /// 翅膀合成所需装备强化等级
        /// </summary>
        [DataValue("WingSynthesisNeedEquipItemIntensifyLv", true)]
        [DisplayName("翅膀合成所需装备强化等级")]
        [Description("翅膀合成所需装备强化等级")]
        [Category("翅膀信息")]
        public byte WingSynthesisNeedEquipItemIntensifyLv
        {
            get { return mWingSynthesisNeedEquipItemIntensifyLv; }
            set { mWingSynthesisNeedEquipItemIntensifyLv = value; }
        }

        /// <summary>
        /// uint gold cost for wing synthesis, with no initializer.
        /// </summary>
        private uint mWingSynthesisNeedGolds;
        /// <summary>
        /// 翅膀合成所需金币
        /// </summary>
        [DataValue("WingSynthesisNeedGolds", true)]
        [DisplayName("翅膀合成所需金币")]
        [Description("翅膀合成所需金币")]
        [Category("翅膀信息")]
        public uint WingSynthesisNeedGolds
        {
            get { return mWingSynthesisNeedGolds; }
            set { mWingSynthesisNeedGolds = value; }
        }

        /// <summary>
        /// Finds the stage data for a job and stage. Templates are tried in order, and if the first
        /// template for job has no matching stage, the search goes on to later templates with the
        /// same job. Example: two entries for one job, where only the second holds the stage,
        /// return that second entry's stage data. It returns null when no template for that job
        /// holds the stage.
        /// </summary>
        public WingStageData GetWingDataWithJobAndWingStage(Vocation job, EWingStage stage)
        {
            // Iterates the backing field directly, which is the same list the WingDatas property
            // exposes.
            foreach (var item in mWingDatas)
            {
                if (item.VacationWing == job)
                {
                    foreach (var temp in item.WingData)
                    {
                        if (temp.WingStage == stage)
                        {
                            return temp;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first NeedItemData whose NeedItemId equals itemId. Later duplicates are
        /// never returned, and the result is null when no entry matches.
        /// </summary>
        public NeedItemData GetWingSynthesisNeedDataWithItemId(ushort itemId)
        {
            foreach (var item in mWingSynthesisNeedItems)
            {
                if (item.NeedItemId == itemId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// List of material item ids. No method in this class reads it.
        /// </summary>
        private List<ushort> mGuardNeedItems = new List<ushort>();
        /// <summary>
        /// 守护合成需要的材料
        /// </summary>
        [DataValue("GuardNeedItems", true)]
        [DisplayName("守护合成所需材料")]
        [Description("守护合成所需材料")]
        [Category("守护信息")]
        public List<ushort> GuardNeedItems
        {
            get { return mGuardNeedItems; }
            set { mGuardNeedItems = value; }
        }

        /// <summary>
        /// Fallback exp returned by GetGuardLevelUpNeedExp when GuardLevelUpNeedExp has no row for
        /// the level. Defaults to 10.
        /// </summary>
        private ushort mGuardLvUpDefaultExp = 10;
        /// <summary>
        /// 时光守护升级默认需要的exp
        /// </summary>
        [DataValue("GuardLvUpDefaultExp", true)]
        [DisplayName("守护升级时默认需要的Exp")]
        [Description("当列表中没有填值时就用这个顶着")]
        [Category("守护信息")]
        public ushort GuardLvUpDefaultExp
        {
            get { return mGuardLvUpDefaultExp; }
            set { mGuardLvUpDefaultExp = value; }
        }

        /// <summary>
        /// Searched by exact GuardLevel in GetGuardLevelUpNeedExp. Levels without a row use
        /// GuardLvUpDefaultExp.
        /// </summary>
        private List<GuardLevelComTemp> mGuardLevelUpNeedExp = new List<GuardLevelComTemp>();
        /// <summary>
        /// 时光守护升级需要的经验
        /// </summary>
        [DataValue("GuardLevelUpNeedExp", true)]
        [DisplayName("守护升级所需要的经验")]
        [Description("守护升级所需要的经验")]
        [Category("守护信息")]
        public List<GuardLevelComTemp> GuardLevelUpNeedExp
        {
            get { return mGuardLevelUpNeedExp; }
            set { mGuardLevelUpNeedExp = value; }
        }

        /// <summary>
        /// Returns LevelUpNeedExp from the first row whose GuardLevel equals level. Example: rows
        /// for levels 1 and 2 with 20 and 40 exp give 40 for level 2, and level 3 gives
        /// GuardLvUpDefaultExp, which is 10 unless changed.
        /// </summary>
        public ushort GetGuardLevelUpNeedExp(byte level)
        {
            foreach (var item in GuardLevelUpNeedExp)
            {
                if (item.GuardLevel == level)
                {
                    return item.LevelUpNeedExp;
                }
            }
            return GuardLvUpDefaultExp;
        }

        /// <summary>
        /// Searched by EquipQuality in GetQualityEquipCanAddGuardExp.
        /// </summary>
        private List<GuardAddExpTemp> mQuialityAddGuardExps = new List<GuardAddExpTemp>();
        /// <summary>
        /// 不同品质的装备可以提供的经验
        /// </summary>
        [DataValue("QuialityAddGuardExps", true)]
        [DisplayName("不同品质的装备可以提供的经验")]
        [Description("不同品质的装备可以提供的经验")]
        [Category("守护信息")]
        public List<GuardAddExpTemp> QuialityAddGuardExps
        {
            get { return mQuialityAddGuardExps; }
            set { mQuialityAddGuardExps = value; }
        }

        /// <summary>
        /// Returns Exp from the first entry with the given quality. Qualities without an entry get
        /// a fixed 1; unlike level-up exp, this fallback is not a template setting.
        /// </summary>
        public ushort GetQualityEquipCanAddGuardExp(ItemQuality quality)
        {
            foreach (var item in QuialityAddGuardExps)
            {
                if (item.EquipQuality == quality)
                {
                    return item.Exp;
                }
            }
            return 1;
        }

        /// <summary>
        /// Guard templates keyed by material ItemId. Both guard lookups below test the same field.
        /// </summary>
        private List<GuardTemplateData> mGuards = new List<GuardTemplateData>();
        /// <summary>
        /// 守护
        /// </summary>
        [DataValue("Guards", true)]
        [DisplayName("守护数据")]
        [Description("守护数据")]
        [Category("守护信息")]
        public List<GuardTemplateData> Guards
        {
            get { return mGuards; }
            set { mGuards = value; }
        }

        /// <summary>
        /// Uses the same first-match test on ItemId as GetGuardDataWithMateiaItemId, so it returns
        /// true exactly when that method would find an entry.
        /// </summary>
        public bool IsGuardSynthesisItemId(ushort itemId)
        {
            foreach (var item in mGuards)
            {
                if (item.ItemId == itemId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first guard whose ItemId equals itemId, or null if none matches.
        /// </summary>
        public GuardTemplateData GetGuardDataWithMateiaItemId(ushort itemId)
        {
            foreach (var item in mGuards)
            {
                if (item.ItemId == itemId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Guard synthesis cost: uint gold plus the two item ids below, none of which have
        /// initializers.
        /// </summary>
        private uint mSynthesisGuardNeedGolds;
        /// <summary>
        /// 合成守护需要金币
        /// </summary>
        [DataValue("SynthesisGuardNeedGolds", true)]
        [DisplayName("合成守护所需金币")]
        [Description("合成守护所需金币")]
        [Category("守护信息")]
        public uint SynthesisGuardNeedGolds
        {
            get { return mSynthesisGuardNeedGolds; }
            set { mSynthesisGuardNeedGolds = value; }
        }

        /// <summary>
        /// First required item id for guard synthesis.
        /// </summary>
        private ushort mSynthesisGuardNeedItemOneId;
        /// <summary>
        /// 合成守护需要道具1
        /// </summary>
        [DataValue("SynthesisGuardNeedItemOneId", true)]
        [DisplayName("合成守护所需道具1Id")]
        [Description("合成守护所需道具1Id")]
        [Category("守护信息")]
        public ushort SynthesisGuardNeedItemOneId
        {
            get { return mSynthesisGuardNeedItemOneId; }
            set { mSynthesisGuardNeedItemOneId = value; }
        }

        /// <summary>
        /// Second required item id for guard synthesis.
        /// </summary>
        private ushort mSynthesisGuardNeedItemTwoId;
        /// <summary>
        /// 合成守护需要道具2
        /// </summary>
        [DataValue("SynthesisGuardNeedItemTwoId", true)]
        [DisplayName("合成守护所需道具2Id")]
        [Description("合成守护所需道具2Id")]
        [Category("守护信息")]
        public ushort SynthesisGuardNeedItemTwoId
        {
            get { return mSynthesisGuardNeedItemTwoId; }
            set { mSynthesisGuardNeedItemTwoId = value; }
        }

        /// <summary>
        /// Defaults to 100. It is a ushort, so it cannot exceed 65535.
        /// </summary>
        private ushort mGuardTrainNeedGold = 100;
        /// <summary>
        /// 守护培养所需的金币
        /// </summary>
        [DataValue("GuardTrainNeedGold", true)]
        [DisplayName("守护培养所需的金币")]
        [Description("守护培养所需的金币")]
        [Category("守护信息")]
        public ushort GuardTrainNeedGold
        {
            get { return mGuardTrainNeedGold; }
            set { mGuardTrainNeedGold = value; }
        }

        /// <summary>
        /// One entry per quality, each holding a LevelGold list of level and gold pairs (ByteTemp
        /// and Uint32Temp) read by GetGuardReformGold.
        /// </summary>
        private List<GuardReformGold> mGuardReformNeedGold = new List<GuardReformGold>();
        /// <summary>
        /// 守护改造所需的金币
        /// </summary>
        [DataValue("GuardReformNeedGold", true)]
        [DisplayName("守护改造所需的金币")]
        [Description("守护改造所需的金币")]
        [Category("守护信息")]
        public List<GuardReformGold> GuardReformNeedGold
        {
            get { return mGuardReformNeedGold; }
            set { mGuardReformNeedGold = value; }
        }

        /// <summary>
        /// Looks up the reform gold for a quality and level. Only the first entry with the quality
        /// is searched: if its LevelGold has no pair for the level, the break stops the scan, and
        /// later entries with the same quality are never tried. Example: a matching quality whose
        /// pairs cover levels 1 and 2, asked for level 3, returns 1.
        /// </summary>
        public uint GetGuardReformGold(ItemQuality quality,byte level)
        {
            foreach (var item in GuardReformNeedGold)
            {
                if (item.EquipQuality == quality)
                {
                    foreach (var lv in item.LevelGold)
                    {
                        if (lv.ByteTemp == level)
                        {
                            return lv.Uint32Temp;
                        }
                    }
                    // Ends the outer scan once the quality is found, whether or not the level
                    // matched.
                    break;
                }     
            }
            // 1 is returned both for an unknown quality and for a missing level, so callers cannot
            // tell these apart from a configured cost of 1.
            return 1;
        }

        /// <summary>
        /// Searched by PackageId in GetPackageDataWithId.
        /// </summary>
        private List<PackageData> mEntirePackageList = new List<PackageData>();
        /// <summary>
        /// 礼包集合
        /// </summary>
        [DataValue("EntirePackageList", true)]
        [DisplayName("礼包集合")]
        [Description("礼包集合")]
        [Category("礼包信息")]
        public List<PackageData> EntirePackageList
        {
            get { return mEntirePackageList; }
            set { mEntirePackageList = value; }
        }

        /// <summary>
        /// Returns the first package whose PackageId matches, or null if none does.
        /// </summary>
        public PackageData GetPackageDataWithId(ushort packageId)
        {
            foreach (var item in mEntirePackageList)
            {
                if (item.PackageId == packageId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Searched by BoxId in GetBoxDataWithId.
        /// </summary>
        private List<BoxData> mBoxList = new List<BoxData>();
        /// <summary>
        /// 宝箱集合
        /// </summary>
        [DataValue("BoxList", true)]
        [DisplayName("宝箱集合")]
        [Description("宝箱集合")]
        [Category("宝箱信息")]
        public List<BoxData> BoxList
        {
            get { return mBoxList; }
            set { mBoxList = value; }
        }

        /// <summary>
        /// Returns the first box whose BoxId matches, or null if none does.
        /// </summary>
        public BoxData GetBoxDataWithId(ushort boxId)
        {
            foreach (var item in mBoxList)
            {
                if (item.BoxId == boxId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 按天给包集合
        /// </summary>
        private List<ushort> mEveryDayPackage = new List<ushort>();

        /// <summary>
        /// Ticket templates grouped by Type. GetTicketDataWithType reads them.
        /// </summary>
        private List<TicketTemplate> mTickets = new List<TicketTemplate>();
        /// <summary>
        /// 门票
        /// </summary>
        [DataValue("Tickets", true)]
        [DisplayName("门票数据")]
        [Description("门票数据")]
        [Category("门票信息")]
        public List<TicketTemplate> Tickets
        {
            get { return mTickets; }
            set { mTickets = value; }
        }

        /// <summary>
        /// Returns TicketDatas from the first template whose Type equals type. A later template
        /// with the same type is never reached. Null means no template has this type, which is a
        /// different result from a template whose list is empty.
        /// </summary>
        public List<TicketData> GetTicketDataWithType(ETicketType type)
        {
            foreach (var item in mTickets)
            {
                if (item.Type == type)
                {
                    return item.TicketDatas;
                }
            }
            return null;
        }
    }
}
