/*
 * Defines the drop-table record looked up by a ushort id, plus small copyable value types that
 * item data embeds: random ranges, attribute triples, strengthening odds, affix odds, hide-mesh
 * flags, attribute lists and inherit costs. DropTemplate keeps weighted random drop lists,
 * including one per vocation, along with guaranteed drops, gold and RMB amounts with their odds,
 * experience and ExistPower. Its list setters and the NoDropValue setter keep derived weight
 * totals in step, and GetRandomDrops picks which list applies to a vocation. Each CopyFrom assigns
 * fields one by one, so lists end up shared by reference rather than duplicated.
 */
using System.Collections.Generic;
using System;
using CSUtility.Support;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Editor;
using CSUtility.Helper;
using Logic.Player;

namespace Logic.Item
{
    /// <summary>
    /// Drop record handled by DataTemplateManager under a ushort key, with property-grid attributes
    /// for editing. TotalDropValue always equals NoDropValue plus the DropValue weights of
    /// DropItems, as long as lists are replaced through the setters and mNoDropValue is written
    /// only through NoDropValue.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DataTemplate(".drop", null, ushort.MaxValue)]
    public class DropTemplate : Copyable, CSUtility.Data.IDataTemplateBase<ushort>
    {
        /// <summary>
        /// Resolved callback for OnDropItem. Only the OnDropItem setter fills it, and the
        /// mOnDropItem initializer bypasses that setter, so on a fresh instance it stays null until
        /// OnDropItem is assigned.
        /// </summary>
        public CSUtility.Helper.EventCallBack OnDropItemCB;

        /// <summary>
        /// Copies every stored property from another DropTemplate and always returns true. If
        /// srcData is not a DropTemplate, src is null and the first property read throws a
        /// NullReferenceException.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            DropTemplate src = srcData as DropTemplate;
            //DataTemplateBase
            this.Id = src.Id;
            this.Name = src.Name;
            this.Version = src.Version;
            this.IsDirty = src.IsDirty;
            // Goes through the OnDropItem setter, so OnDropItemCB is resolved again from the
            // copied Guid rather than copied across.
            this.OnDropItem = src.OnDropItem;

            this.ItemDropperId = src.ItemDropperId;
            this.ItemDropperName = src.ItemDropperName;
            this.LimiteRanDropVoc = src.LimiteRanDropVoc;
            this.DropTime = src.DropTime;
            // These list assignments share src's list objects, so later in-place edits on either
            // template show in both. The setters also recompute the totals. Example: this holds
            // NoDropValue 100 and src has NoDropValue 50 with weights 30 and 20. The DropItems
            // setter gives 100 + 50 = 150, then the NoDropValue setter adds 50 - 100, which leaves
            // 100 = 50 + 30 + 20.
            this.DropItems = src.DropItems;
            this.WarriorDropItems = src.WarriorDropItems;
            this.MagicDropItems = src.MagicDropItems;
            this.HunderDropItems = src.HunderDropItems;
            this.NoDropValue = src.NoDropValue;
            this.SureDropItems = src.SureDropItems;
            this.DropPrivateGold = src.DropPrivateGold;
            this.DropPrivateGoldOdds = src.DropPrivateGoldOdds;
            this.DropGold = src.DropGold;
            this.DropGoldOdds = src.DropGoldOdds;
            this.DropPrivateRmb = src.DropPrivateRmb;
            this.DropPrivateRmbOdds = src.DropPrivateRmbOdds;
            this.DropRmb = src.DropRmb;
            this.DropRmbOdds = src.DropRmbOdds;
            this.Experience = src.Experience;
            this.ExistPower = src.ExistPower;
            return true;
        }

        #region ID、名字
        [Browsable(false)]
        public UInt16 Id { get; set; }
        [Browsable(false)]
        public string Name { get; set; }
        [ReadOnly(true)]
        [DataValue("Version", true)]
        public UInt32 Version { get; set; }
        [Browsable(false)]
        public bool IsDirty { get; set; }
        #endregion

        #region 回掉函数
        
        
        /// <summary>
        /// Stores the Guid and at once asks EventCallBackManager for the FOnDropItem callee with
        /// that Guid, caching the result in OnDropItemCB. Guid.Empty is passed through to GetCallee
        /// like any other value.
        /// </summary>
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [Category("属性")]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(Logic.Item.FOnDropItem) })]
        [DisplayName("掉落物品时回调")]
        [DataValue("OnDropItem", true)]
        public Guid OnDropItem
        {
            get { return mOnDropItem; }
            set
            {
                mOnDropItem = value;
                OnDropItemCB = EventCallBackManager.Instance.GetCallee(typeof(Logic.Item.FOnDropItem), value, true);
            }
        }

        private Guid mOnDropItem = Guid.Empty;
        #endregion

        #region 基础属性
        [DataValue("ItemDropperId", true)]
        [DisplayName("1.物品掉落规则ID")]
        [Description("掉落规则ID")]
        [Category("1.基础属性")]
        public UInt16 ItemDropperId
        {
            get { return mItemDropperId; }
            set { mItemDropperId = value; }
        }
        private UInt16 mItemDropperId;

        [Category("1.基础属性")]
        [DisplayName("2.物品掉落规则名字")]
        [DataValue("ItemDropperName", true)]
        [Description("掉落规则名字")]
        public string ItemDropperName
        {
            get { return mItemDropperName; }
            set { mItemDropperName = value; }
        }
        private string mItemDropperName;

        [DataValue("LimiteRanDropVoc", true)]
        [DisplayName("1.随机掉落是否进行职业限制")]
        [Category("2.随机掉落属性")]
        public bool LimiteRanDropVoc
        {
            get { return mLimiteRanDropVoc; }
            set { mLimiteRanDropVoc = value; }
        }
        private bool mLimiteRanDropVoc;

        /// <summary>
        /// The DataValue name here is "DropTimes", while the property is DropTime.
        /// </summary>
        [Category("2.随机掉落属性")]
        [DataValue("DropTimes", true)]
        [DisplayName("1.随机掉落的次数")]
        public List<DropTimes> DropTime
        {
            get { return mDropTime; }
            set { mDropTime = value; }
        }
        private List<DropTimes> mDropTime = new List<DropTimes>();

        /// <summary>
        /// Weighted general drop list. The setter rebuilds TotalDropValue as mNoDropValue plus each
        /// element's DropValue. Example: NoDropValue 100 with weights 10 and 40 gives 150. Calling
        /// Add or Remove on the returned list leaves the total unchanged; only assigning a new list
        /// recomputes it.
        /// </summary>
        [Category("2.随机掉落属性")]
        [DataValue("DropItems", true)]
        [DisplayName("1.随机掉落的物品")]
        public List<DropElement> DropItems
        {
            get { return mDropItems; }
            set
            {
                mDropItems = value;
                TotalDropValue = mNoDropValue;
                foreach (var drop in mDropItems)
                {
                    TotalDropValue += drop.DropValue;
                }
            }
        }
        private List<DropElement> mDropItems = new List<DropElement>();

        /// <summary>
        /// The vocation lists below use the same pattern as DropItems, but their totals start from
        /// 0 and do not include NoDropValue. Example: weights 5, 15 and 30 give
        /// WarriorTotalDropValue 50.
        /// </summary>
        [DataValue("WarriorDropItems", true)]
        [DisplayName("1.战士随机掉落的物品")]
        [Category("2.随机掉落属性")]
        public List<DropElement> WarriorDropItems
        {
            get { return mWarriorDropItems; }
            set
            {
                mWarriorDropItems = value;
                WarriorTotalDropValue = 0;
                foreach (var drop in WarriorDropItems)
                {
                    WarriorTotalDropValue += drop.DropValue;
                }
            }
        }
        private List<DropElement> mWarriorDropItems = new List<DropElement>();
        [DataValue("MagicDropItems", true)]
        [DisplayName("1.法师随机掉落的物品")]
        [Category("2.随机掉落属性")]
        public List<DropElement> MagicDropItems
        {
            get { return mMagicDropItems; }
            set
            {
                mMagicDropItems = value;
                MagicTotalDropValue = 0;
                foreach (var drop in mMagicDropItems)
                {
                    MagicTotalDropValue += drop.DropValue;
                }
            }
        }
        private List<DropElement> mMagicDropItems = new List<DropElement>();
        [DataValue("HunderDropItems", true)]
        [DisplayName("1.弓箭手随机掉落的物品")]
        [Category("2.随机掉落属性")]
        public List<DropElement> HunderDropItems
        {
            get { return mHunderDropItems; }
            set
            {
                mHunderDropItems = value;
                HunderTotalDropValue = 0;
                foreach (var drop in mHunderDropItems)
                {
                    HunderTotalDropValue += drop.DropValue;
                }
            }
        }
        private List<DropElement> mHunderDropItems = new List<DropElement>();

        /// <summary>
        /// Derived totals kept by the setters above. They are public fields, so direct writes are
        /// possible and are not checked against the lists. The starting value of 100 matches the
        /// default mNoDropValue of 100 with an empty DropItems.
        /// </summary>
        public int TotalDropValue = 100;
        public int WarriorTotalDropValue = 0;
        public int MagicTotalDropValue = 0;
        public int HunderTotalDropValue = 0;

        /// <summary>
        /// Weight added to the general random total on top of the DropItems weights.
        /// </summary>
        [DataValue("NoDropValue", true)]
        [Category("2.随机掉落属性")]
        public int NoDropValue
        {
            get { return mNoDropValue; }
            set
            {
                // Shifts the total by the change instead of summing again, so it works before or
                // after DropItems is set. Example: total 150 with NoDropValue going from 100 to 60
                // gives 150 + (60 - 100) = 110.
                TotalDropValue += value - mNoDropValue;
                mNoDropValue = value;
            }
        }
        /// <summary>
        /// This field is public, and assigning it directly skips the TotalDropValue adjustment made
        /// by the property setter.
        /// </summary>
        public int mNoDropValue = 100;
        #endregion
        #region 一定掉落的物品
        /// <summary>
        /// Guaranteed drops, kept apart from the weighted lists and not counted in any total. The
        /// DataValue name is "mSureDropItems", which differs from the property name.
        /// </summary>
        [DisplayName("1.一定掉落的物品")]
        [Description("这里写一定会掉落的物品")]
        [Category("3.一定掉落属性")]
        [DataValue("mSureDropItems", true)]
        public List<DropElement> SureDropItems
        {
            get { return mSureDropItems; }
            set { mSureDropItems = value; }
        }
        private List<DropElement> mSureDropItems = new List<DropElement>();

        #endregion
        #region 掉落的金币属性
        /// <summary>
        /// The gold and RMB amounts and odds that follow are plain stored values. Nothing in this
        /// class reads them or relates an amount to its odds.
        /// </summary>
        [DataValue("DropPrivateGold", true)]
        [DisplayName("1.掉落私有金币数量")]
        [Category("3.掉落金币属性")]
        [Description("掉落金币属性")]
        public int DropPrivateGold
        {
            get { return mDropPrivateGold; }
            set { mDropPrivateGold = value; }
        }
        private int mDropPrivateGold;

        [Category("3.一定掉落属性")]
        [Description("这里写一定会掉落的物品")]
        [DisplayName("1.掉落私有金币几率")]
        [DataValue("DropPrivateGoldOdds", true)]
        public float DropPrivateGoldOdds
        {
            get { return mDropPrivateGoldOdds; }
            set { mDropPrivateGoldOdds = value; }
        }
        private float mDropPrivateGoldOdds;

        [DisplayName("1.掉落金币数量")]
        [Category("3.掉落金币属性")]
        [Description("掉落金币属性")]
        [DataValue("DropGold", true)]
        public int DropGold
        {
            get { return mDropGold; }
            set { mDropGold = value; }
        }
        private int mDropGold;


        [Category("3.一定掉落属性")]
        [Description("这里写一定会掉落的物品")]
        [DataValue("DropGoldOdds", true)]
        [DisplayName("1.掉落金币几率")]
        public float DropGoldOdds
        {
            get { return mDropGoldOdds; }
            set { mDropGoldOdds = value; }
        }
        private float mDropGoldOdds;
        #endregion
        #region 掉落RMB属性
        [DisplayName("1.掉落私有RMB数量")]
        [Description("掉落RMB属性")]
        [Category("3.掉落RMB属性")]
        [DataValue("DropPrivateRmb", true)]
        public int DropPrivateRmb
        {
            get { return mDropPrivateRmb; }
            set { mDropPrivateRmb = value; }
        }
        private int mDropPrivateRmb;

        [DataValue("DropPrivateRmbOdds", true)]
        [DisplayName("1.掉落私有RMB几率")]
        [Description("这里写一定会掉落的物品")]
        [Category("3.一定掉落属性")]
        public float DropPrivateRmbOdds
        {
            get { return mDropPrivateRmbOdds; }
            set { mDropPrivateRmbOdds = value; }
        }
        private float mDropPrivateRmbOdds;

        [Category("3.掉落RMB属性")]
        [Description("掉落RMB属性")]
        [DataValue("DropRmb", true)]
        [DisplayName("1.掉落RMB数量")]
        public int DropRmb
        {
            get { return mDropRmb; }
            set { mDropRmb = value; }
        }
        private int mDropRmb;


        [DataValue("DropRmbOdds", true)]
        [DisplayName("1.掉落RMB几率")]
        [Description("这里写一定会掉落的物品")]
        [Category("3.一定掉落属性")]
        public float DropRmbOdds
        {
            get { return mDropRmbOdds; }
            set { mDropRmbOdds = value; }
        }
        private float mDropRmbOdds;
        #endregion
        #region 其他属性
        [DisplayName("经验")]
        [Category("其他属性")]
        [DataValue("Experience", true)]
        public UInt32 Experience
        {
            get { return mExperience; }
            set { mExperience = value; }
        }
        private UInt32 mExperience;

        /// <summary>
        /// 当前物品掉落能提供的存在之力数量
        /// </summary>
        [Category("其他属性")]
        [DataValue("ExistPower", true)]
        [DisplayName("存在之力")]
        public UInt32 ExistPower
        {
            get { return mExistPower; }
            set { mExistPower = value; }
        }
        private UInt32 mExistPower;
        #endregion

        /// <summary>
        /// Fetches the shared template with the given id from the DataTemplateManager instance for
        /// DropTemplate and returns the result of GetDataTemplate unchanged.
        /// </summary>
        public static DropTemplate GetItemTemp(UInt16 id)
        {
            var data = CSUtility.Data.DataTemplateManager<UInt16, Logic.Item.DropTemplate>.Instance.GetDataTemplate(id, false);
            return data;
        }
        
        /// <summary>
        /// 根据职业获取掉落的物品
        /// </summary>
        /// <param name="voc">职业</param>
        /// <returns></returns>
        public List<Logic.Item.DropElement> GetRandomDrops(Vocation voc)
        {
            // Warrior, Hunter and Magic each get their own list. Any other Vocation value falls to
            // the general DropItems. The list returned is the live stored list, not a copy.
            switch (voc)
            {
                case Vocation.Warrior:
                    return WarriorDropItems;
                case Vocation.Hunter:
                    return HunderDropItems;
                case Vocation.Magic:
                    return MagicDropItems;
                default:
                    return DropItems;
            }
        }
    }
    /// <summary>
    /// 随机范围
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RandomRange : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RandomRange src = srcData as RandomRange;
            Min = src.Min;
            Max = src.Max;
            return true;
        }

        /// <summary>
        /// With the parameterless constructor, Min and Max both stay 0, and RandValue then returns
        /// 0.
        /// </summary>
        public RandomRange()
        {
            
        }

        /// <summary>
        /// Writes the backing fields directly. No check that min is at most max is made here or in
        /// the setters.
        /// </summary>
        public RandomRange(int min, int max)
        {
            mMin = min;
            mMax = max;
        }

        [DataValue("Min", true)]
        public int Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        private int mMin;

        [DataValue("Max", true)]
        public int Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        private int mMax;

        /// <summary>
        /// System.Random.Next(min, max) includes min and excludes max. Example: Min 3, Max 6 yields
        /// 3, 4 or 5. Equal bounds return Min, and Min greater than Max throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int RandValue(Random _rand)
        {
            return _rand.Next(mMin, mMax);
        }
    }

    /// <summary>
    /// Same range behavior as RandomRange, but with sbyte bounds. It has no constructor taking
    /// bounds, so values come through the properties or CopyFrom.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RandomRangeSbyte : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RandomRangeSbyte src = srcData as RandomRangeSbyte;
            Min = src.Min;
            Max = src.Max;
            return true;
        }

        [DataValue("Min", true)]
        public sbyte Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        private sbyte mMin;

        [DataValue("Max", true)]
        public sbyte Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        private sbyte mMax;

        /// <summary>
        /// The int returned by Next lies in [Min, Max), and both bounds fit in sbyte, so the cast
        /// cannot wrap. Example: Min -2, Max 2 yields -2, -1, 0 or 1.
        /// </summary>
        public sbyte RandValue(Random _rand)
        {
            return (sbyte)_rand.Next(mMin, mMax);
        }
        
    }


    /// <summary>
    /// Int16 version of the range, which follows the same rules as the sbyte one.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RandomRangeInt16 : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RandomRangeInt16 src = srcData as RandomRangeInt16;
            Min = src.Min;
            Max = src.Max;
            return true;
        }

        [DataValue("Min", true)]
        public Int16 Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        private Int16 mMin;

        [DataValue("Max", true)]
        public Int16 Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        private Int16 mMax;

        /// <summary>
        /// The result lies between two Int16 bounds, so the short cast keeps the value. Max itself
        /// is never returned.
        /// </summary>
        public Int16 RandValue(Random _rand)
        {
            return (short)_rand.Next(mMin, mMax);
        }
        
    }

    /// <summary>
    /// 随机范围
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RandomRangeInt32 : Copyable
    {
        /// <summary>
        /// Int32 range identical in behavior to RandomRange, minus the constructors.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RandomRangeInt32 src = srcData as RandomRangeInt32;
            Min = src.Min;
            Max = src.Max;
            return true;
        }

        [DataValue("Min", true)]
        public Int32 Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        private Int32 mMin;

        [DataValue("Max", true)]
        public Int32 Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        private Int32 mMax;

        public int RandValue(Random _rand)
        {
            return _rand.Next(mMin, mMax);
        }
    }

    /// <summary>
    /// Float range whose RandValue works in steps of 0.0001.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RandomRangeFloat : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RandomRangeFloat src = srcData as RandomRangeFloat;
            Min = src.Min;
            Max = src.Max;
            return true;
        }

        [DataValue("Min", true)]
        public float Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        private float mMin;

        [DataValue("Max", true)]
        public float Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        private float mMax;

        /// <summary>
        /// 通过随机数获取一个范围内的随机值，这里会把范围内的浮点变成10000倍之后随机取整，除以10000之后再返回
        /// </summary>
        /// <param name="_rand"></param>
        /// <returns></returns>
        public float RandValue(Random _rand)
        {
            // Each bound is multiplied by 10000 and truncated toward zero before Next. Example:
            // Min 0.5, Max 1.5 gives Next(5000, 15000), so the results run from 0.5 up to 1.4999,
            // and 1.5 is never returned. Precision finer than 0.0001 in the bounds is lost, and
            // bounds whose scaled value exceeds the int range do not convert reliably.
            return _rand.Next((int)(mMin * 10000f), (int)(mMax * 10000f)) * 0.0001f;
        }
    }

    /// <summary>
    /// Holds two Int32 attributes and one float attribute. CopyFrom copies all three.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemAtttrabuteint2Float : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ItemAtttrabuteint2Float src = srcData as ItemAtttrabuteint2Float;
            ItemAttribute1 = src.ItemAttribute1;
            ItemAttribute2 = src.ItemAttribute2;
            ItemAttribute3 = src.ItemAttribute3;
            return true;
        }

        [DataValue("ItemAttribute1", true)]
        public Int32 ItemAttribute1
        {
            get { return mItemAttribute1; }
            set { mItemAttribute1 = value; }
        }
        private Int32 mItemAttribute1;

        [DataValue("ItemAttribute2", true)]
        public Int32 ItemAttribute2
        {
            get { return mItemAttribute2; }
            set { mItemAttribute2 = value; }
        }
        private Int32 mItemAttribute2;

        [DataValue("ItemAttribute3", true)]
        public float ItemAttribute3
        {
            get { return mItemAttribute3; }
            set { mItemAttribute3 = value; }
        }
        private float mItemAttribute3;
    }

    /// <summary>
    /// Pairs an sbyte IntensifyGrade with a float IntensifyOdds. Nothing here relates the two
    /// values.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemIntensifySbytefloat : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ItemIntensifySbytefloat src = srcData as ItemIntensifySbytefloat;
            IntensifyGrade = src.IntensifyGrade;
            IntensifyOdds = src.IntensifyOdds;
            return true;
        }

        [DataValue("IntensifyGrade", true)]
        public SByte IntensifyGrade
        {
            get { return mIntensifyGrade; }
            set { mIntensifyGrade = value; }
        }
        private SByte mIntensifyGrade;

        [DataValue("IntensifyOdds", true)]
        public float IntensifyOdds
        {
            get { return mIntensifyOdds; }
            set { mIntensifyOdds = value; }
        }
        private float mIntensifyOdds;
    }
    
    /// <summary>
    /// Holds an affix id, a UInt16 odds value and a list of UInt16 index ids.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AffixLevelLayerOdds : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            AffixLevelLayerOdds src = srcData as AffixLevelLayerOdds;
            // AffixId and AffixOdds are value copies, while the IndexId assignment below shares
            // src's list object.
            AffixId = src.AffixId;
            AffixOdds = src.AffixOdds;
            IndexId = src.IndexId;
            return true;
        }

        [DataValue("AffixId", true)]
        public UInt16 AffixId
        {
            get { return mAffixId; }
            set { mAffixId = value; }
        }
        private UInt16 mAffixId;

        [DataValue("AffixOdds", true)]
        public UInt16 AffixOdds
        {
            get { return mAffixOdds; }
            set { mAffixOdds = value; }
        }
        private UInt16 mAffixOdds;

        [DataValue("IndexId", true)]
        public List<UInt16> IndexId
        {
            get { return mIndexId; }
            set { mIndexId = value; }
        }
        /// <summary>
        /// Starts as an empty list, so a freshly built instance never returns null here unless null
        /// is assigned.
        /// </summary>
        private List<UInt16> mIndexId = new List<ushort>();
    }

    /// <summary>
    /// Holds a UInt16 Number with a UInt32 MoneyValue. CopyFrom copies both.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NumUInt16UInt32 : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            NumUInt16UInt32 src = srcData as NumUInt16UInt32;
            Number = src.Number;
            MoneyValue = src.MoneyValue;
            return true;
        }

        [DataValue("Number", true)]
        public UInt16 Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }
        private UInt16 mNumber;

        [DataValue("MoneyValue", true)]
        public UInt32 MoneyValue
        {
            get { return mMoneyValue; }
            set { mMoneyValue = value; }
        }
        private UInt32 mMoneyValue;
    }
    /// <summary>
    /// Combines a hide flag with an ERoleHidePos position and a RoleSex. All three are value types,
    /// so CopyFrom duplicates them fully.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class HideMeshInfo : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            HideMeshInfo src = srcData as HideMeshInfo;
            BoolHide = src.BoolHide;
            MeshPos = src.MeshPos;
            ERoleSex = src.ERoleSex;
            return true;
        }

        [DataValue("BoolHide", true)]
        public bool BoolHide
        {
            get { return mBoolHide; }
            set { mBoolHide = value; }
        }
        bool mBoolHide;

        [DataValue("MeshPos", true)]
        public ERoleHidePos MeshPos
        {
            get { return mMeshPos; }
            set { mMeshPos = value; }
        }
        ERoleHidePos mMeshPos;

        [DataValue("ERoleSex", true)]
        public RoleSex ERoleSex
        {
            get { return mERoleSex; }
            set { mERoleSex = value; }
        }
        RoleSex mERoleSex;
    }

    /// <summary>
    /// Wraps a list of IntensifyAtt entries shown in the editor under its own category.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AttributeAddition : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            AttributeAddition src = srcData as AttributeAddition;
            // Shares the source list rather than copying its elements, so edits to entries or
            // membership affect both objects.
            IntensifyAttributes = src.IntensifyAttributes;
            return true;
        }

        List<IntensifyAtt> mIntensifyAttributes = new List<IntensifyAtt>();
        [Category("物品强化属性")]
        [DisplayName("物品强化属性")]
        [Description("物品强化属性")]
        [DataValue("IntensifyAttributes", true)]
        public List<IntensifyAtt> IntensifyAttributes
        {
            get { return mIntensifyAttributes; }
            set { mIntensifyAttributes = value; }
        }
    }

    /// <summary>
    /// One AffixAttribute key paired with an int value. Both are values, so copies are independent.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntensifyAtt : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            IntensifyAtt src = srcData as IntensifyAtt;
            Attribute = src.Attribute;
            AttValue = src.AttValue;
            return true;
        }

        [DataValue("Attribute", true)]
        public AffixAttribute Attribute
        {
            get { return this.mAttribute; }
            set { mAttribute = value; }
        }
        AffixAttribute mAttribute;

        [DataValue("AttValue", true)]
        public int AttValue
        {
            get { return this.mAttValue; }
            set { mAttValue = value; }
        }
        int mAttValue;
    }

    /// <summary>
    /// Stores an inherit stone count as a signed int and a gold cost as UInt32. Nothing in this
    /// class validates either value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemInheritInfo : Copyable
    {
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ItemInheritInfo src = srcData as ItemInheritInfo;
            InheritStoneNum = src.InheritStoneNum;
            NeedGold = src.NeedGold;

            return true;
        }

        [DataValue("InheritStoneNum", true)]
        [DisplayName("传承水晶数量")]
        public int InheritStoneNum
        {
            get { return this.mInheritStoneNum; }
            set { this.mInheritStoneNum = value; }
        }
        int mInheritStoneNum;

        [DataValue("NeedGold", true)]
        [DisplayName("所需金币")]
        public UInt32 NeedGold
        {
            get { return this.mNeedGold; }
            set { this.mNeedGold = value; }
        }
        UInt32 mNeedGold;
    }

}
