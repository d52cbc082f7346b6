/*
 * Defines game-data records for items: random value ranges, intensify step costs, inherit costs,
 * attribute bonuses, affix and gem entries, and mesh-hiding flags. Each class pairs private fields
 * with public properties tagged by DataValue, and every class except ItemTypeName carries
 * ExpandableObjectConverter, so a PropertyGrid shows it as a nested, expandable row labeled and
 * grouped by its DisplayName, Description and Category attributes. Only the RandomRange family has
 * logic: each RandValue draws from a System.Random the caller passes in, so results depend on that
 * shared generator's seed and call order. The three list properties start as empty lists, so
 * readers need no null check unless a setter replaces the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;

namespace GameData.Item
{
    /// <summary>
    /// Integer range whose RandValue treats Min as inclusive and Max as exclusive. It is the only
    /// range class with a constructor that takes both bounds.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RandomRange : Copyable
    {
        /// <summary>
        /// Under the parameterless constructor both bounds stay 0, and RandValue then returns 0,
        /// because Random.Next(0, 0) returns its lower bound.
        /// </summary>
        private int mMin;
        private int mMax;
         public RandomRange() { }

         /// <summary>
         /// Stores the bounds as given without checking that min &lt;= max; a reversed pair only
         /// fails later, when RandValue passes it to Random.Next.
         /// </summary>
         public RandomRange( int min , int max)
        {
            mMin = min;
            mMax = max;
        }
        /// <summary>
        /// The string given to DataValue is a literal separate from the property name; renaming the
        /// property does not change it.
        /// </summary>
        [DataValue("Min", true)]
        public int Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        [DataValue("Max", true)]
        public int Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        /// <summary>
        /// Random.Next(min, max) excludes max, so Min 3 and Max 7 yield 3, 4, 5 or 6. Equal bounds
        /// return Min, and Min greater than Max makes Next throw ArgumentOutOfRangeException.
        /// </summary>
        public int RandValue(System.Random _rand)
        {
            return _rand.Next((int)Min,(int)Max);
        }
    }

    /// <summary>
    /// Signed-byte range with the same sampling rule as RandomRange, but no bounds constructor, so
    /// both bounds start at 0 until set.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RandomRangeSbyte : Copyable
    {
        private sbyte mMin;
        private sbyte mMax;
        [DataValue("Min", true)]
        public sbyte Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        [DataValue("Max", true)]
        public sbyte Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        /// <summary>
        /// Bounds widen to int for Random.Next, and the result lies in [Min, Max), so the cast back
        /// to sbyte stays in range. For example, Min -5 and Max 5 give -5 through 4, and Max 127
        /// can never itself be drawn.
        /// </summary>
        public sbyte RandValue(System.Random _rand)
        {
            return (sbyte)_rand.Next((int)Min, (int)Max);
        }
    }

    /// <summary>
    /// 16-bit range with the same sampling rule and zero defaults as the other typed ranges.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RandomRangeInt16 : Copyable
    {
        private Int16 mMin;
        private Int16 mMax;
        [DataValue("Min", true)]
        public Int16 Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        [DataValue("Max", true)]
        public Int16 Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        /// <summary>
        /// Each result is below Max, so the narrowing cast cannot overflow; the flip side is that
        /// Int16.MaxValue is unreachable, because Max is excluded.
        /// </summary>
        public Int16 RandValue(System.Random _rand)
        {
            return (Int16)_rand.Next((int)Min, (int)Max);
        }
    }

    /// <summary>
    /// Behaves exactly like RandomRange, except that it lacks the two-argument constructor.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RandomRangeInt32 : Copyable
    {
        private int mMin;
        private int mMax;
        [DataValue("Min", true)]
        public int Min
        {
            get { return mMin; }
            set { mMin = value; }
        }
        [DataValue("Max", true)]
        public int Max
        {
            get { return mMax; }
            set { mMax = value; }
        }
        /// <summary>
        /// Max is excluded here too, so int.MaxValue can never be returned; Min above Max throws
        /// from Random.Next.
        /// </summary>
        public int RandValue(System.Random _rand)
        {
            return _rand.Next((int)Min, (int)Max);
        }
    }

    /// <summary>
    /// Float range sampled on a fixed grid of 0.0001 steps instead of continuously.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RandomRangeFloat : Copyable
    {
        private float mMin;
        private float mMax;
        [DataValue("Min", true)]
        public float Min
        {
            get { return mMin; }
            set { mMin = value;}
        }
        [DataValue("Max", true)]
        public float Max
        {
            get { return mMax; }
            set { mMax = value;}
        }
        /// <summary>
        /// Both bounds are multiplied by 10000 and truncated toward zero, an integer is drawn with
        /// the upper end excluded, and the result is scaled back. With Min 0.5 and Max 1.5 the draw
        /// is Next(5000, 15000), so results run from 0.5 up to about 1.4999 and never reach 1.5.
        /// Digits past the fourth decimal are dropped, bounds less than 0.0001 apart can truncate
        /// to the same integer and return it, and scaled bounds outside the int range give an
        /// unspecified conversion result.
        /// </summary>
        public float RandValue(System.Random _rand)
        {
            // Multiplying by 0.0001f is not exact in binary floating point, so results are close
            // to multiples of 0.0001 rather than exact ones.
            return (float)_rand.Next((int)(Min * 10000), (int)(Max * 10000)) * 0.0001f;
        }
    }

    /// <summary>
    /// Plain holder for two int values and one float value. Nothing in the class gives the slots a
    /// meaning or constrains them.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemAtttrabuteint2Float : Copyable
    {
        private int mItemAttribute1;
        private int mItemAttribute2;
        private float mItemAttribute3;
        [DataValue("ItemAttribute1", true)]
        public int ItemAttribute1
        {
            get { return mItemAttribute1; }
            set { mItemAttribute1 = value; }
        }
        [DataValue("ItemAttribute2", true)]
        public int ItemAttribute2
        {
            get { return mItemAttribute2; }
            set { mItemAttribute2 = value; }
        }
        [DataValue("ItemAttribute3", true)]
        public float ItemAttribute3
        {
            get { return mItemAttribute3; }
            set { mItemAttribute3 = value; }
        }
    }

    /// <summary>
    /// Pairs an intensify grade with its odds. Neither value is range-checked: the sbyte grade may
    /// be negative, and the odds can be any float, with no fixed scale.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemIntensifySbytefloat : Copyable
    {
        private sbyte mIntensifyGrade;
        private float mIntensifyOdds;
        [DataValue("IntensifyGrade", true)]
        public sbyte IntensifyGrade
        {
            get { return mIntensifyGrade; }
            set { mIntensifyGrade = value; }
        }
        [DataValue("IntensifyOdds", true)]
        public float IntensifyOdds
        {
            get { return mIntensifyOdds; }
            set { mIntensifyOdds = value; }
        }
    }

    /// <summary>
    /// Affix entry with an id, an odds value and a list of index ids; the id and odds are ushort,
    /// so each lies between 0 and 65535.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class AffixLevelLayerOdds : Copyable
    {
        private ushort mAffixId;
        [DataValue("AffixId", true)]
        public ushort AffixId
        {
            get { return mAffixId; }
            set { mAffixId = value; }
        }
        private ushort mAffixOdds;
        [DataValue("AffixOdds", true)]
        public ushort AffixOdds
        {
            get { return mAffixOdds; }
            set { mAffixOdds = value; }
        }
        /// <summary>
        /// Starts as an empty list. The setter stores whatever reference it receives, including
        /// null, so after assignment the caller and this object share one list.
        /// </summary>
        private List<ushort> mIndexId = new List<ushort>(); 
        [DataValue("IndexId", true)]
        public List<ushort> IndexId
        {
            get { return mIndexId;}
            set { mIndexId = value;}
        }
    }

    /// <summary>
    /// Pairs a 16-bit count with a 32-bit money value; both are unsigned, so neither can hold a
    /// negative amount.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class NumUInt16UInt32 : Copyable
    {
        ushort mNumber;
        uint mMoneyValue;
        [DataValue("Number", true)]
        public ushort Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        [DataValue("MoneyValue", true)]
        public uint MoneyValue
        {
            get { return mMoneyValue; }
            set { mMoneyValue = value; }
        }
    }

    /// <summary>
    /// Groups a hide flag with a mesh position and a sex; the class stores the three together and
    /// does not validate the combination.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HideMeshInfo : Copyable
    {
        bool mBoolHide;
        ERoleHidePos mMeshPos;
        RoleSex mERoleSex;
        [DataValue("BoolHide", true)]
        public bool BoolHide
        {
            get { return mBoolHide; }
            set { mBoolHide = value; }
        }
        [DataValue("MeshPos", true)]
        public ERoleHidePos MeshPos
        {
            get { return mMeshPos; }
            set { mMeshPos = value; }
        }
        [DataValue("ERoleSex", true)]
        public RoleSex ERoleSex
        {
            get { return mERoleSex; }
            set { mERoleSex = value; }
        }
    }

    /// <summary>
    /// The only class in this file with neither Copyable nor the expandable converter; it wraps a
    /// single name string.
    /// </summary>
    public class ItemTypeName
    {
        /// <summary>
        /// Defaults to an empty string, so ToString on a fresh instance returns "" rather than
        /// null; assigning null through the setter makes ToString return null.
        /// </summary>
        private string mTypeName = "";
        /// <summary>
        /// DisplayName sets the label a PropertyGrid shows for this row; Description and Category
        /// are given empty strings.
        /// </summary>
        [DataValue("TypeName", true)]
        [DisplayName("名称")]
        [Description("")]
        [Category("")]
        public string TypeName
        {
            set { mTypeName = value; }
            get { return mTypeName; }
        }

        /// <summary>
        /// Returning the name makes the object display as that name wherever it is turned into
        /// text, such as list items or a PropertyGrid cell.
        /// </summary>
        public override string ToString()
        {
            return TypeName;
        }
    }

    /// <summary>
    /// Groups a quality value with a list of intensify steps. Like ItemIntensifyInfo, it does not
    /// derive from Copyable.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemQualityInfo
    {
        ItemQuality mQuality;
        [DataValue("Quality", true)]
        [DisplayName("品质")]
        public ItemQuality Quality
        {
            set { mQuality = value; }
            get { return mQuality; }
        }

        /// <summary>
        /// The field is spelled marrIntensify, while the property and its DataValue string are
        /// spelled arrIntemsify. The list starts empty, and the setter keeps the caller's reference
        /// rather than copying it.
        /// </summary>
        List<ItemIntensifyInfo> marrIntensify = new List<ItemIntensifyInfo>();
        [DataValue("arrIntemsify", true)]
        [DisplayName("等级属性")]
        public List<ItemIntensifyInfo> arrIntemsify
        {
            set { marrIntensify = value; }
            get { return marrIntensify; }
        }
    }

    /// <summary>
    /// One intensify step: a gold cost, a stone id and stone count, a success rate, the luck gained
    /// on failure, the luck cap, and the levels lost on failure. No property validates its value,
    /// and the rate is a raw float whose scale this class does not fix.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemIntensifyInfo
    {
        private uint mBindGold;
        [DataValue("BindGold", true)]
        [DisplayName("所需金币")]
        public uint BindGold
        {
            set { this.mBindGold = value; }
            get { return mBindGold; }
        }
        private ushort mIntensifyStoneId;
        [DataValue("IntensifyStoneId", true)]
        [DisplayName("钻石Id")]
        public ushort IntensifyStoneId
        {
            set { this.mIntensifyStoneId = value; }
            get { return mIntensifyStoneId; }
        }
        /// <summary>
        /// Signed, unlike the unsigned gold cost, so the type alone does not rule out a negative
        /// stone count.
        /// </summary>
        private int mIntensifyStoneNum;
        [DataValue("IntensifyStoneNum", true)]
        [DisplayName("所需钻石数量")]
        public int IntensifyStoneNum
        {
            set { this.mIntensifyStoneNum = value; }
            get { return mIntensifyStoneNum; }
        }
        private float mIntensifyRate;
        [DataValue("IntensifyRate", true)]
        [DisplayName("强化成功率")]
        public float IntensifyRate
        {
            set { this.mIntensifyRate = value; }
            get { return mIntensifyRate; }
        }
        /// <summary>
        /// Luck per failure and the luck cap are both ushort, so each tops out at 65535; this class
        /// does not keep IntensifyLuck at or below IntensifyLuckMax.
        /// </summary>
        private ushort mIntensifyLuck;
        [DataValue("IntensifyLuck", true)]
        [DisplayName("失败获得祝福值")]
        public ushort IntensifyLuck
        {
            set { this.mIntensifyLuck = value; }
            get { return mIntensifyLuck; }
        }
        private ushort mIntensifyLuckMax;
        [DataValue("IntensifyLuckMax", true)]
        [DisplayName("祝福最大值")]
        public ushort IntensifyLuckMax
        {
            set { this.mIntensifyLuckMax = value; }
            get { return mIntensifyLuckMax; }
        }
        /// <summary>
        /// An sbyte, so the stored drop ranges from -128 to 127. The DataValue string keeps the
        /// property's spelling, "ReduceLevle".
        /// </summary>
        private sbyte mReduceLevle;
        [DataValue("ReduceLevle", true)]
        [DisplayName("强化失败减少等级")]
        public sbyte ReduceLevle
        {
            set { this.mReduceLevle = value; }
            get { return mReduceLevle; }
        }

    }
    /// <summary>
    /// Wraps the list of attribute bonuses that intensifying adds. DisplayName, Description and
    /// Category all carry the same text, so the list appears alone in its own PropertyGrid group.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class AttributeAddition : Copyable
    {
        /// <summary>
        /// Starts empty rather than null; the setter keeps the caller's list reference.
        /// </summary>
        private List<IntensifyAtt> mIntensifyAttributes = new List<IntensifyAtt>();
        [DataValue("IntensifyAttributes", true)]
        [DisplayName("物品强化属性")]
        [Description("物品强化属性")]
        [Category("物品强化属性")]
        public List<IntensifyAtt> IntensifyAttributes
        {
            set { this.mIntensifyAttributes = value; }
            get { return mIntensifyAttributes; }
        }
    }

    /// <summary>
    /// One bonus: an affix attribute and an amount. The amount is a signed int, so negative values
    /// can be stored, unlike the unsigned gem amount in GemValue.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class IntensifyAtt : Copyable
    {
        AffixAttribute mAttribute;
        [DataValue("Attribute", true)]
        public AffixAttribute Attribute
        {
            set { this.mAttribute = value; }
            get { return mAttribute; }
        }
        int mAttValue;
        [DataValue("AttValue", true)]
        public int AttValue
        {
            set { this.mAttValue = value; }
            get { return mAttValue; }
        }
    }
    /// <summary>
    /// Cost of an inherit operation: a signed crystal count and an unsigned gold amount, stored
    /// without checks.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class ItemInheritInfo : Copyable
    {
        int mInheritStoneNum;
        [DataValue("InheritStoneNum", true)]
        [DisplayName("传承水晶数量")]
        public int InheritStoneNum
        {
            set { this.mInheritStoneNum = value; }
            get { return mInheritStoneNum; }
        }
        uint mNeedGold;
        [DataValue("NeedGold", true)]
        [DisplayName("所需金币")]
        public uint NeedGold
        {
            set { this.mNeedGold = value; }
            get { return mNeedGold; }
        }
    }

    /// <summary>
    /// 强化表格数据结构
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class IntensifyChainInfo : Copyable
    {
        /// <summary>
        /// Three EBagInfo values name the chained equipment and the two pieces it requires; nothing
        /// here checks that they differ or are set.
        /// </summary>
        private EBagInfo mChainEquip;
        [DataValue("ChainEquip", true)]
        public EBagInfo ChainEquip
        {
            set { this.mChainEquip = value; }
            get { return mChainEquip; }
        }

        private EBagInfo mNeedEquip1;
        [DataValue("NeedEquip1", true)]
        public EBagInfo NeedEquip1
        {
            set { this.mNeedEquip1 = value; }
            get { return mNeedEquip1; }
        }

        private EBagInfo mNeedEquip2;
        [DataValue("NeedEquip2", true)]
        public EBagInfo NeedEquip2
        {
            set { this.mNeedEquip2 = value; }
            get { return mNeedEquip2; }
        }

        /// <summary>
        /// 武器对应等级
        /// </summary>
        private ushort mNeedLevel;
        /// <summary>
        /// A ushort, so the required level cannot be negative and caps at 65535.
        /// </summary>
        [DataValue("NeedLevel", true)]
        public ushort NeedLevel
        {
            set { this.mNeedLevel = value; }
            get { return mNeedLevel; }
        }

        /// <summary>
        /// 恢复气血
        /// </summary> 
        private int mChainRecoverHP;
        /// <summary>
        /// Every stat from here to the end of the class is a signed int with the same Category, so
        /// a PropertyGrid lists all of them in one group. No property clamps or scales its value.
        /// </summary>
        [DataValue("ChainRecoverHP", true)]
        [DisplayName("恢复血量")]
        [Description("恢复血量")]
        [Category("基础属性")]
        public int ChainRecoverHP
        {
            set { this.mChainRecoverHP = value; }
            get { return mChainRecoverHP; }
        }

        /// <summary>
        /// 恢复魔法
        /// </summary>
        private int mChainRecoverMp;
        [DataValue("ChainRecoverMp", true)]
        [DisplayName("恢复魔量")]
        [Description("恢复魔量")]
        [Category("基础属性")]
        public int ChainRecoverMp
        {
            set { this.mChainRecoverMp = value; }
            get { return mChainRecoverMp; }
        }

        /// <summary>
        /// 攻击速度
        /// </summary>
        private int mChainAttrackSpeed;
        [DataValue("ChainAttrackSpeed", true)]
        [DisplayName("攻击速度")]
        [Description("攻击速度")]
        [Category("基础属性")]
        public int ChainAttrackSpeed
        {
            set { this.mChainAttrackSpeed = value; }
            get { return mChainAttrackSpeed; }
        }

        /// <summary>
        /// 物理攻击最小值
        /// </summary>
        private int mChainPhysicsAttrackMin;
        /// <summary>
        /// Minimum and maximum physical attack are independent fields; nothing enforces that the
        /// minimum stays at or below the maximum.
        /// </summary>
        [DataValue("ChainPhysicsAttrackMin", true)]
        [DisplayName("物理min攻击")]
        [Description("物理min攻击")]
        [Category("基础属性")]
        public int ChainPhysicsAttrackMin
        {
            set { this.mChainPhysicsAttrackMin = value; }
            get { return mChainPhysicsAttrackMin; }
        }

        /// <summary>
        /// 物理攻击最大值
        /// </summary>
        private int mChainPhysicsAttrackMax;
        [DataValue("ChainPhysicsAttrackMax", true)]
        [DisplayName("物理Max攻击")]
        [Description("物理max攻击")]
        [Category("基础属性")]
        public int ChainPhysicsAttrackMax
        {
            set { this.mChainPhysicsAttrackMax = value; }
            get { return mChainPhysicsAttrackMax; }
        }

        /// <summary>
        /// 暗影属性攻击
        /// </summary>
        private int mChainShadowAttrack;
        /// <summary>
        /// This DataValue string is "ChainShadowsAttrack", with an extra s that the property name
        /// lacks. The poison, holy, fire, wind, ice and thunder attack strings below follow the
        /// same pattern, so the string cannot be derived from the property name.
        /// </summary>
        [DataValue("ChainShadowsAttrack", true)]
        [DisplayName("暗影攻击")]
        [Description("暗影攻击")]
        [Category("基础属性")]
        public int ChainShadowAttrack
        {
            set { this.mChainShadowAttrack = value; }
            get { return mChainShadowAttrack; }
        }

        /// <summary>
        /// 毒属性攻击
        /// </summary>
        private int mChainPoisonAttrack;
        [DataValue("ChainPoisonsAttrack", true)]
        [DisplayName("毒素攻击")]
        [Description("毒素攻击")]
        [Category("基础属性")]
        public int ChainPoisonAttrack
        {
            set { this.mChainPoisonAttrack = value; }
            get { return mChainPoisonAttrack; }
        }

        /// <summary>
        /// 神圣属性攻击
        /// </summary>
        private int mChainHolyAttrack;
        [DataValue("ChainHolysAttrack", true)]
        [DisplayName("神圣攻击")]
        [Description("神圣攻击")]
        [Category("基础属性")]
        public int ChainHolyAttrack
        {
            set { this.mChainHolyAttrack = value; }
            get { return mChainHolyAttrack; }
        }

        /// <summary>
        /// 火属性攻击
        /// </summary>
        private int mChainFireElementAttrack;
        [DataValue("ChainFireElementsAttrack", true)]
        [DisplayName("火属性攻击")]
        [Description("火属性攻击")]
        [Category("基础属性")]
        public int ChainFireElementAttrack
        {
            set { this.mChainFireElementAttrack = value; }
            get { return mChainFireElementAttrack; }
        }

        /// <summary>
        /// 风属性攻击
        /// </summary>
        private int mChainWindElementAttrack;
        [DataValue("ChainWindElementsAttrack", true)]
        [DisplayName("风属性攻击")]
        [Description("风属性攻击")]
        [Category("基础属性")]
        public int ChainWindElementAttrack
        {
            set { this.mChainWindElementAttrack = value; }
            get { return mChainWindElementAttrack; }
        }

        /// <summary>
        /// 冰属性攻击
        /// </summary>
        private int mChainIceElementAttrack;
        [DataValue("ChainIceElementsAttrack", true)]
        [DisplayName("水属性攻击")]
        [Description("水属性攻击")]
        [Category("基础属性")]
        public int ChainIceElementAttrack
        {
            set { this.mChainIceElementAttrack = value; }
            get { return mChainIceElementAttrack; }
        }

        /// <summary>
        /// 雷属性攻击
        /// </summary>
        private int mChainThurderElementAttrack;
        [DataValue("ChainThurderElementsAttrack", true)]
        [DisplayName("雷属性攻击")]
        [Description("雷属性攻击")]
        [Category("基础属性")]
        public int ChainThurderElementAttrack
        {
            set { this.mChainThurderElementAttrack = value; }
            get { return mChainThurderElementAttrack; }
        }

        /// <summary>
        /// 物理防御
        /// </summary>
        private int mChainPhysicsDefend;
        /// <summary>
        /// The defence block mirrors the attack block: one physical value and six element values.
        /// Unlike the attack strings, each defence DataValue string equals its property name.
        /// </summary>
        [DataValue("ChainPhysicsDefend", true)]
        [DisplayName("物理防御")]
        [Description("物理防御")]
        [Category("基础属性")]
        public int ChainPhysicsDefend
        {
            set { this.mChainPhysicsDefend = value; }
            get { return mChainPhysicsDefend; }
        }

        /// <summary>
        /// 暗影属性防御
        /// </summary>
        private int mChainShadowDefend;
        [DataValue("ChainShadowDefend", true)]
        [DisplayName("暗影防御")]
        [Description("暗影防御")]
        [Category("基础属性")]
        public int ChainShadowDefend
        {
            set { this.mChainShadowDefend = value; }
            get { return mChainShadowDefend; }
        }

        /// <summary>
        /// 毒属性防御
        /// </summary>
        private int mChainPoisonDefend;
        [DataValue("ChainPoisonDefend", true)]
        [DisplayName("毒素防御")]
        [Description("毒素防御")]
        [Category("基础属性")]
        public int ChainPoisonDefend
        {
            set { this.mChainPoisonDefend = value; }
            get { return mChainPoisonDefend; }
        }

        /// <summary>
        /// 神圣属性防御
        /// </summary>
        private int mChainHolyDefend;
        [DataValue("ChainHolyDefend", true)]
        [DisplayName("神圣防御")]
        [Description("神圣防御")]
        [Category("基础属性")]
        public int ChainHolyDefend
        {
            set { this.mChainHolyDefend = value; }
            get { return mChainHolyDefend; }
        }

        /// <summary>
        /// 火属性防御
        /// </summary>
        private int mChainFireElementDefend;
        [DataValue("ChainFireElementDefend", true)]
        [DisplayName("火属性防御")]
        [Description("火属性防御")]
        [Category("基础属性")]
        public int ChainFireElementDefend
        {
            set { this.mChainFireElementDefend = value; }
            get { return mChainFireElementDefend; }
        }

        /// <summary>
        /// 风属性防御
        /// </summary>
        private int mChainWindElementDefend;
        [DataValue("ChainWindElementDefend", true)]
        [DisplayName("风属性防御")]
        [Description("风属性防御")]
        [Category("基础属性")]
        public int ChainWindElementDefend
        {
            set { this.mChainWindElementDefend = value; }
            get { return mChainWindElementDefend; }
        }

        /// <summary>
        /// 冰属性防御
        /// </summary>
        private int mChainIceElementDefend;
        [DataValue("ChainIceElementDefend", true)]
        [DisplayName("水属性防御")]
        [Description("水属性防御")]
        [Category("基础属性")]
        public int ChainIceElementDefend
        {
            set { this.mChainIceElementDefend = value; }
            get { return mChainIceElementDefend; }
        }

        /// <summary>
        /// 雷属性防御
        /// </summary>
        private int mChainThurderElementDefend;
        [DataValue("ChainThurderElementDefend", true)]
        [DisplayName("雷属性防御")]
        [Description("雷属性防御")]
        [Category("基础属性")]
        public int ChainThurderElementDefend
        {
            set { this.mChainThurderElementDefend = value; }
            get { return mChainThurderElementDefend; }
        }

        /// <summary>
        /// 气血上限
        /// </summary>
        private int mChainBloodUp;
        /// <summary>
        /// The HP and MP caps and the combat ratings after them (hit, dodge, critical, parry,
        /// block, true damage, critical resistance) are flat ints, and this class applies no
        /// percentage or scaling to them.
        /// </summary>
        [DataValue("ChainBloodUp", true)]
        [DisplayName("此的气血上限")]
        [Description("此的气血上限")]
        [Category("基础属性")]
        public int ChainBloodUp
        {
            set { this.mChainBloodUp = value; }
            get { return mChainBloodUp; }
        }

        /// <summary>
        /// 魔法上限
        /// </summary>
        private int mChainMagicUp;
        [DataValue("ChainMagicUp", true)]
        [DisplayName("此的魔法上限")]
        [Description("此的魔法上限")]
        [Category("基础属性")]
        public int ChainMagicUp
        {
            set { this.mChainMagicUp = value; }
            get { return mChainMagicUp; }
        }

        /// <summary>
        /// 命中
        /// </summary>
        private int mChainShotValue;
        [DataValue("ChainShotValue", true)]
        [DisplayName("的命中")]
        [Description("的命中")]
        [Category("基础属性")]
        public int ChainShotValue
        {
            set { this.mChainShotValue = value; }
            get { return mChainShotValue; }
        }

        /// <summary>
        /// 闪避
        /// </summary>
        private int mChainDodgeValue;
        [DataValue("ChainDodgeValue", true)]
        [DisplayName("的闪避")]
        [Description("的闪避")]
        [Category("基础属性")]
        public int ChainDodgeValue
        {
            set { this.mChainDodgeValue = value; }
            get { return mChainDodgeValue; }
        }

        /// <summary>
        /// 暴击
        /// </summary>
        private int mChainCriticalValue;
        [DataValue("ChainCriticalValue", true)]
        [DisplayName("的暴击")]
        [Description("的暴击")]
        [Category("基础属性")]
        public int ChainCriticalValue
        {
            set { this.mChainCriticalValue = value; }
            get { return mChainCriticalValue; }
        }

        /// <summary>
        /// 格挡
        /// </summary>
        private int mChainParryValue;
        [DataValue("ChainParryValue", true)]
        [DisplayName("的格挡")]
        [Description("的格挡")]
        [Category("基础属性")]
        public int ChainParryValue
        {
            set { this.mChainParryValue = value; }
            get { return mChainParryValue; }
        }

        /// <summary>
        /// 招架
        /// </summary>
        private int mChainBlockValue;
        [DataValue("ChainBlockValue", true)]
        [DisplayName("的招架")]
        [Description("的招架")]
        [Category("基础属性")]
        public int ChainBlockValue
        {
            set { this.mChainBlockValue = value; }
            get { return mChainBlockValue; }
        }

        /// <summary>
        /// 真实伤害
        /// </summary>
        private int mChainTrueHurtValue;
        [DataValue("ChainTrueHurtValue", true)]
        [DisplayName("的真实伤害")]
        [Description("的真实伤害")]
        [Category("基础属性")]
        public int ChainTrueHurtValue
        {
            set { this.mChainTrueHurtValue = value; }
            get { return mChainTrueHurtValue; }
        }

        /// <summary>
        /// 暴击抵抗
        /// </summary>
        private int mChainCriticalResistValue;
        /// <summary>
        /// The last stat in the class; it shares the group and the signed int type of the stats
        /// above.
        /// </summary>
        [DataValue("ChainCriticalResistValue", true)]
        [DisplayName("暴击抵抗")]
        [Description("暴击抵抗")]
        [Category("基础属性")]
        public int ChainCriticalResistValue
        {
            set { this.mChainCriticalResistValue = value; }
            get { return mChainCriticalResistValue; }
        }
    }

    /// <summary>
    /// Gem affix entry: which attribute it raises, an unsigned amount and a float odds value.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class GemValue : Copyable
    {
        AffixAttribute mAffixType;
        [DataValue("AffixType", true)]
        public AffixAttribute AffixType
        {
            set { this.mAffixType = value; }
            get { return mAffixType; }
        }
        /// <summary>
        /// A ushort, so a gem amount lies between 0 and 65535 and cannot be negative.
        /// </summary>
        ushort mAffixValue;
        [DataValue("AffixValue", true)]
        public ushort AffixValue
        {
            set { this.mAffixValue = value; }
            get { return mAffixValue; }
        }
        /// <summary>
        /// Raw float odds; no range such as 0 to 1 is enforced here.
        /// </summary>
        float mPreAffixOdd;
        [DataValue("PreAffixOdd", true)]
        public float PreAffixOdd
        {
            set { this.mPreAffixOdd = value; }
            get { return mPreAffixOdd; }
        }
    }

    /// <summary>
    /// Pairs a required id with a second ushort value; both share one PropertyGrid category, so
    /// they appear together.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class IntIndexIdFarmeInt : Copyable
    {
        ushort mIntIndexId;
        [DataValue("IntIndexId", true)]
        [DisplayName("物品必有id")]
        [Category("物品必有属性")]
        public ushort IntIndexId
        {
            set { this.mIntIndexId = value; }
            get { return mIntIndexId; }
        }
        /// <summary>
        /// A ushort from 0 to 65535; nothing checks it against IntIndexId.
        /// </summary>
        ushort mIntIndexIdOdds;
        [DataValue("IntIndexIdOdds", true)]
        [DisplayName("物品必有index")]
        [Category("物品必有属性")]
        public ushort IntIndexIdOdds
        {
            set { this.mIntIndexIdOdds = value; }
            get { return mIntIndexIdOdds; }
        }
    }
}
