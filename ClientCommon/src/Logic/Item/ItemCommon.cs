/*
 * Holds one shared record of item-system tuning data: durability, repair, strengthening,
 * inheritance, gem, punching, enchanting, socket and random-attribute odds, quality colours,
 * wings, guards, packages, boxes, text ids and tickets. The values are edited through a property
 * grid, and the [DataValue] attribute marks the ones meant to be stored. A static instance is
 * fetched from DataTemplateManager with key 0 when the type initializes, and callers read the
 * tables through Instance and the lookup methods. Most lookups scan a list from the front and
 * return the first match, falling back to null, 0, 1, 255 or a configured default. Three roll
 * methods draw one double from ItemData.Rand and walk cumulative per-quality odds to pick a
 * 1-based count or level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility.Data;
using CSUtility.Support;
using System.ComponentModel;
using CSUtility.Helper;
using CSUtility.Editor;
using Logic.Player;

namespace Logic.Item
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid unfold this object into its properties. The
    /// Category, DisplayName, Description, Browsable and ReadOnly attributes on each property
    /// decide how the grid groups and shows it. IDataTemplateBase is keyed by UInt16, the same type
    /// as Id and as the key used to fetch Instance.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter)), DataTemplate(".itmco")]    
    public class ItemCommon : Copyable, IDataTemplateBase<UInt16>
    {
        /// <summary>
        /// Copies the configuration properties, including Name and IsDirty, from srcData into this
        /// object and then returns true. The source is cast with as, so an argument that is not an
        /// ItemCommon yields null, and the first read of srcItD.Id throws NullReferenceException
        /// before anything is assigned. Each value goes through this object's public setter, which
        /// matters for the script Guids and for the lists assigned further down.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ItemCommon srcItD = srcData as ItemCommon;

            Id = srcItD.Id;
            Name = srcItD.Name;
            Version = srcItD.Version;
            IsDirty = srcItD.IsDirty;
            // Assigning through the Guid property re-runs its setter, so this object resolves its
            // own callback from EventCallBackManager. The public OnAddItem2ItemBagCB field and the
            // private callback fields are not copied directly.
            OnAddItem2ItemBag = srcItD.OnAddItem2ItemBag;
            OnIntensifySucess = srcItD.OnIntensifySucess;
            OnDropItem = srcItD.OnDropItem;
            DeathDurableLossRate = srcItD.DeathDurableLossRate;
            ItemCanbrokenRate = srcItD.ItemCanbrokenRate;
            FireDurableLossTime = srcItD.FireDurableLossTime;
            QualityHolderUV = srcItD.QualityHolderUV;
            RepairWeapon = srcItD.RepairWeapon;
            RepairArmor = srcItD.RepairArmor;
            RepairDecoration = srcItD.RepairDecoration;
            JewelRemoveNeedItemId = srcItD.JewelRemoveNeedItemId;
            // List properties are assigned by reference, so after the copy both objects hold the
            // same list instances. Adding, removing or editing entries through either object is
            // then visible through the other.
            Weapon = srcItD.Weapon;
            Armor = srcItD.Armor;
            Decorations = srcItD.Decorations;
            WeaponStrenInfo = srcItD.WeaponStrenInfo;
            ArmorStrenInfo = srcItD.ArmorStrenInfo;
            DecorationsStrenInfo = srcItD.DecorationsStrenInfo;
            ChainStrenInfo = srcItD.ChainStrenInfo;
            WeaponInheritInfo = srcItD.WeaponInheritInfo;
            ArmorInheritInfo = srcItD.ArmorInheritInfo;
            DecorationsInheritInfo = srcItD.DecorationsInheritInfo;
            EquipWashStone = srcItD.EquipWashStone;
            AllJewelsList = srcItD.AllJewelsList;
            JewelSynNeedItemId = srcItD.JewelSynNeedItemId;
            ExtraSynItemId = srcItD.ExtraSynItemId;
            ExtraSynOdds = srcItD.ExtraSynOdds;
            EquipPunchingNeedItemId = srcItD.EquipPunchingNeedItemId;
            EquipPunchingNeedItemNums = srcItD.EquipPunchingNeedItemNums;
            EquipPunchingNeedGold = srcItD.EquipPunchingNeedGold;
            EquipPunchingOdd = srcItD.EquipPunchingOdd;
            JewelChangeNeedItemId = srcItD.JewelChangeNeedItemId;
            CanChangeNeedJewelLevel = srcItD.CanChangeNeedJewelLevel;
            EquipRecastEnchantingNeedItemId = srcItD.EquipRecastEnchantingNeedItemId;
            EquipRecastEnchantingNeedItemNumber = srcItD.EquipRecastEnchantingNeedItemNumber;
            EquipRecastEnchantingNeedGold = srcItD.EquipRecastEnchantingNeedGold;
            CommonItemEmbedOdds = srcItD.CommonItemEmbedOdds;
            ExquisiteItemEmbedOdds = srcItD.ExquisiteItemEmbedOdds;
            ExcellentItemEmbedOdds = srcItD.ExcellentItemEmbedOdds;
            ImmortalItemEmbedOdds = srcItD.ImmortalItemEmbedOdds;
            GodsItemEmbedOdds = srcItD.GodsItemEmbedOdds;
            GroupItemEmbedOdds = srcItD.GroupItemEmbedOdds;
            CommonRanAttributeOdds = srcItD.CommonRanAttributeOdds;
            ExquisiteRanAttributeOdds = srcItD.ExquisiteRanAttributeOdds;
            ExcellentRanAttributeOdds = srcItD.ExcellentRanAttributeOdds;
            ImmortalRanAttributeOdds = srcItD.ImmortalRanAttributeOdds;
            GodsRanAttributeOdds = srcItD.GodsRanAttributeOdds;
            GroupRanAttributeOdds = srcItD.GroupRanAttributeOdds;
            CommonIntensifyOdds = srcItD.CommonIntensifyOdds;
            ExquisiteIntensifyOdds = srcItD.ExquisiteIntensifyOdds;
            ExcellentIntensifyOdds = srcItD.ExcellentIntensifyOdds;
            ImmortalIntensifyOdds = srcItD.ImmortalIntensifyOdds;
            GodsIntensifyOdds = srcItD.GodsIntensifyOdds;
            GroupIntensifyOdds = srcItD.GroupIntensifyOdds;
            CommonmPreExcellentOdds = srcItD.CommonmPreExcellentOdds;
            ExquisitePreExcellentOdds = srcItD.ExquisitePreExcellentOdds;
            ExcellentPreExcellentOdds = srcItD.ExcellentPreExcellentOdds;
            ImmortalPreExcellentOdds = srcItD.ImmortalPreExcellentOdds;
            GodsPreExcellentOdds = srcItD.GodsPreExcellentOdds;
            GroupPreExcellentOdds = srcItD.GroupPreExcellentOdds;            
            ItemGarbageColor = srcItD.ItemGarbageColor;
            ItemCommonColor = srcItD.ItemCommonColor;
            ItemExquisiteColor = srcItD.ItemExquisiteColor;
            ItemExcellentColor = srcItD.ItemExcellentColor;
            ItemImmortalColor = srcItD.ItemImmortalColor;
            ItemGodsColor = srcItD.ItemGodsColor;
            ItemGroupColor = srcItD.ItemGroupColor;
            ItemTipsRandomColor = srcItD.ItemTipsRandomColor;
            ItemTipsProPosAffColor = srcItD.ItemTipsProPosAffColor;
            ItemTipsInsetColor = srcItD.ItemTipsInsetColor;
            ItemTipsMagicColor = srcItD.ItemTipsMagicColor;
            ItemTipsExceColor = srcItD.ItemTipsExceColor;
            GoldTrailingRuneId = srcItD.GoldTrailingRuneId;
            WingDatas = srcItD.WingDatas;
            WingSynthesisOdds = srcItD.WingSynthesisOdds;
            WingSynthesisNeedEquipLevel = srcItD.WingSynthesisNeedEquipLevel;
            WingSynthesisNeedEquipItemIntensifyLv = srcItD.WingSynthesisNeedEquipItemIntensifyLv;
            WingSynthesisNeedItems = srcItD.WingSynthesisNeedItems;
            WingSynthesisNeedGolds = srcItD.WingSynthesisNeedGolds;
            GuardNeedItems = srcItD.GuardNeedItems;
            GuardLvUpDefaultExp = srcItD.GuardLvUpDefaultExp;
            GuardLevelUpNeedExp = srcItD.GuardLevelUpNeedExp;
            QuialityAddGuardExps = srcItD.QuialityAddGuardExps;
            Guards = srcItD.Guards;
            SynthesisGuardNeedGolds = srcItD.SynthesisGuardNeedGolds;
            SynthesisGuardNeedItemOneId = srcItD.SynthesisGuardNeedItemOneId;
            SynthesisGuardNeedItemTwoId = srcItD.SynthesisGuardNeedItemTwoId;
            GuardTrainNeedGold = srcItD.GuardTrainNeedGold;
            GuardReformNeedGold = srcItD.GuardReformNeedGold;
            EntirePackageList = srcItD.EntirePackageList;
            BoxList = srcItD.BoxList;
            BasicalDamageTextID = srcItD.BasicalDamageTextID;
            CoolDownTextID = srcItD.CoolDownTextID;
            DamageIncreasingTextID = srcItD.DamageIncreasingTextID;
            AttactSpeedIncreasingTextID = srcItD.AttactSpeedIncreasingTextID;
            RangeTextID = srcItD.RangeTextID;
            StunDurationTextID = srcItD.StunDurationTextID;
            // There is no failure path after the cast: any ItemCommon source produces true once
            // all assignments have run.
            Tickets = srcItD.Tickets;
            return true;
        }
        /// <summary>
        /// The static initializer runs once, during type initialization, and asks the template
        /// manager for the template keyed 0. Nothing in this class reassigns mInstance, so Instance
        /// keeps returning that same object for the lifetime of the type.
        /// </summary>
        private static ItemCommon mInstance = DataTemplateManager<UInt16, ItemCommon>.Instance.GetDataTemplate( 0); 
        public static ItemCommon Instance
        {
            // Returns the cached object without re-querying DataTemplateManager, so every caller
            // shares one set of tables.
            get
            {   return mInstance;
            }
        }
        
        /// <summary>
        /// Parameterless and empty. Every default comes from a field initializer, and the script
        /// Guids start as Guid.Empty without running their setters.
        /// </summary>
        public ItemCommon()
        {           
        }

        /// <summary>
        /// Id is hidden from the grid by Browsable(false) but still carries DataValue. CopyFrom
        /// also copies it, so a copied object reports the source's Id.
        /// </summary>
        [Category("1.基础属性"), ReadOnly(false), Description("物品id"), DisplayName("物品id"), Browsable(false)]
        [DataValue(true)]
        public ushort Id { get; set; }

        /// <summary>
        /// Name has no DataValue attribute, unlike most properties, but CopyFrom still copies it.
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Version is shown read-only in the property grid; the public setter stays usable from
        /// code, and CopyFrom assigns it.
        /// </summary>
        [ReadOnly(true)]
        [DataValue(true)]
        public UInt32 Version { set; get; }

        /// <summary>
        /// IsDirty is hidden from the grid and has no DataValue attribute. Nothing in this class
        /// sets it except CopyFrom, which takes the source's value.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Public field filled only by the OnAddItem2ItemBag setter. Writing it directly does not
        /// change the stored Guid, so a later assignment of the Guid replaces whatever was written
        /// here.
        /// </summary>
        public EventCallBack OnAddItem2ItemBagCB;
        //物品添加到物品背包中
        [Category("脚本"), ReadOnly(false), Browsable(true), DisplayName("物品背包添加物品时回调"), Description("此处添加当技能创建时所需要的调用的回调函数")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnAddItem2ItemBag))]
        [DataValue(true)]
        public Guid OnAddItem2ItemBag
        {
            // Returns only the stored Guid; the resolved callback is read from
            // OnAddItem2ItemBagCB.
            get
            {
                return mOnAddItem2ItemBag;
            }
            // The setter must keep the Guid and the callback in step: it stores the Guid first and
            // then looks up the callee for that Guid under the FOnAddItem2ItemBag type.
            set
            {
                mOnAddItem2ItemBag = value;
                // The callback is resolved only here. Because the backing Guid starts as
                // Guid.Empty through a field initializer, the callback field stays at its default
                // until the property is assigned at least once.
                OnAddItem2ItemBagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnAddItem2ItemBag), value);
            }
        }
        /// <summary>
        /// Initialized directly rather than through the property, so no EventCallBackManager lookup
        /// happens at construction.
        /// </summary>
        private Guid mOnAddItem2ItemBag = Guid.Empty;
        //物品强化成功调用的脚本事件
        private EventCallBack mOnIntensifySucessCB;
        /// <summary>
        /// Read-only view of the callback resolved from the OnIntensifySucess Guid. It is changed
        /// only by that property's setter, so it always matches the last Guid assigned through the
        /// setter.
        /// </summary>
        [Browsable(false)]
        public EventCallBack OnIntensifySucessCB
        {
            get
            {
                return mOnIntensifySucessCB;
            }
        }
        /// <summary>
        /// The Guid chosen in the editor is resolved against FOnIntensifySucess. The resulting
        /// callback is exposed through OnIntensifySucessCB, not through this property.
        /// </summary>
        [Category("脚本"), ReadOnly(false), Browsable(true), DisplayName("强化成功时"), Description("此处填写物品的删除后调用的脚本函数")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnIntensifySucess))]
        [DataValue(true)]
        public Guid OnIntensifySucess
        {
            get
            {
                return mOnIntensifySucess;
            }
            set
            {
                // Stores the Guid before resolving, because the lookup on the next line reads the
                // field rather than the incoming value.
                mOnIntensifySucess = value;
                mOnIntensifySucessCB = EventCallBackManager.Instance.GetCallee(typeof(FOnIntensifySucess), mOnIntensifySucess);
            }
        }
        /// <summary>
        /// Starts as Guid.Empty without a lookup, so OnIntensifySucessCB stays unset until the
        /// property is assigned.
        /// </summary>
        private Guid mOnIntensifySucess = Guid.Empty;

        //物品掉落时调用的脚本事件
        private EventCallBack mOnDropItemCB;
        /// <summary>
        /// Read-only view of the callback resolved from OnDropItem; it changes only when that
        /// property is set.
        /// </summary>
        [Browsable(false)]
        public EventCallBack OnDropItemCB
        {
            get
            {
                return mOnDropItemCB;
            }
        }
        /// <summary>
        /// Same pattern as the other script hooks, except the lookup type is FOnDropItemCom.
        /// </summary>
        [Category("脚本"), ReadOnly(false), Browsable(true), DisplayName("掉落物品时"), Description("此处填写物品的删除后调用的脚本函数")]
        [Editor_PropertyGridDataTemplate("", typeof(FOnDropItemCom))]
        [DataValue(true)]
        public Guid OnDropItem
        {
            get
            {
                return mOnDropItem;
            }
            set
            {
                // Must run before the lookup, which passes the field mOnDropItem rather than
                // value.
                mOnDropItem = value;
                mOnDropItemCB = EventCallBackManager.Instance.GetCallee(typeof(FOnDropItemCom), mOnDropItem);
            }
        }
        /// <summary>
        /// Default Guid.Empty is set without a lookup, so OnDropItemCB starts unset.
        /// </summary>
        private Guid mOnDropItem = Guid.Empty;

        #region 物品耐久属性        
        /// <summary>
        /// Default death loss ratio of 0.3. The display name describes it as the share of
        /// durability lost on death; no code here applies it.
        /// </summary>
        float mDeathDurableLossRate = 0.3f;
        [Category("耐久属性"), DisplayName("物品死亡损耗比"), Description("物品耐久在死亡后损耗一定的比例")]
        [DataValue(true)]
        public float DeathDurableLossRate
        {
            get
            {
                return mDeathDurableLossRate;
            }
            set
            {
                mDeathDurableLossRate = value;
            }
        }

        /// <summary>
        /// The initializer is a float literal widened to double. The stored default is therefore
        /// the float's nearest value, about 3.0000001e-4, not exactly 0.0003; a value set later
        /// through the property is kept as given.
        /// </summary>
        double mItemCanbrokenRate = 0.0003f;
        [Category("耐久属性"), DisplayName("物品成为不损物品的几率"), Description("物品生成是有一定的几率为不损,物品成为不损物品的几率")]
        [DataValue(true)]
        public double ItemCanbrokenRate
        {
            get
            {
                return mItemCanbrokenRate;
            }
            set
            {
                mItemCanbrokenRate = value;
            }
        }

        /// <summary>
        /// Default of 80. The display name gives the unit as seconds of combat per one percent of
        /// durability.
        /// </summary>
        int mFireDurableLossTime = 80;
        [Category("耐久属性"), DisplayName("物品损耗1%所需要的战斗时间（秒为单位）"), Description("")]
        [DataValue(true)]
        public int FireDurableLossTime
        {
            get
            {
                return mFireDurableLossTime;
            }
            set
            {
                mFireDurableLossTime = value;
            }
        }

        #endregion

        #region 物品品质特效属性
        /// <summary>
        /// List of quality-to-UV entries for item frame borders. It is empty by default and has no
        /// lookup in this class.
        /// </summary>
        List<ItemQualityHolderUV> mQualityHolderUV = new List<ItemQualityHolderUV>();
        [Category("物品品质属性"), DisplayName("品质UV"), Description("物品品质所对应边框UVID")]
        [DataValue(true)]
        public List<ItemQualityHolderUV> QualityHolderUV
        {
            get
            {
                return mQualityHolderUV;
            }
            set
            {
                mQualityHolderUV = value;
            }
        }       
        #endregion
        #region 物品修理属性        
       /// <summary>
       /// Repair parameter lists, one each for weapons, armour and decorations. Each holds
       /// ItemQualityParam entries and starts empty.
       /// </summary>
       List<ItemQualityParam> mRepairWeapon = new List<ItemQualityParam>();
       [Category("物品修理属性"), DisplayName("武器修理")]
       [DataValue(true)]
       public List<ItemQualityParam> RepairWeapon
       {
           get
           {
               return mRepairWeapon;
           }
           set
           {
               mRepairWeapon = value;
           }
       }

       /// <summary>
       /// Same shape as RepairWeapon, for armour.
       /// </summary>
       List<ItemQualityParam> mRepairArmor = new List<ItemQualityParam>();
       [Category("物品修理属性"), DisplayName("防具修理")]
       [DataValue(true)]
       public List<ItemQualityParam> RepairArmor
       {
           get
           {
               return mRepairArmor;
           }
           set
           {
               mRepairArmor = value;
           }
       }

       /// <summary>
       /// Same shape as RepairWeapon, for decorations.
       /// </summary>
       List<ItemQualityParam> mRepairDecoration = new List<ItemQualityParam>();
       [Category("物品修理属性"), DisplayName("饰品修理")]
       [DataValue(true)]
       public List<ItemQualityParam> RepairDecoration
       {
           get
           {
               return mRepairDecoration;
           }
           set
           {
               mRepairDecoration = value;
           }
       }
        #endregion
        #region 宝石摘除        
        /// <summary>
        /// Item id needed to remove a gem. It stays 0 until configured.
        /// </summary>
        ushort mJewelRemoveNeedItemId;
        [Category("宝石摘除"), DisplayName("宝石摘除所需道具Id"), Description("宝石摘除所需道具Id")]
        [DataValue(true)]
        public ushort JewelRemoveNeedItemId
        {
            get
            {
                return mJewelRemoveNeedItemId;
            }
            set
            {
                mJewelRemoveNeedItemId = value;
            }
        }
        #endregion
        #region 装备类型
        /// <summary>
        /// Weapon, Armor and Decorations classify EItemType values into three groups.
        /// GetItemIntensify, GetInheritGold and GetInheritStoneNum read these lists to choose which
        /// table to use. A type listed in more than one group is resolved differently by those
        /// methods, as described on each of them.
        /// </summary>
        List<EItemType> mWeapon = new List<EItemType>();
        [Category("装备类型"), DisplayName("武器"), Description("武器")]
        [DataValue(true)]
        public List<EItemType> Weapon
        {
            get
            {
                return mWeapon;
            }
            set
            {
                mWeapon = value;
            }
        }

        /// <summary>
        /// Armour item types. This is the second group checked by the classification methods.
        /// </summary>
        List<EItemType> mArmor = new List<EItemType>();
        [Category("装备类型"), DisplayName("防具"), Description("防具")]
        [DataValue(true)]
        public List<EItemType> Armor
        {
            get
            {
                return mArmor;
            }
            set
            {
                mArmor = value;
            }
        }

        /// <summary>
        /// Decoration item types. GetItemIntensify checks this group last, so it takes precedence
        /// there when a type appears in several groups.
        /// </summary>
        List<EItemType> mDecorations = new List<EItemType>();
        [Category("装备类型"), DisplayName("饰品"), Description("饰品")]
        [DataValue(true)]
        public List<EItemType> Decorations
        {
            get
            {
                return mDecorations;
            }
            set
            {
                mDecorations = value;
            }
        }
        #endregion

        #region 装备强化信息
        /// <summary>
        /// Per-quality strengthening tables for weapons. Each ItemQualityInfo pairs a Quality with
        /// arrIntemsify, which GetItemIntensify indexes by level minus one.
        /// </summary>
        List<ItemQualityInfo> mWeaponStrenInfo = new List<ItemQualityInfo>();
        [Category("装备强化信息"), DisplayName("武器强化信息"), Description("武器强化信息")]
        [DataValue(true)]
        public List<ItemQualityInfo> WeaponStrenInfo
        {
            get
            {
                return mWeaponStrenInfo;
            }
            set
            {
                mWeaponStrenInfo = value;
            }
        }

        /// <summary>
        /// Armour counterpart of WeaponStrenInfo, read by GetItemIntensify when the type is
        /// classified as armour.
        /// </summary>
        List<ItemQualityInfo> mArmorStrenInfo = new List<ItemQualityInfo>();
        [Category("装备强化信息"), DisplayName("防具强化信息"), Description("防具强化信息")]
        [DataValue(true)]
        public List<ItemQualityInfo> ArmorStrenInfo
        {
            get
            {
                return mArmorStrenInfo;
            }
            set
            {
                mArmorStrenInfo = value;
            }
        }

        /// <summary>
        /// Decoration counterpart of WeaponStrenInfo, read by GetItemIntensify when the type is
        /// classified as a decoration.
        /// </summary>
        List<ItemQualityInfo> mDecorationsStrenInfo = new List<ItemQualityInfo>();
        [Category("装备强化信息"), DisplayName("饰品强化信息"), Description("饰品强化信息")]
        [DataValue(true)]
        public List<ItemQualityInfo> DecorationsStrenInfo
        {
            get
            {
                return mDecorationsStrenInfo;
            }
            set
            {
                mDecorationsStrenInfo = value;
            }
        }

        /// <summary>
        /// Finds the strengthening entry for an item type, a quality and a 1-based level lv. It
        /// first classifies the type through the three type lists, then picks the matching
        /// per-group table. In that table it returns arrIntemsify[lv - 1] from the first entry
        /// whose Quality matches and which has at least lv entries. An entry of the right quality
        /// that is too short is skipped, and the search goes on to later entries. Example: for lv
        /// 3, an entry with 2 items is passed over, and one with 5 items returns its third item.
        /// </summary>
        public ItemIntensifyInfo GetItemIntensify(EItemType info, ItemQuality quality, sbyte lv)
        {
            // Level 0 means not strengthened and returns null at once. Values below 0 are not
            // screened here: lv - 1 is negative, so the Count test passes and the indexer receives
            // a negative index.
            if (0 == lv)
                return null;
            //武器 防具 饰品
            sbyte iSignal = 0;
            // The three loops run in sequence, and each match overwrites iSignal. A type listed as
            // both weapon and armour therefore ends as armour (2), and one that is also listed in
            // Decorations ends as 3. The break statements only stop the current list's scan.
            foreach (var i in Weapon)
            {
                if (info == i)
                {
                    iSignal = 1;
                    break;
                }
            }
            foreach (var j in Armor)
            {
                if (info == j)
                {
                    iSignal = 2;
                    break;
                }
            }
            foreach (var k in Decorations)
            {
                if (info == k)
                {
                    iSignal = 3;
                    break;
                }
            }

            // 1, 2 and 3 select the weapon, armour and decoration tables. The three branches
            // differ only in which list they scan.
            switch (iSignal)
            {
                case 1:
                    {
                        foreach (var i in WeaponStrenInfo)
                        {
                            // The test Count > lv - 1 guarantees that the index lv - 1 is valid
                            // for lv of 1 or more. Example: lv 4 needs at least 4 entries and
                            // reads index 3.
                            if (i.Quality == quality && i.arrIntemsify.Count > lv - 1)
                            {
                                return i.arrIntemsify[lv - 1];
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        foreach (var i in ArmorStrenInfo)
                        {
                            if (i.Quality == quality && i.arrIntemsify.Count > lv - 1)
                            {
                                return i.arrIntemsify[lv - 1];
                            }
                        }
                    }
                    break;
                case 3:
                    {
                        foreach (var i in DecorationsStrenInfo)
                        {
                            if (i.Quality == quality && i.arrIntemsify.Count > lv - 1)
                            {
                                return i.arrIntemsify[lv - 1];
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // Reached when the type has no group, or when no entry of that quality has enough
            // levels.
            return null;
        }
        /// <summary>
        /// Chain strengthening data, edited and copied with the rest but not read by any method in
        /// this class.
        /// </summary>
        List<IntensifyChainInfo> mChainStrenInfo = new List<IntensifyChainInfo>();
        [Category("装备强化连锁信息"), DisplayName("强化连锁信息"), Description("强化连锁信息")]
        [DataValue(true)]
        public List<IntensifyChainInfo> ChainStrenInfo
        {
            get
            {
                return mChainStrenInfo;
            }
            set
            {
                mChainStrenInfo = value;
            }
        }
        #endregion

        #region 装备传承信息
        /// <summary>
        /// Inheritance tables for weapons. Unlike the strengthening tables they are not split by
        /// quality: entry level - 1 directly holds the cost for that level.
        /// </summary>
        List<ItemInheritInfo> mWeaponInheritInfo = new List<ItemInheritInfo>();
        [Category("装备传承信息"), DisplayName("武器传承信息"), Description("武器传承信息")]
        [DataValue(true)]
        public List<ItemInheritInfo> WeaponInheritInfo
        {
            get
            {
                return mWeaponInheritInfo;
            }
            set
            {
                mWeaponInheritInfo = value;
            }
        }

        /// <summary>
        /// Armour counterpart of WeaponInheritInfo, read when the type is in Armor and the weapon
        /// check did not return.
        /// </summary>
        List<ItemInheritInfo> mArmorInheritInfo = new List<ItemInheritInfo>();
        [Category("装备传承信息"), DisplayName("防具传承信息"), Description("防具传承信息")]
        [DataValue(true)]
        public List<ItemInheritInfo> ArmorInheritInfo
        {
            get
            {
                return mArmorInheritInfo;
            }
            set
            {
                mArmorInheritInfo = value;
            }
        }

        /// <summary>
        /// Decoration counterpart of WeaponInheritInfo, checked last by both inheritance lookups.
        /// </summary>
        List<ItemInheritInfo> mDecorationsInheritInfo = new List<ItemInheritInfo>();
        [Category("装备传承信息"), DisplayName("饰品传承信息"), Description("饰品传承信息")]
        [DataValue(true)]
        public List<ItemInheritInfo> DecorationsInheritInfo
        {
            get
            {
                return mDecorationsInheritInfo;
            }
            set
            {
                mDecorationsInheritInfo = value;
            }
        }

        /// <summary>
        /// Returns the gold cost for inheriting to the given 1-based level. The weapon, armour and
        /// decoration checks run in that order. Each one requires both that the type is in the
        /// group and that the group's table has at least level entries, so a type in several groups
        /// falls through to the next group when an earlier table is too short. Example: a type in
        /// Weapon and Armor with level 3, a 2-entry weapon table and a 4-entry armour table returns
        /// ArmorInheritInfo[2].NeedGold.
        /// </summary>
        public UInt32 GetInheritGold(EItemType type, int level)
        {
            // Levels of 0 or below cost nothing, which also keeps the index level - 1 from going
            // negative.
            if (level <= 0)
            {
                return 0;
            }
            if (Weapon.Contains(type) && WeaponInheritInfo.Count > level - 1)//武器
            {
                return WeaponInheritInfo[level - 1].NeedGold;
            }
            if (Armor.Contains(type) && ArmorInheritInfo.Count > level - 1)//防具
            {
                return ArmorInheritInfo[level - 1].NeedGold;
            }
            if (Decorations.Contains(type) && DecorationsInheritInfo.Count > level - 1)//饰品
            {
                return DecorationsInheritInfo[level - 1].NeedGold;
            }
            // 0 also means no group or table covered the type and level. Callers cannot tell that
            // case apart from a level configured with a NeedGold of 0.
            return 0;
        }

        /// <summary>
        /// Same group order and fall-through rules as GetInheritGold, but returns the
        /// InheritStoneNum of the chosen entry. Both methods pick the same table for a given type
        /// and level, so the gold and stone counts always come from the same entry.
        /// </summary>
        public int GetInheritStoneNum(EItemType type, int level)
        {
            // Non-positive levels need no stones, and this check also keeps the index level - 1
            // from going negative.
            if (level <= 0)
            {
                return 0;
            }
            if (Weapon.Contains(type) && WeaponInheritInfo.Count > level - 1)//武器
            {
                return WeaponInheritInfo[level - 1].InheritStoneNum;
            }
            if (Armor.Contains(type) && ArmorInheritInfo.Count > level - 1)//防具
            {
                return ArmorInheritInfo[level - 1].InheritStoneNum;
            }
            if (Decorations.Contains(type) && DecorationsInheritInfo.Count > level - 1)//饰品
            {
                return DecorationsInheritInfo[level - 1].InheritStoneNum;
            }
            // 0 is returned both when nothing matches and when the matched entry configures 0
            // stones.
            return 0;
        }
        #endregion

        #region 装备洗练信息
        /// <summary>
        /// Wash stones needed per quality, as signed bytes. Each entry holds at most 127; the order
        /// of entries is not defined in this class.
        /// </summary>
        List<sbyte> mEquipWashStone = new List<sbyte>();
        [Category("装备洗练信息"), DisplayName("不同品质所需洗练石数量"), Description("不同品质所需洗练石数量")]
        [DataValue(true)]
        public List<sbyte> EquipWashStone
        {
            get
            {
                return mEquipWashStone;
            }
            set
            {
                mEquipWashStone = value;
            }
        }
        #endregion

        #region 同一系列宝石信息
        /// <summary>
        /// Gem tiers in order. Each JewelDatas holds a JewelId collection, and GetJewelLevelInList
        /// treats an entry's list position plus one as its gem level.
        /// </summary>
        List<JewelDatas> mAllJewelsList = new List<JewelDatas>();
        [Category("宝石合成信息"), DisplayName("各级宝石数据"), Description("各级宝石数据")]
        [DataValue(true)]
        public List<JewelDatas> AllJewelsList
        {
            get
            {
                return mAllJewelsList;
            }
            set
            {
                mAllJewelsList = value;
            }
        }

        /// <summary>
        /// Returns the first tier whose JewelId collection contains itemId, or null if none does.
        /// The scan stops at the first hit.
        /// </summary>
        public JewelDatas GetJewelDataInList(UInt16 itemId)
        {
            foreach (var jewelData in AllJewelsList)
            {
                if (jewelData.JewelId.Contains(itemId))
                {
                    return jewelData;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the 1-based position of the tier containing itemId, or 255 when no tier contains
        /// it. The loop has no break, so when an id appears in several tiers the last one wins.
        /// This can disagree with GetJewelDataInList, which returns the first. Example: an id in
        /// tiers 0 and 2 gives level 3 here but tier 0 there.
        /// </summary>
        public byte GetJewelLevelInList(UInt16 itemId)
        {
            // 255 marks not found. A real 255th tier would return the same value and could not be
            // told apart.
            byte level = 255;
            for (int i = 0; i < AllJewelsList.Count; i++)
            {
                if (AllJewelsList[i].JewelId.Contains((itemId)))
                {
                    // In the default unchecked context, i + 1 is truncated to a byte, so a 256th
                    // tier (i = 255) would report level 0.
                    level = (byte)(i + 1);
                }
            }

            return level;
        }


        /// <summary>
        /// Item id consumed by gem synthesis. The backing field is declared after the property and
        /// defaults to 0.
        /// </summary>
        [Category("宝石合成信息"), DisplayName("宝石合成所需道具Id"), Description("宝石合成所需道具Id")]
        [DataValue(true)]
        public ushort JewelSynNeedItemId
        {
            get
            {
                return mJewelSynNeedItemId;
            }
            set
            {
                mJewelSynNeedItemId = value;
            }
        }
        ushort mJewelSynNeedItemId;

        /// <summary>
        /// Item id of the extra synthesis scroll. It defaults to 0 until configured.
        /// </summary>
        [Category("宝石合成信息"), DisplayName("时光卷轴道具Id"), Description("时光卷轴道具Id")]
        [DataValue(true)]
        public ushort ExtraSynItemId
        {
            get
            {
                return mExtraSynItemId;
            }
            set
            {
                mExtraSynItemId = value;
            }
        }
        ushort mExtraSynItemId;

        /// <summary>
        /// Bonus to synthesis odds granted by the extra scroll, stored as an unsigned 16-bit value.
        /// Its scale is not defined in this class.
        /// </summary>
        [Category("宝石合成信息"), DisplayName("时光卷轴合成几率加成"), Description("时光卷轴合成几率加成")]
        [DataValue(true)]
        public ushort ExtraSynOdds
        {
            get
            {
                return mExtraSynOdds;
            }
            set
            {
                mExtraSynOdds = value;
            }
        }
        ushort mExtraSynOdds;
        #endregion
        #region 装备打孔
        /// <summary>
        /// Socket punching needs an item id, an item count, a gold cost and a success chance. All
        /// default to 0, so punching data must be configured before use.
        /// </summary>
        ushort mEquipPunchingNeedItemId;
        [Category("装备打孔信息"), DisplayName("装备打孔所需道具Id"), Description("装备打孔所需道具Id")]
        [DataValue(true)]
        public ushort EquipPunchingNeedItemId
        {
            get
            {
                return mEquipPunchingNeedItemId;
            }
            set
            {
                mEquipPunchingNeedItemId = value;
            }
        }

        
        /// <summary>
        /// Count of the punching item required. It is a ushort, so it tops out at 65535.
        /// </summary>
        ushort mEquipPunchingNeedItemNums;
        [Category("装备打孔信息"), DisplayName("装备打孔所需道具数量"), Description("装备打孔所需道具数量")]
        [DataValue(true)]
        public ushort EquipPunchingNeedItemNums
        {
            get
            {
                return mEquipPunchingNeedItemNums;
            }
            set
            {
                mEquipPunchingNeedItemNums = value;
            }
        }

        /// <summary>
        /// Gold for punching, as a 32-bit unsigned value.
        /// </summary>
        uint mEquipPunchingNeedGold;
        [Category("装备打孔信息"), DisplayName("装备打孔所需金币"), Description("装备打孔所需金币")]
        [DataValue(true)]
        public uint EquipPunchingNeedGold
        {
            get
            {
                return mEquipPunchingNeedGold;
            }
            set
            {
                mEquipPunchingNeedGold = value;
            }
        }
        
        /// <summary>
        /// Success chance for punching, stored as a float. No code here rolls against it.
        /// </summary>
        float mEquipPunchingOdd;
        [Category("装备打孔信息"), DisplayName("装备打孔成功几率"), Description("装备打孔成功几率")]
        [DataValue(true)]
        public float EquipPunchingOdd
        {
            get
            {
                return mEquipPunchingOdd;
            }
            set
            {
                mEquipPunchingOdd = value;
            }
        }
        #endregion

        #region 宝石转换
        /// <summary>
        /// Item id consumed by gem conversion. It defaults to 0.
        /// </summary>
        ushort mJewelChangeNeedItemId;
        [Category("宝石转换信息"), DisplayName("宝石转换所需道具Id"), Description("宝石转换所需道具Id")]
        [DataValue(true)]
        public ushort JewelChangeNeedItemId
        {
            get
            {
                return mJewelChangeNeedItemId;
            }
            set
            {
                mJewelChangeNeedItemId = value;
            }
        }

        /// <summary>
        /// Gem level required for conversion, as a byte. No method in this class compares it with
        /// GetJewelLevelInList.
        /// </summary>
        byte mCanChangeNeedJewelLevel;
        [Category("宝石转换信息"), DisplayName("宝石转换所需宝石等级"), Description("宝石转换所需宝石等级")]
        [DataValue(true)]
        public byte CanChangeNeedJewelLevel
        {
            get
            {
                return mCanChangeNeedJewelLevel;
            }
            set
            {
                mCanChangeNeedJewelLevel = value;
            }
        }
        #endregion

        #region 装备附魔重铸
        /// <summary>
        /// Enchant recasting needs an item id, an item count and a gold cost, each a ushort
        /// defaulting to 0.
        /// </summary>
        ushort mEquipRecastEnchantingNeedItemId;
        [Category("装备附魔信息"), DisplayName("装备附魔重铸所需道具Id"), Description("装备附魔重铸所需道具Id")]
        [DataValue(true)]
        public ushort EquipRecastEnchantingNeedItemId
        {
            get
            {
                return mEquipRecastEnchantingNeedItemId;
            }
            set
            {
                mEquipRecastEnchantingNeedItemId = value;
            }
        }

        ushort mEquipRecastEnchantingNeedItemNumber;
        [Category("装备附魔信息"), DisplayName("装备附魔重铸所需道具数量"), Description("装备附魔重铸所需道具数量")]
        [DataValue(true)]
        public ushort EquipRecastEnchantingNeedItemNumber
        {
            get
            {
                return mEquipRecastEnchantingNeedItemNumber;
            }
            set
            {
                mEquipRecastEnchantingNeedItemNumber = value;
            }
        }

        /// <summary>
        /// Unlike the punching and wing gold costs, which are uint, this gold cost is a ushort and
        /// cannot exceed 65535.
        /// </summary>
        ushort mEquipRecastEnchantingNeedGold;
        [Category("装备附魔信息"), DisplayName("装备附魔重铸所需金币"), Description("装备附魔重铸所需金币")]
        [DataValue(true)]
        public ushort EquipRecastEnchantingNeedGold
        {
            get
            {
                return mEquipRecastEnchantingNeedGold;
            }
            set
            {
                mEquipRecastEnchantingNeedGold = value;
            }
        }
        #endregion

        #region 装备孔洞随机信息
        /// <summary>
        /// Socket odds as six float lists, one per quality. Unlike the random-attribute,
        /// strengthening and excellent odds, no method here maps an ItemQuality to these lists.
        /// </summary>
        List<float> mCommonItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("白名物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> CommonItemEmbedOdds
        {
            get
            {
                return mCommonItemEmbedOdds;
            }
            set
            {
                mCommonItemEmbedOdds = value;
            }
        }

        /// <summary>
        /// Socket odds for the second quality tier shown in the grid.
        /// </summary>
        List<float> mExquisiteItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("蓝色物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> ExquisiteItemEmbedOdds
        {
            get
            {
                return mExquisiteItemEmbedOdds;
            }
            set
            {
                mExquisiteItemEmbedOdds = value;
            }
        }

        /// <summary>
        /// Socket odds for the third quality tier shown in the grid.
        /// </summary>
        List<float> mExcellentItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("紫色物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> ExcellentItemEmbedOdds
        {
            get
            {
                return mExcellentItemEmbedOdds;
            }
            set
            {
                mExcellentItemEmbedOdds = value;
            }
        }

        /// <summary>
        /// Socket odds for the fourth quality tier shown in the grid.
        /// </summary>
        List<float> mImmortalItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("金色物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> ImmortalItemEmbedOdds
        {
            get
            {
                return mImmortalItemEmbedOdds;
            }
            set
            {
                mImmortalItemEmbedOdds = value;
            }
        }

        /// <summary>
        /// Socket odds for the fifth quality tier shown in the grid.
        /// </summary>
        List<float> mGodsItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("红色物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> GodsItemEmbedOdds
        {
            get
            {
                return mGodsItemEmbedOdds;
            }
            set
            {
                mGodsItemEmbedOdds = value;
            }
        }

        /// <summary>
        /// Socket odds for the set-item tier.
        /// </summary>
        List<float> mGroupItemEmbedOdds = new List<float>();
        [Category("装备孔洞信息"), DisplayName("套装物品孔洞几率"), Description("装备孔洞信息")]
        [DataValue(true)]
        public List<float> GroupItemEmbedOdds
        {
            get
            {
                return mGroupItemEmbedOdds;
            }
            set
            {
                mGroupItemEmbedOdds = value;
            }
        }

        #endregion

        #region 装备随机属性
        /// <summary>
        /// Random-attribute count odds per quality. In each list, entry i is the probability of
        /// rolling i + 1 attributes, and GetRandomNumber sums the entries cumulatively.
        /// </summary>
        List<float> mCommonRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("白名物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> CommonRanAttributeOdds
        {
            get
            {
                return mCommonRanAttributeOdds;
            }
            set
            {
                mCommonRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Attribute-count odds for the Exquisite quality, returned by GetQualityRandom.
        /// </summary>
        List<float> mExquisiteRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("蓝色物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> ExquisiteRanAttributeOdds
        {
            get
            {
                return mExquisiteRanAttributeOdds;
            }
            set
            {
                mExquisiteRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Attribute-count odds for the Excellent quality, returned by GetQualityRandom.
        /// </summary>
        List<float> mExcellentRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("紫色物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> ExcellentRanAttributeOdds
        {
            get
            {
                return mExcellentRanAttributeOdds;
            }
            set
            {
                mExcellentRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Attribute-count odds for the Immortal quality, returned by GetQualityRandom.
        /// </summary>
        List<float> mImmortalRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("金色物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> ImmortalRanAttributeOdds
        {
            get
            {
                return mImmortalRanAttributeOdds;
            }
            set
            {
                mImmortalRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Attribute-count odds for the Gods quality, returned by GetQualityRandom.
        /// </summary>
        List<float> mGodsRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("红色色物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> GodsRanAttributeOdds
        {
            get
            {
                return mGodsRanAttributeOdds;
            }
            set
            {
                mGodsRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Attribute-count odds for the Group quality, returned by GetQualityRandom.
        /// </summary>
        List<float> mGroupRanAttributeOdds = new List<float>();
        [Category("装备随机信息"), DisplayName("套装物品随机属性条数几率"), Description("装备随机信息")]
        [DataValue(true)]
        public List<float> GroupRanAttributeOdds
        {
            get
            {
                return mGroupRanAttributeOdds;
            }
            set
            {
                mGroupRanAttributeOdds = value;
            }
        }

        /// <summary>
        /// Rolls how many random attributes an item of the given quality gets, considering at most
        /// RanMax buckets. It draws one value in [0, 1) and adds the quality's odds one by one. It
        /// returns i + 1 for the first bucket whose half-open range (previous sum, new sum]
        /// contains the roll. Example: with odds [0.5, 0.3, 0.2], RanMax 3 and a roll of 0.65, the
        /// sums are 0.5 and then 0.8, so it returns 2.
        /// </summary>
        public Int32 GetRandomNumber(Int32 RanMax, ItemQuality quality)
        {
            // The roll is a double compared against float sums, which are widened for each
            // comparison. A roll of exactly 0.0 never satisfies random > OddsTemp in the first
            // bucket and falls through to 0.
            double random = ItemData.Rand.NextDouble();
            float OddsTemp = 0.0f;
            float OddsReturn = 0.0f;
            // RanMax, not the list length, bounds the loop. If the roll passes every configured
            // entry and RanMax exceeds Odds.Count, Odds[i] indexes past the end of the List and
            // throws ArgumentOutOfRangeException. With RanMax of 0 or less the loop does not run
            // and the quality is never checked.
            for (int i = 0; i < RanMax; i++)
            {
                OddsTemp = OddsReturn;
                // The same list is fetched again on each pass; only the first fetch decides the
                // null exit.
                List<float> Odds = GetQualityRandom(quality);
                if (null == Odds)
                {
                    return 0;
                }
                // The odds must add up to at least the roll for a bucket to be chosen. Example:
                // odds [0.2, 0.2] with RanMax 2 and a roll of 0.7 end at a sum of 0.4 and return
                // 0.
                OddsReturn += Odds[i];
                if ((random > OddsTemp && random <= OddsReturn))
                {
                    return i + 1;
                }
            }
            // 0 means no bucket matched, either because the summed odds stayed below the roll or
            // because RanMax was too small.
            return 0;
        }

        /// <summary>
        /// Maps a quality to its attribute-count odds list. The case order differs from the
        /// property order, but each case returns the list named after its quality. Any other
        /// ItemQuality value returns null, which GetRandomNumber turns into 0.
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
                default:
                    return null;
            }
        }
        #endregion 

        #region 装备强化几率         
        /// <summary>
        /// Strengthening-level odds per quality. Entry i is the probability of an initial level of
        /// i + 1, read by GetIntensifyLevel.
        /// </summary>
        List<float> mCommonIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("白名物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> CommonIntensifyOdds
        {
            get
            {
                return mCommonIntensifyOdds;
            }
            set
            {
                mCommonIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Initial strengthening-level odds for Exquisite items, returned by GetQualityIntemsify.
        /// </summary>
        List<float> mExquisiteIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("蓝色物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ExquisiteIntensifyOdds
        {
            get
            {
                return mExquisiteIntensifyOdds;
            }
            set
            {
                mExquisiteIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Initial strengthening-level odds for Excellent items, returned by GetQualityIntemsify.
        /// </summary>
        List<float> mExcellentIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("紫色物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ExcellentIntensifyOdds
        {
            get
            {
                return mExcellentIntensifyOdds;
            }
            set
            {
                mExcellentIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Initial strengthening-level odds for Immortal items, returned by GetQualityIntemsify.
        /// </summary>
        List<float> mImmortalIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("金色物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ImmortalIntensifyOdds
        {
            get
            {
                return mImmortalIntensifyOdds;
            }
            set
            {
                mImmortalIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Initial strengthening-level odds for Gods items, returned by GetQualityIntemsify.
        /// </summary>
        List<float> mGodsIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("红色色物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> GodsIntensifyOdds
        {
            get
            {
                return mGodsIntensifyOdds;
            }
            set
            {
                mGodsIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Initial strengthening-level odds for Group items, returned by GetQualityIntemsify.
        /// </summary>
        List<float> mGroupIntensifyOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("套装物品强化等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> GroupIntensifyOdds
        {
            get
            {
                return mGroupIntensifyOdds;
            }
            set
            {
                mGroupIntensifyOdds = value;
            }
        }

        /// <summary>
        /// Rolls a starting strengthening level for a quality with the same cumulative half-open
        /// buckets as GetRandomNumber. Here the loop is bounded by the list's own Count, so it
        /// cannot index past the end. Example: with odds [0.6, 0.3, 0.1] and a roll of 0.95, the
        /// sums are 0.6, 0.9 and 1.0, and it returns 3. A roll above the total, or an unmapped
        /// quality, returns 0.
        /// </summary>
        public SByte GetIntensifyLevel(ItemQuality quality)
        {
            double random = ItemData.Rand.NextDouble();
            float OddsTemp = 0.0f;
            float OddsReturn = 0.0f;

            // Fetched once before the loop. A null list from an unmapped quality returns 0 before
            // any summing.
            List<float> Odds = GetQualityIntemsify(quality);
            if (null == Odds)
            {
                return 0;
            }

            for (int i = 0; i < Odds.Count; i++)
            {
                OddsTemp = OddsReturn;
                OddsReturn += Odds[i];

                if ((random > OddsTemp && random <= OddsReturn))
                {
                    // The cast to SByte truncates, so in the default unchecked context a 128th
                    // bucket would come back as -128.
                    return (SByte)(i + 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// Maps a quality to its strengthening-level odds list, with the same six cases as
        /// GetQualityRandom. Any other value returns null.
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
                default:
                    return null;
            }
        }
        #endregion

        #region 装备卓越属性几率
        /// <summary>
        /// Excellent-attribute odds per quality, read by GetExcellentNumber. Their Category string
        /// is the same as the strengthening odds', so the grid lists both groups under one heading.
        /// </summary>
        List<float> mCommonmPreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("白名物品卓越属性几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> CommonmPreExcellentOdds
        {
            get
            {
                return mCommonmPreExcellentOdds;
            }
            set
            {
                mCommonmPreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Excellent-attribute odds for Exquisite items.
        /// </summary>
        List<float> mExquisitePreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("蓝色物品卓越属性几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ExquisitePreExcellentOdds
        {
            get
            {
                return mExquisitePreExcellentOdds;
            }
            set
            {
                mExquisitePreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Excellent-attribute odds for Excellent items.
        /// </summary>
        List<float> mExcellentPreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("紫色物品卓越属性几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ExcellentPreExcellentOdds
        {
            get
            {
                return mExcellentPreExcellentOdds;
            }
            set
            {
                mExcellentPreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Excellent-attribute odds for Immortal items.
        /// </summary>
        List<float> mImmortalPreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("金色物品卓越属性几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> ImmortalPreExcellentOdds
        {
            get
            {
                return mImmortalPreExcellentOdds;
            }
            set
            {
                mImmortalPreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Excellent-attribute odds for Gods items.
        /// </summary>
        List<float> mGodsPreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("红色卓越属性等级几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> GodsPreExcellentOdds
        {
            get
            {
                return mGodsPreExcellentOdds;
            }
            set
            {
                mGodsPreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Excellent-attribute odds for Group items.
        /// </summary>
        List<float> mGroupPreExcellentOdds = new List<float>();
        [Category("强化等级几率"), DisplayName("套装物品卓越属性几率"), Description("强化等级几率")]
        [DataValue(true)]
        public List<float> GroupPreExcellentOdds
        {
            get
            {
                return mGroupPreExcellentOdds;
            }
            set
            {
                mGroupPreExcellentOdds = value;
            }
        }

        /// <summary>
        /// Rolls how many excellent attributes an item of the given quality gets. It uses exactly
        /// the same algorithm and limits as GetRandomNumber, over the excellent odds lists. RanMax
        /// bounds the loop, so a RanMax above the list length can reach an index past the end once
        /// the roll exceeds every configured sum. Example: with odds [0.1, 0.05], RanMax 2 and a
        /// roll of 0.12, the sums are 0.1 and then 0.15, and it returns 2.
        /// </summary>
        public Int32 GetExcellentNumber(Int32 RanMax, ItemQuality quality)
        {
            double random = ItemData.Rand.NextDouble();
            float OddsTemp = 0.0f;
            float OddsReturn = 0.0f;
            for (int i = 0; i < RanMax; i++)
            {
                OddsTemp = OddsReturn;
                // Re-fetched each pass as in GetRandomNumber; a null list for an unmapped quality
                // ends the roll with 0.
                List<float> Odds = GetQualityExcellent(quality);
                if (null == Odds)
                {
                    return 0;
                }
                OddsReturn += Odds[i];
                if ((random > OddsTemp && random <= OddsReturn))
                {
                    return i + 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Maps a quality to its excellent-attribute odds list. Common maps to the list spelled
        /// CommonmPreExcellentOdds, and any unlisted quality returns null.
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
                default:
                    return null;
            }
        }
        #endregion

        #region 物品品质颜色属性
        /// <summary>
        /// Display colours per quality. The defaults come from these initializers until the
        /// properties are set, and the garbage and common qualities both default to DarkGray.
        /// </summary>
        CSUtility.Support.Color mItemGarbageColor = CSUtility.Support.Color.DarkGray;
        [Category("颜色公共属性"), DisplayName("物品垃圾品质颜色(灰)"), Description("物品垃圾品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemGarbageColor
        {
            get
            {
                return mItemGarbageColor;
            }
            set
            {
                mItemGarbageColor = value;
            }
        }

        /// <summary>
        /// Common quality shares the DarkGray default with garbage quality, so the two cannot be
        /// told apart by colour unless one is reconfigured.
        /// </summary>
        CSUtility.Support.Color mItemCommonColor = CSUtility.Support.Color.DarkGray;
        [Category("颜色公共属性"), DisplayName("物品普通品质颜色(灰)"), Description("物品普通品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemCommonColor
        {
            get
            {
                return mItemCommonColor;
            }
            set
            {
                mItemCommonColor = value;
            }
        }

        /// <summary>
        /// The remaining quality colours are built with three-component FromArgb calls from
        /// CSUtility.Support.Color.
        /// </summary>
        CSUtility.Support.Color mItemExquisiteColor = CSUtility.Support.Color.FromArgb(135, 206, 255);
        [Category("颜色公共属性"), DisplayName("物品精良品质颜色(蓝)"), Description("物品精良品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemExquisiteColor
        {
            get
            {
                return mItemExquisiteColor;
            }
            set
            {
                mItemExquisiteColor = value;
            }
        }

        CSUtility.Support.Color mItemExcellentColor = CSUtility.Support.Color.FromArgb(160, 32, 240);
        [Category("颜色公共属性"), DisplayName("物品卓越品质颜色(紫)"), Description("物品卓越品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemExcellentColor
        {
            get
            {
                return mItemExcellentColor;
            }
            set
            {
                mItemExcellentColor = value;
            }
        }

        CSUtility.Support.Color mItemImmortalColor = CSUtility.Support.Color.FromArgb(15, 33, 196);
        [Category("颜色公共属性"), DisplayName("物品不朽品质颜色(深蓝)"), Description("物品不朽品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemImmortalColor
        {
            get
            {
                return mItemImmortalColor;
            }
            set
            {
                mItemImmortalColor = value;
            }
        }

        CSUtility.Support.Color mItemGodsColor = CSUtility.Support.Color.FromArgb(255, 15, 30);
        [Category("颜色公共属性"), DisplayName("物品神铸品质颜色(红)"), Description("物品神铸品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemGodsColor
        {
            get
            {
                return mItemGodsColor;
            }
            set
            {
                mItemGodsColor = value;
            }
        }

        CSUtility.Support.Color mItemGroupColor = CSUtility.Support.Color.FromArgb(22, 248, 198);
        [Category("颜色公共属性"), DisplayName("物品套装品质颜色(绿)"), Description("物品套装品质颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemGroupColor
        {
            get
            {
                return mItemGroupColor;
            }
            set
            {
                mItemGroupColor = value;
            }
        }

        /// <summary>
        /// Tooltip highlight colours for random, affix, inset, enchant and excellent bonuses. Each
        /// is a separate property with its own default and is copied by CopyFrom.
        /// </summary>
        CSUtility.Support.Color mItemTipsRandomColor = CSUtility.Support.Color.FromArgb(244, 251, 4);
        [Category("颜色公共属性"), DisplayName("物品Tips随机加成颜色(黄)"), Description("物品Tips随机加成颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemTipsRandomColor
        {
            get
            {
                return mItemTipsRandomColor;
            }
            set
            {
                mItemTipsRandomColor = value;
            }
        }

        CSUtility.Support.Color mItemTipsProPosAffColor = CSUtility.Support.Color.FromArgb(17, 174, 68);
        [Category("颜色公共属性"), DisplayName("物品Tips前后缀加成颜色(黄)"), Description("物品Tips前后缀加成颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemTipsProPosAffColor
        {
            get
            {
                return mItemTipsProPosAffColor;
            }
            set
            {
                mItemTipsProPosAffColor = value;
            }
        }

        CSUtility.Support.Color mItemTipsInsetColor = CSUtility.Support.Color.FromArgb(255, 0, 212);
        [Category("颜色公共属性"), DisplayName("物品Tips镶嵌加成颜色(黄)"), Description("物品Tips镶嵌加成颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemTipsInsetColor
        {
            get
            {
                return mItemTipsInsetColor;
            }
            set
            {
                mItemTipsInsetColor = value;
            }
        }

        CSUtility.Support.Color mItemTipsMagicColor = CSUtility.Support.Color.FromArgb(5, 230, 241);
        [Category("颜色公共属性"), DisplayName("物品Tips附魔加成颜色(黄)"), Description("物品Tips附魔加成颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemTipsMagicColor
        {
            get
            {
                return mItemTipsMagicColor;
            }
            set
            {
                mItemTipsMagicColor = value;
            }
        }

        CSUtility.Support.Color mItemTipsExceColor = CSUtility.Support.Color.FromArgb(105, 237, 252);
        [Category("颜色公共属性"), DisplayName("物品Tips卓越加成颜色(黄)"), Description("物品Tips卓越加成颜色")]
        [DataValue(true)]
        public CSUtility.Support.Color ItemTipsExceColor
        {
            get
            {
                return mItemTipsExceColor;
            }
            set
            {
                mItemTipsExceColor = value;
            }
        }
        #endregion

        #region 物品特效属性
        /// <summary>
        /// Default rune id used for gold drop trails until it is configured otherwise.
        /// </summary>
        ushort mGoldTrailingRuneId = 10002;
        [Category("物品掉落属性"), DisplayName("金币拖尾默认runeid"), Description("金币拖尾默认runei")]
        [DataValue(true)]
        public ushort GoldTrailingRuneId
        {
            get
            {
                return mGoldTrailingRuneId;
            }
            set
            {
                mGoldTrailingRuneId = value;
            }
        }
        #endregion

        #region 翅膀列表
        /// <summary>
        /// Wing data grouped by vocation. Each WingTemplateData holds a VacationWing and a WingData
        /// list of per-stage entries, which GetWingDataWithJobAndWingStage searches.
        /// </summary>
        List<WingTemplateData> mWingDatas = new List<WingTemplateData>();
        [Category("翅膀信息"), DisplayName("翅膀数据"), Description("翅膀数据")]
        [DataValue(true)]
        public List<WingTemplateData> WingDatas
        {
            get
            {
                return mWingDatas;
            }
            set
            {
                mWingDatas = value;
            }
        }

        /// <summary>
        /// Success chance for wing synthesis, stored as a float and defaulting to 0.
        /// </summary>
        float mWingSynthesisOdds;
        [Category("翅膀信息"), DisplayName("翅膀合成成功率"), Description("翅膀合成成功率")]
        [DataValue(true)]
        public float WingSynthesisOdds
        {
            get
            {
                return mWingSynthesisOdds;
            }
            set
            {
                mWingSynthesisOdds = value;
            }
        }

        /// <summary>
        /// Equipment level needed for wing synthesis, as a ushort.
        /// </summary>
        ushort mWingSynthesisNeedEquipLevel;
        [Category("翅膀信息"), DisplayName("翅膀合成所需装备等级"), Description("翅膀合成所需装备等级")]
        [DataValue(true)]
        public ushort WingSynthesisNeedEquipLevel
        {
            get
            {
                return mWingSynthesisNeedEquipLevel;
            }
            set
            {
                mWingSynthesisNeedEquipLevel = value;
            }
        }

        /// <summary>
        /// Strengthening level the equipment needs for wing synthesis, as a byte.
        /// </summary>
        byte mWingSynthesisNeedEquipItemIntensifyLv;
        [Category("翅膀信息"), DisplayName("翅膀合成所需装备强化等级"), Description("翅膀合成所需装备强化等级")]
        [DataValue(true)]
        public byte WingSynthesisNeedEquipItemIntensifyLv
        {
            get
            {
                return mWingSynthesisNeedEquipItemIntensifyLv;
            }
            set
            {
                mWingSynthesisNeedEquipItemIntensifyLv = value;
            }
        }

        /// <summary>
        /// Materials for wing synthesis, one NeedItemData per item id.
        /// GetWingSynthesisNeedDataWithItemId looks entries up by NeedItemId.
        /// </summary>
        List<NeedItemData> mWingSynthesisNeedItems = new List<NeedItemData>();
        [Category("翅膀信息"), DisplayName("翅膀合成所需道具"), Description("翅膀合成所需道具")]
        [DataValue(true)]
        public List<NeedItemData> WingSynthesisNeedItems
        {
            get
            {
                return mWingSynthesisNeedItems;
            }
            set
            {
                mWingSynthesisNeedItems = value;
            }
        }

        /// <summary>
        /// Gold for wing synthesis, as a 32-bit unsigned value.
        /// </summary>
        uint mWingSynthesisNeedGolds;
        [Category("翅膀信息"), DisplayName("翅膀合成所需金币"), Description("翅膀合成所需金币")]
        [DataValue(true)]
        public uint WingSynthesisNeedGolds
        {
            get
            {
                return mWingSynthesisNeedGolds;
            }
            set
            {
                mWingSynthesisNeedGolds = value;
            }
        }

        /// <summary>
        /// Returns the first stage entry matching both the job and the stage, or null. It reads the
        /// backing list directly. If the first wing group for a job lacks the stage, the search
        /// moves on to later groups with the same job, so duplicate job groups act as fallbacks.
        /// </summary>
        public WingStageData GetWingDataWithJobAndWingStage(Vocation job, EWingStage stage)
        {
            foreach (var wingData in mWingDatas)
            {
                if (wingData.VacationWing == job)
                {
                    foreach (var data in wingData.WingData)
                    {
                        if (data.WingStage == stage)
                        {
                            return data;
                        }
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Returns the first synthesis material whose NeedItemId equals itemId, or null. With
        /// duplicate ids, the earlier entry hides the later ones.
        /// </summary>
        public NeedItemData GetWingSynthesisNeedDataWithItemId(UInt16 itemId)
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

        #endregion

        #region 守护属性        
        /// <summary>
        /// Material item ids for guard synthesis. The list starts empty and has no lookup here.
        /// </summary>
        List<UInt16> mGuardNeedItems = new List<UInt16>();
        [Category("守护信息"), DisplayName("守护合成所需材料"), Description("守护合成所需材料")]
        [DataValue(true)]
        public List<UInt16> GuardNeedItems
        {
            get
            {
                return mGuardNeedItems;
            }
            set
            {
                mGuardNeedItems = value;
            }
        }

        /// <summary>
        /// Fallback experience for a guard level-up, used by GetGuardLevelUpNeedExp when the level
        /// is not listed. It defaults to 10.
        /// </summary>
        UInt16 mGuardLvUpDefaultExp = 10;
        [Category("守护信息"), DisplayName("守护升级时默认需要的Exp"), Description("当列表中没有填值时就用这个顶着")]
        [DataValue(true)]
        public UInt16 GuardLvUpDefaultExp
        {
            get
            {
                return mGuardLvUpDefaultExp;
            }
            set
            {
                mGuardLvUpDefaultExp = value;
            }
        }

        /// <summary>
        /// Per-level experience needed for guard level-up. Each GuardLevelComTemp pairs a
        /// GuardLevel with its LevelUpNeedExp.
        /// </summary>
        List<GuardLevelComTemp> mGuardLevelUpNeedExp = new List<GuardLevelComTemp>();
        [Category("守护信息"), DisplayName("守护升级所需要的经验"), Description("守护升级所需要的经验")]
        [DataValue(true)]
        public List<GuardLevelComTemp> GuardLevelUpNeedExp
        {
            get
            {
                return mGuardLevelUpNeedExp;
            }
            set
            {
                mGuardLevelUpNeedExp = value;
            }
        }
        /// <summary>
        /// Returns the experience needed at a guard level from the first matching entry, otherwise
        /// GuardLvUpDefaultExp. Example: with entries only for levels 1 and 2 and the default of
        /// 10, level 5 returns 10. A listed level whose value is 0 returns 0 rather than the
        /// fallback.
        /// </summary>
        public UInt16 GetGuardLevelUpNeedExp(Byte level)
        {
            foreach (var exp in GuardLevelUpNeedExp)
            {
                if (exp.GuardLevel == level)
                {
                    return exp.LevelUpNeedExp;
                }
            }
            return GuardLvUpDefaultExp;
        }

        /// <summary>
        /// Guard experience provided by consuming equipment of each quality, one GuardAddExpTemp
        /// per quality.
        /// </summary>
        List<GuardAddExpTemp> mQuialityAddGuardExps = new List<GuardAddExpTemp>();
        [Category("守护信息"), DisplayName("不同品质的装备可以提供的经验"), Description("不同品质的装备可以提供的经验")]
        [DataValue(true)]
        public List<GuardAddExpTemp> QuialityAddGuardExps
        {
            get
            {
                return mQuialityAddGuardExps;
            }
            set
            {
                mQuialityAddGuardExps = value;
            }
        }

        /// <summary>
        /// Returns the experience for the first entry with a matching quality. If none matches it
        /// returns 1, so consuming unlisted equipment still yields a single point.
        /// </summary>
        public UInt16 GetQualityEquipCanAddGuardExp(ItemQuality quality)
        {
            foreach (var exp in QuialityAddGuardExps)
            {
                if (exp.EquipQuality == quality)
                {
                    return exp.Exp;
                }
            }
            return 1;
        }

        /// <summary>
        /// Guard templates, each keyed by the ItemId of its synthesis material. Both guard lookups
        /// below scan this list by ItemId.
        /// </summary>
        List<GuardTemplateData> mGuards = new List<GuardTemplateData>();
        [Category("守护信息"), DisplayName("守护数据"), Description("守护数据")]
        [DataValue(true)]
        public List<GuardTemplateData> Guards
        {
            get
            {
                return mGuards;
            }
            set
            {
                mGuards = value;
            }
        }

        /// <summary>
        /// True exactly when GetGuardDataWithMateiaItemId would return a non-null guard, because
        /// both methods scan the same list with the same test.
        /// </summary>
        public bool IsGuardSynthesisItemId(UInt16 itemId)
        {
            foreach (var guard in mGuards)
            {
                if (guard.ItemId == itemId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first guard template whose ItemId equals itemId, or null. With duplicate
        /// ids, only the earliest entry is reachable.
        /// </summary>
        public GuardTemplateData GetGuardDataWithMateiaItemId(UInt16 itemId)
        {
            foreach (var guard in mGuards)
            {
                if (guard.ItemId == itemId)
                {
                    return guard;
                }
            }
            return null;
        }

        /// <summary>
        /// Gold needed to synthesize a guard, as a 32-bit unsigned value.
        /// </summary>
        UInt32 mSynthesisGuardNeedGolds;
        [Category("守护信息"), DisplayName("合成守护所需金币"), Description("合成守护所需金币")]
        [DataValue(true)]
        public UInt32 SynthesisGuardNeedGolds
        {
            get
            {
                return mSynthesisGuardNeedGolds;
            }
            set
            {
                mSynthesisGuardNeedGolds = value;
            }
        }

        /// <summary>
        /// The two item ids needed for guard synthesis, each defaulting to 0.
        /// </summary>
        UInt16 mSynthesisGuardNeedItemOneId;
        [Category("守护信息"), DisplayName("合成守护所需道具1Id"), Description("合成守护所需道具1Id")]
        [DataValue(true)]
        public UInt16 SynthesisGuardNeedItemOneId
        {
            get
            {
                return mSynthesisGuardNeedItemOneId;
            }
            set
            {
                mSynthesisGuardNeedItemOneId = value;
            }
        }

        UInt16 mSynthesisGuardNeedItemTwoId;
        [Category("守护信息"), DisplayName("合成守护所需道具2Id"), Description("合成守护所需道具2Id")]
        [DataValue(true)]
        public UInt16 SynthesisGuardNeedItemTwoId
        {
            get
            {
                return mSynthesisGuardNeedItemTwoId;
            }
            set
            {
                mSynthesisGuardNeedItemTwoId = value;
            }
        }

        /// <summary>
        /// Gold per guard training. It defaults to 100 and is a UInt16, so it cannot exceed 65535.
        /// </summary>
        UInt16 mGuardTrainNeedGold = 100;
        [Category("守护信息"), DisplayName("守护培养所需的金币"), Description("守护培养所需的金币")]
        [DataValue(true)]
        public UInt16 GuardTrainNeedGold
        {
            get
            {
                return mGuardTrainNeedGold;
            }
            set
            {
                mGuardTrainNeedGold = value;
            }
        }

        /// <summary>
        /// Reform gold grouped by equipment quality. Each GuardReformGold holds a LevelGold list of
        /// level-to-gold pairs.
        /// </summary>
        List<GuardReformGold> mGuardReformNeedGold = new List<GuardReformGold>();
        [Category("守护信息"), DisplayName("守护改造所需的金币"), Description("守护改造所需的金币")]
        [DataValue(true)]
        public List<GuardReformGold> GuardReformNeedGold
        {
            get
            {
                return mGuardReformNeedGold;
            }
            set
            {
                mGuardReformNeedGold = value;
            }
        }
        /// <summary>
        /// Returns the reform gold for a quality and level. It finds the first group with a
        /// matching quality and looks in its LevelGold list for a ByteTemp equal to level. Example:
        /// if the first matching group lists levels 1 to 3 and level 4 is asked, the result is 1
        /// even when a later group of the same quality lists level 4.
        /// </summary>
        public UInt32 GetGuardReformGold(ItemQuality quality, Byte level)
        {
            foreach (var reformData in GuardReformNeedGold)
            {
                if (reformData.EquipQuality == quality)
                {
                    foreach (var goldData in reformData.LevelGold)
                    {
                        if (goldData.ByteTemp == level)
                        {
                            return goldData.Uint32Temp;
                        }
                    }

                    // Stops after the first group of the matching quality whether or not the level
                    // was found. Later groups with the same quality are never examined.
                    break;
                }
            }

            // 1 is the fallback both for an unknown quality and for an unlisted level, and a
            // configured gold of 1 looks the same.
            return 1;
        }

        #endregion


        #region 礼包信息
        /// <summary>
        /// Gift packages, looked up by PackageId through GetPackageDataWithId.
        /// </summary>
        List<PackageData> mEntirePackageList = new List<PackageData>();
        [Category("礼包信息"), DisplayName("礼包集合"), Description("礼包集合")]
        [DataValue(true)]
        public List<PackageData> EntirePackageList
        {
            get
            {
                return mEntirePackageList;
            }
            set
            {
                mEntirePackageList = value;
            }
        }

        /// <summary>
        /// Linear scan returning the first package with the given id, or null.
        /// </summary>
        public PackageData GetPackageDataWithId(UInt16 packageId)
        {
            foreach (var package in mEntirePackageList)
            {
                if (package.PackageId == packageId)
                {
                    return package;
                }
            }
            return null;
        }

        #endregion

        #region 宝箱数据信息
        /// <summary>
        /// Treasure boxes, looked up by BoxId through GetBoxDataWithId.
        /// </summary>
        List<BoxData> mBoxList = new List<BoxData>();
        [Category("宝箱信息"), DisplayName("宝箱集合"), Description("宝箱集合")]
        [DataValue(true)]
        public List<BoxData> BoxList
        {
            get
            {
                return mBoxList;
            }
            set
            {
                mBoxList = value;
            }
        }

        /// <summary>
        /// Linear scan returning the first box with the given id, or null.
        /// </summary>
        public BoxData GetBoxDataWithId(UInt16 boxId)
        {
            foreach (var box in mBoxList)
            {
                if (box.BoxId == boxId)
                {
                    return box;
                }
            }
            return null;
        }
        #endregion


        List<UInt16> mEveryDayPackage = new List<ushort>();

#region 文本描述

        /// <summary>
        /// Text ids for tooltip labels, each a UInt16 defaulting to 0. Of this group only
        /// BasicalDamageTextID passes an extra name argument, "BasicalDamage", to its DataValue
        /// attribute.
        /// </summary>
        private UInt16 mBasicalDamageTextID;
        [Category("描述文本"), DisplayName("“基础伤害”文本对应的ID"), Description("“基础伤害”文本对应的ID")]
        [DataValue("BasicalDamage", true)]
        public UInt16 BasicalDamageTextID
        {
            get
            {
                return mBasicalDamageTextID;
            }
            set
            {
                mBasicalDamageTextID = value;
            }
        }

        /// <summary>
        /// Text id for the cooldown label, stored with a plain DataValue attribute.
        /// </summary>
        private UInt16 mCoolDownTextID;
        [Category("描述文本"), DisplayName("“冷却时间”文本对应的ID"), Description("“冷却时间”文本对应的ID")]
        [DataValue(true)]
        public UInt16 CoolDownTextID
        {
            get
            {
                return mCoolDownTextID;
            }
            set
            {
                mCoolDownTextID = value;
            }
        }

        /// <summary>
        /// Text id for the damage-increase label.
        /// </summary>
        private UInt16 mDamageIncreasingTextID;
        [Category("描述文本"), DisplayName("“增加攻击”文本对应的ID"), Description("“增加攻击”文本对应的ID")]
        [DataValue(true)]
        public UInt16 DamageIncreasingTextID
        {
            get
            {
                return mDamageIncreasingTextID;
            }
            set
            {
                mDamageIncreasingTextID = value;
            }
        }

        /// <summary>
        /// Text id for the attack-speed label.
        /// </summary>
        private UInt16 mAttactSpeedIncreasingTextID;
        [Category("描述文本"), DisplayName("“增加攻速”文本对应的ID"), Description("“增加攻速”文本对应的ID")]
        [DataValue(true)]
        public UInt16 AttactSpeedIncreasingTextID
        {
            get
            {
                return mAttactSpeedIncreasingTextID;
            }
            set
            {
                mAttactSpeedIncreasingTextID = value;
            }
        }

        /// <summary>
        /// Text id for the range label.
        /// </summary>
        private UInt16 mRangeTextID;
        [Category("描述文本"), DisplayName("“爆炸范围”文本对应的ID"), Description("“爆炸范围”文本对应的ID")]
        [DataValue(true)]
        public UInt16 RangeTextID
        {
            get
            {
                return mRangeTextID;
            }
            set
            {
                mRangeTextID = value;
            }
        }

        /// <summary>
        /// Text id for the stun-duration label.
        /// </summary>
        private UInt16 mStunDurationTextID;
        [Category("描述文本"), DisplayName("“眩晕时间”文本对应的ID"), Description("“眩晕时间”文本对应的ID")]
        [DataValue(true)]
        public UInt16 StunDurationTextID
        {
            get
            {
                return mStunDurationTextID;
            }
            set
            {
                mStunDurationTextID = value;
            }
        }

#endregion

#region 门票信息
        /// <summary>
        /// Ticket templates, each carrying a Type and its TicketDatas list.
        /// </summary>
        List<TicketTemplate> mTickets = new List<TicketTemplate>();
        [Category("门票信息"), DisplayName("门票数据"), Description("门票数据")]
        [DataValue(true)]
        public List<TicketTemplate> Tickets
        {
            get
            {
                return mTickets;
            }
            set
            {
                mTickets = value;
            }
        }

        /// <summary>
        /// Returns the TicketDatas of the first template whose Type matches, or null when none
        /// does. Later templates of the same type are never reached.
        /// </summary>
        public List<TicketData> GetTicketDataWithType(ETicketType type)
        {
            foreach (var mTicket in mTickets)
            {
                if (mTicket.Type == type)
                {
                    return mTicket.TicketDatas;
                }
            }

            return null;
        }
#endregion
    }       
}
