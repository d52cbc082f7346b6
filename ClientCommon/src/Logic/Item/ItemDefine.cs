/*
 * Declares the item configuration types: drop groups, intensify costs and odds, quality frames,
 * affix and intensify visual effects, models, jewels, wings and guard levels. Each type is a
 * property bag, mostly a private field behind a get/set property. DataValue attributes tag most
 * properties with a string key. DisplayName, Category and Description attributes control how a
 * PropertyGrid labels, groups and explains each field. The only computed behaviour is
 * ItemQualityReform.GetNeedMoney, a bounded list lookup. Several types nest others through list
 * properties, such as quality info holding intensify entries and wing templates holding stage data
 * with required items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Component;
using SlimDX;

namespace Logic.Item
{
    /// <summary>
    /// One drop group: a name, the candidate item ids, a drop value, a drop number and an optional
    /// vocation limit. ExpandableObjectConverter lets a PropertyGrid expand an instance inline
    /// instead of showing it as a single opaque value.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DropElement
    {
        /// <summary>
        /// 组名
        /// </summary>
        [DataValue("mDropItemListName")]
        public string DropItemListName
        {
            get { return mDropItemListName; }
            set { mDropItemListName = value; }
        }
        /// <summary>
        /// 当前组的掉落列表
        /// </summary>
        [DataValue("Items")]
        public List<ushort> Items
        {
            get { return mItems; }
            set { mItems = value; }
        }
        /// <summary> 
        /// 掉落价值
        /// </summary>
        [DataValue("DropValue")]
        public int DropValue
        {
            get { return mDropValue; }
            set { mDropValue = value; }
        }
        /// <summary>
        /// 掉落数量
        /// </summary>
        [DataValue("Number")]
        public int Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so a fresh group has a usable name until one
        /// is assigned.
        /// </summary>
        private string mDropItemListName = "";
        /// <summary>
        /// Starts as an empty list, so callers can add ids to a new group without creating the list
        /// first. The setter still accepts any list, including null.
        /// </summary>
        private List<ushort> mItems = new List<ushort>();
        private int mDropValue;
        private int mNumber;

        /// <summary>
        /// This flag and CanDropVocation work as a pair. Per the Description text, CanDropVocation
        /// names the vocation allowed to receive the drop when the drop is vocation-limited.
        /// </summary>
        [DataValue("SureDropLimiteVocation")]
        public bool SureDropLimiteVocation
        {
            get { return mSureDropLimiteVocation; }
            set { mSureDropLimiteVocation = value; }
        }
        [DataValue("CanDropVocation")]
        [DisplayName("可以掉落的职业")]
        [Description("当掉落限制职业时,可以掉落的职业，    Warrior,战士  Mage,法师    Hunter,猎人 ")]
        public Logic.Player.Vocation CanDropVocation
        {
            get { return mCanDropVocation; }
            set { mCanDropVocation = value; }
        }


        private bool mSureDropLimiteVocation;
        private Logic.Player.Vocation mCanDropVocation;
    }
    /// <summary>
    /// Pairs a number of drop rolls with the drop value tied to that count. Both are ushort, so
    /// each ranges from 0 to 65535. Despite the Description text on TimesValue, the value is stored
    /// as a plain integer, not a fraction.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DropTimes
    {
        /// <summary>
        /// 掉落次数
        /// </summary>
        [DataValue("DropTime")]
        [DisplayName("1.掉落次数")]
        [Description("掉落次数")]
        [Category("1.基础属性")]
        public ushort DropTime
        {
            get { return mDropTime; }
            set { mDropTime = value; }
        }
        /// <summary>
        /// 当抽到这个次数时对应的掉落价值
        /// </summary>
        [Category("1.基础属性")]
        [Description("这个次数的概率")]
        [DisplayName("次数对应的掉落价值")]
        [DataValue("TimesValue")]
        public ushort TimesValue
        {
            get { return mTimesValue; }
            set { mTimesValue = value; }
        }
        /// <summary>
        /// Fields without an access modifier are private by default in C#, like the explicitly
        /// private ones elsewhere in this file.
        /// </summary>
        ushort mDropTime;
        ushort mTimesValue;
    }
    /// <summary>
    /// Wraps a list of ushort ids in an object so the list can be tagged with a DataValue key and
    /// expanded in a PropertyGrid. The list starts empty rather than null.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class IntIndexID
    {
        [DataValue("IndexId")]
        public List<ushort> IndexId
        {
            get { return mIndexId; }
            set { mIndexId = value; }
        }
        List<ushort> mIndexId = new List<ushort>();
    }
    /// <summary>
    /// Holds a single type name. It has no ExpandableObjectConverter, so a PropertyGrid uses
    /// ToString to show an instance as text.
    /// </summary>
    public class ItemTypeName
    {
        [DataValue("TypeName"), DisplayName("名称"), Description(""), Category("")]
        public string TypeName
        {
            set
            {
                mTypeName = value;
            }
            get
            {
                return mTypeName;
            }
        }
        /// <summary>
        /// Returns the stored name directly, so a list or grid shows the name itself instead of the
        /// class name. A new instance shows an empty string.
        /// </summary>
        public override string ToString()
        {
            return TypeName;
        }
        string mTypeName = "";
    }

    /// <summary>
    /// Couples one item quality with its list of per-level intensify settings.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ItemQualityInfo
    {
        ItemQuality mQuality;
        [DisplayName("品质")]
        [DataValue("Quality")]
        public ItemQuality Quality
        {
            get { return mQuality; }
            set { mQuality = value; }
        }
        /// <summary>
        /// Starts as an empty list, so a new quality entry has zero levels until entries are added.
        /// </summary>
        List<ItemIntensifyInfo> marrIntensify = new List<ItemIntensifyInfo>();
        /// <summary>
        /// The DataValue key matches the property spelling arrIntemsify, not the field name
        /// marrIntensify. Renaming the property alone leaves the key unchanged.
        /// </summary>
        [DataValue("arrIntemsify")]
        [DisplayName("等级属性")]
        public List<ItemIntensifyInfo> arrIntemsify
        {
            get { return marrIntensify; }
            set { marrIntensify = value; }
        }
    }

    /// <summary>
    /// The cost and odds of one intensify step: gold, a stone id and count, a success rate,
    /// blessing gained on failure with its cap, and the level loss on failure.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ItemIntensifyInfo
    {
        uint mBindGold;
        [DisplayName("所需金币")]
        [DataValue("BindGold")]
        public uint BindGold
        {
            get { return mBindGold; }
            set { mBindGold = value; }
        }
        ushort mIntensifyStoneId;
        [DataValue("IntensifyStoneId")]
        [DisplayName("钻石Id")]
        public ushort IntensifyStoneId
        {
            get { return mIntensifyStoneId; }
            set { mIntensifyStoneId = value; }
        }

        int mIntensifyStoneNum;
        [DataValue("IntensifyStoneNum")]
        [DisplayName("所需钻石数量")]
        public int IntensifyStoneNum
        {
            get { return mIntensifyStoneNum; }
            set { mIntensifyStoneNum = value; }
        }
        /// <summary>
        /// A plain float with no range check in this class. Whatever scale the data uses is passed
        /// through unchanged.
        /// </summary>
        float mIntensifyRate;
        [DisplayName("强化成功率")]
        [DataValue("IntensifyRate")]
        public float IntensifyRate
        {
            get { return mIntensifyRate; }
            set { mIntensifyRate = value; }
        }
        /// <summary>
        /// IntensifyLuck and IntensifyLuckMax are independent ushort fields. Nothing here keeps the
        /// per-failure gain at or below the cap.
        /// </summary>
        ushort mIntensifyLuck;
        [DisplayName("失败获得祝福值")]
        [DataValue("IntensifyLuck")]
        public ushort IntensifyLuck
        {
            get { return mIntensifyLuck; }
            set { mIntensifyLuck = value; }
        }
        ushort mIntensifyLuckMax;
        [DisplayName("祝福最大值")]
        [DataValue("IntensifyLuckMax")]
        public ushort IntensifyLuckMax
        {
            get { return mIntensifyLuckMax; }
            set { mIntensifyLuckMax = value; }
        }
        /// <summary>
        /// A signed byte, so the stored value ranges from -128 to 127 and a negative value can be
        /// entered.
        /// </summary>
        sbyte mReduceLevle;
        [DisplayName("强化失败减少等级")]
        [DataValue("ReduceLevle")]
        public sbyte ReduceLevle
        {
            get { return mReduceLevle; }
            set { mReduceLevle = value; }
        }
    }
    /// <summary>
    /// Per-quality frame icon and effect settings. There is no ExpandableObjectConverter here,
    /// unlike the quality info types above.
    /// </summary>
    public class ItemQualityHolderUV
    {
        ItemQuality mQuality;
        [DataValue("Quality")]
        [DisplayName("物品品质")]
        public ItemQuality Quality
        {
            get { return mQuality; }
            set { mQuality = value; }
        }
        /// <summary>
        /// Defaults to Guid.Empty, so an entry that was never assigned an icon carries the all-zero
        /// id.
        /// </summary>
        Guid mQualityIconUV = Guid.Empty;
        [DataValue("QualityIconUV")]
        [DisplayName("框图标")]
        public Guid QualityIconUV
        {
            get { return mQualityIconUV; }
            set { mQualityIconUV = value; }
        }
        /// <summary>
        /// Defaults to Collapsed, so the effect stays hidden until the entry is switched on.
        /// </summary>
        Visibility mVisible = Visibility.Collapsed;
        [DataValue("Visible")]
        [DisplayName("特效是否开启")]
        public Visibility Visible
        {
            get { return mVisible; }
            set { mVisible = value; }
        }
        CSUtility.Support.Color mColor;
        [DataValue("Color")]
        [DisplayName("特效颜色")]
        public CSUtility.Support.Color Color
        {
            get { return mColor; }
            set { mColor = value; }
        }
    }

    /// <summary>
    /// Parameters for a sprite or particle-style effect: emission rate range, sprite-sheet frame
    /// grid, playback value, colour, scale and rotation ranges, and a texture.
    /// </summary>
    public class AffixChangeAttriube
    {
        /// <summary>
        /// The defaults give a neutral effect: emission rate 1 to 1, a 1 by 1 frame grid (one
        /// frame), duration 1, colour (1,1,1,1) at both ends, unit scale at both ends and no
        /// rotation.
        /// </summary>
        float mEmissionRateStart = 1f;
        float mEmissionRateEnd = 1f;
        ushort mFrameX = 1;
        ushort mFrameY = 1;
        float mDuration = 1f;

        Vector4 mColorBegin = new Vector4(1f, 1f, 1f, 1f);
        Vector4 mColorEnd = new Vector4(1f, 1f, 1f, 1f);
        Vector3 mScaleBegin = Vector3.UnitXYZ;
        Vector3 mScaleEnd = Vector3.UnitXYZ;
        Vector3 mRotateAxis = Vector3.Zero;
        /// <summary>
        /// A Vector2 carrying two rotation speeds. Its DisplayName marks them as the start and end
        /// values, presumably X for start and Y for end.
        /// </summary>
        Vector2 mRotateSpeed = Vector2.Zero;
        /// <summary>
        /// No initializer, so the texture is null until assigned.
        /// </summary>
        string mTexture;

        [DataValue("Texture")]
        [DisplayName("贴图")]
        public string Texture
        {
            get { return mTexture; }
            set { mTexture = value; }
        }
        [DataValue("EmissionRateStart")]
        [DisplayName("发射频率起始值")]
        public float EmissionRateStart
        {
            get { return mEmissionRateStart; }
            set { mEmissionRateStart = value; }
        }
        [DataValue("EmissionRateEnd")]
        [DisplayName("发射频率结束值")]
        public float EmissionRateEnd
        {
            get { return mEmissionRateEnd; }
            set { mEmissionRateEnd = value; }
        }
        [DataValue("FrameX")]
        [DisplayName("序列帧宽")]
        public ushort FrameX
        {
            get { return mFrameX; }
            set { mFrameX = value; }
        }
        [DataValue("FrameY")]
        [DisplayName("序列帧高")]
        public ushort FrameY
        {
            get { return mFrameY; }
            set { mFrameY = value; }
        }
        [DataValue("Duration")]
        [DisplayName("序列帧播放频率")]
        public float Duration
        {
            get { return mDuration; }
            set { mDuration = value; }
        }
        [DataValue("ColorBegin")]
        [DisplayName("颜色起始")]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }
        [DataValue("ColorEnd")]
        [DisplayName("颜色结束")]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }
        [DataValue("ScaleBegin")]
        [DisplayName("缩放起始")]
        public Vector3 ScaleBegin
        {
            get { return mScaleBegin; }
            set { mScaleBegin = value; }
        }
        [DataValue("ScaleEnd")]
        [DisplayName("缩放结束")]
        public Vector3 ScaleEnd
        {
            get { return mScaleEnd; }
            set { mScaleEnd = value; }
        }
        [DataValue("RotateAxis")]
        [DisplayName("旋转轴")]
        public Vector3 RotateAxis
        {
            get { return mRotateAxis; }
            set { mRotateAxis = value; }
        }
        [DataValue("RotateSpeed")]
        [DisplayName("旋转速度起始结束")]
        public Vector2 RotateSpeed
        {
            get { return mRotateSpeed; }
            set { mRotateSpeed = value; }
        }
    }

    /// <summary>
    /// Visual settings applied across a band of intensify levels, split into mirrored body and
    /// weapon groups. Each group has halo, colour range, glow texture, glow switch, glow speed and
    /// scale, intensity and glow colour.
    /// </summary>
    public class IntensifyChangeAttriube
    {
        /// <summary>
        /// The default band runs from level 5 to level 9. Nothing here enforces StartLevel &lt;=
        /// EndLevel.
        /// </summary>
        ushort mStartLevel = 5;
        ushort mEndLevel = 9;
        /// <summary>
        /// By default both groups start with the halo off and the glow on.
        /// </summary>
        bool mHaveHalo=false;
        Vector4 mColorBegin = new Vector4(1f, 1f, 1f, 1f);
        Vector4 mColorEnd = new Vector4(1f, 1f, 1f, 1f);
        string mGlowTex;
        bool mHaveGlow = true;
        /// <summary>
        /// GlowSpeed and GlowScale share the default (0, 0.16), and the weapon fields below repeat
        /// the same defaults.
        /// </summary>
        Vector2 mGlowSpeed = new Vector2(0f, 0.16f);
        Vector2 mGlowScale = new Vector2(0f, 0.16f);
        float mGlowIntensity = 1f;
        Vector4 mGlowColor = new Vector4(1f, 1f, 1f, 1f);

        bool mWeaponHaveHalo=false;
        Vector4 mWeaponColorBegin = new Vector4(1f, 1f, 1f, 1f);
        Vector4 mWeaponColorEnd = new Vector4(1f, 1f, 1f, 1f);
        string mWeaponGlowTex;
        bool mHaveWeaponGlow =true;
        Vector2 mWeaponGlowSpeed = new Vector2(0f, 0.16f);
        Vector2 mWeaponGlowScale = new Vector2(0f, 0.16f);
        float mWeaponGlowIntensity = 1f;
        Vector4 mWeaponGlowColor = new Vector4(1f, 1f, 1f, 1f);

        [DisplayName("起始强化等级")]
        [DataValue("StartLevel")]
        [Category("强化等级范围")]
        public ushort StartLevel
        {
            get { return mStartLevel; }
            set { mStartLevel = value; }
        }
        [DisplayName("结束强化等级")]
        [DataValue("EndLevel")]
        [Category("强化等级范围")]
        public ushort EndLevel
        {
            get { return mEndLevel; }
            set { mEndLevel = value; }
        }
        [DisplayName("开启光环效果")]
        [Category("身躯")]
        [DataValue("HaveHalo")]
        public bool HaveHalo
        {
            get { return mHaveHalo; }
            set { mHaveHalo = value; }
        }

        [DataValue("ColorBegin")]
        [DisplayName("颜色起始")]
        [Category("身躯")]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }
        [DataValue("ColorEnd")]
        [DisplayName("颜色结束")]
        [Category("身躯")]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }
        /// <summary>
        /// The key carries the field-style name mGlowTex, and there is no DisplayName, so a
        /// PropertyGrid shows the property name GlowTex. The texture defaults to null.
        /// </summary>
        [DataValue("mGlowTex")]
        [Category("身躯")]
        public string GlowTex
        {
            get { return mGlowTex; }
            set { mGlowTex = value; }
        }
        [DisplayName("开启流光效果")]
        [Category("身躯")]
        [DataValue("HaveGlow")]
        public bool HaveGlow
        {
            get { return mHaveGlow; }
            set { mHaveGlow = value; }
        }
        /// <summary>
        /// GlowSpeed, GlowScale and GlowIntensity have no DisplayName, so a PropertyGrid shows them
        /// under their property names in the body category.
        /// </summary>
        [Category("身躯")]
        [DataValue("GlowSpeed")]
        public Vector2 GlowSpeed
        {
            get { return mGlowSpeed; }
            set { mGlowSpeed = value; }
        }
        [Category("身躯")]
        [DataValue("GlowScale")]
        public Vector2 GlowScale
        {
            get { return mGlowScale; }
            set { mGlowScale = value; }
        }
        [DataValue("GlowIntensity")]
        [Category("身躯")]
        public float GlowIntensity
        {
            get { return mGlowIntensity; }
            set { mGlowIntensity = value; }
        }
        [DisplayName("流光颜色")]
        [DataValue("GlowColor")]
        [Category("身躯")]
        public Vector4 GlowColor
        {
            get { return mGlowColor; }
            set { mGlowColor = value; }
        }
        
        /// <summary>
        /// The weapon group reuses the body group's display names ("开启光环效果", "颜色起始" and so on).
        /// Only the Category value tells them apart in a PropertyGrid.
        /// </summary>
        [DisplayName("开启光环效果")]
        [Category("武器")]
        [DataValue("WeaponHaveHalo")]
        public bool WeaponHaveHalo
        {
            get { return mWeaponHaveHalo; }
            set { mWeaponHaveHalo = value; }
        }

        [DisplayName("颜色起始")]
        [Category("武器")]
        [DataValue("WeaponColorBegin")]
        public Vector4 WeaponColorBegin
        {
            get { return mWeaponColorBegin; }
            set { mWeaponColorBegin = value; }
        }
        [Category("武器")]
        [DataValue("WeaponColorEnd")]
        [DisplayName("颜色结束")]
        public Vector4 WeaponColorEnd
        {
            get { return mWeaponColorEnd; }
            set { mWeaponColorEnd = value; }
        }
        /// <summary>
        /// Like GlowTex, this key keeps the field-style name mWeaponGlowTex and the property has no
        /// DisplayName.
        /// </summary>
        [DataValue("mWeaponGlowTex")]
        [Category("武器")]
        public string WeaponGlowTex
        {
            get { return mWeaponGlowTex; }
            set { mWeaponGlowTex = value; }
        }
        [DisplayName("开启流光效果")]
        [Category("武器")]
        [DataValue("HaveWeaponGlow")]
        public bool HaveWeaponGlow
        {
            get { return mHaveWeaponGlow; }
            set { mHaveWeaponGlow = value; }
        }
        [Category("武器")]
        [DataValue("WeaponGlowSpeed")]
        public Vector2 WeaponGlowSpeed
        {
            get { return mWeaponGlowSpeed; }
            set { mWeaponGlowSpeed = value; }
        }
        [DataValue("WeaponGlowScale")]
        [Category("武器")]
        public Vector2 WeaponGlowScale
        {
            get { return mWeaponGlowScale; }
            set { mWeaponGlowScale = value; }
        }
        [DataValue("WeaponGlowIntensity")]
        [Category("武器")]
        public float WeaponGlowIntensity
        {
            get { return mWeaponGlowIntensity; }
            set { mWeaponGlowIntensity = value; }
        }
        [DisplayName("流光颜色")]
        [Category("武器")]
        [DataValue("WeaponGlowColor")]
        public Vector4 WeaponGlowColor
        {
            get { return mWeaponGlowColor; }
            set { mWeaponGlowColor = value; }
        }
    }

    /// <summary>
    /// Binds a race string to two model Guids, one for male and one for female, and a role id. None
    /// of these properties has display attributes.
    /// </summary>
    public class ItemModel 
    {
        string mRace;
        Guid mManId;
        Guid mWomanId;
        /// <summary>
        /// RoleId starts at 0xFFFF, the largest ushort value (65535), rather than 0.
        /// </summary>
        ushort mRoleId = 0xFFFF;

        [DataValue("Race")]
        public string Race
        {
            get { return mRace; }
            set { mRace = value; }
        }
        [DataValue("ManId")]
        public Guid ManId
        {
            get { return mManId; }
            set { mManId = value; }
        }
        [DataValue("WomanId")]
        public Guid WomanId
        {
            get { return mWomanId; }
            set { mWomanId = value; }
        }
        [DataValue("RoleId")]
        public ushort RoleId
        {
            get { return mRoleId; }
            set { mRoleId = value; }
        }
    }
    /// <summary>
    /// A required item and its count, each a ushort from 0 to 65535.
    /// WingStageData.WingEvolveNeedItems holds a list of these.
    /// </summary>
    public class NeedItemData
    {
        ushort mNeedItemId;
        ushort mNeedItemNums;
        [DisplayName("道具Id")]
        [DataValue("NeedItemId")]
        [Category("数据")]
        public ushort NeedItemId
        {
            get { return mNeedItemId; }
            set { mNeedItemId = value; }
        }
        [DataValue("NeedItemNums")]
        [Category("数据")]
        [DisplayName("道具数量")]
        public ushort NeedItemNums
        {
            get { return mNeedItemNums; }
            set { mNeedItemNums = value; }
        }
    }

    /// <summary>
    /// Skill, rune and level data for a guard. It implements RPC.IAutoSaveAndLoad and, unlike the
    /// other classes here, has no DataValue or display attributes on its properties.
    /// </summary>
    public class GuardSkillInfo : RPC.IAutoSaveAndLoad
    {
        ushort mSkillId;
        public ushort SkillId { get { return mSkillId; } set { mSkillId = value; } }
        ushort mRuneId;
        public ushort RuneId { get { return mRuneId; } set { mRuneId = value; } }
        byte mSkillLevel;
        public byte SkillLevel { get { return mSkillLevel; } set { mSkillLevel = value; } }

        /// <summary>
        /// Starts at -1 rather than 0, so a fresh instance's state differs from an explicit zero.
        /// </summary>
        sbyte mSkillState = -1;
        public sbyte SkillState { get { return mSkillState; } set { mSkillState = value; } }
        byte mRuneLevel;
        public byte RuneLevel { get { return mRuneLevel; } set { mRuneLevel = value; } }
    }

    /// <summary>
    /// Per-quality repair pricing held as a list of gold amounts. The list starts empty.
    /// </summary>
    public class ItemQualityParam
    {
        ItemQuality mItemQuality;
        [DataValue("ItemQuality")]
        public ItemQuality ItemQuality
        {
            get { return mItemQuality; }
            set { mItemQuality = value; }
        }
        List<uint> mRepairItemNeedGoldParam = new List<uint>();
        [DataValue("RepairItemNeedGoldParam")]
        [DisplayName("修理物品所需金币")]
        public List<uint> RepairItemNeedGoldParam
        {
            get { return mRepairItemNeedGoldParam; }
            set { mRepairItemNeedGoldParam = value; }
        }
    }

    /// <summary>
    /// Per-quality gold costs indexed by item level, read through GetNeedMoney.
    /// </summary>
    public class ItemQualityReform
    {
        ItemQuality mItemQuality;
        [DataValue("ItemQuality")]
        public ItemQuality ItemQuality
        {
            get { return mItemQuality; }
            set { mItemQuality = value; }
        }
        List<uint> mNeedGold = new List<uint>();
        [DataValue("NeedGold")]
        [DisplayName("物品等级所需金币")]
        public List<uint> NeedGold
        {
            get { return mNeedGold; }
            set { mNeedGold = value; }
        }

        /// <summary>
        /// Uses the level as a direct index into NeedGold. For example, with NeedGold [100, 200,
        /// 300], level 2 returns 300 and level 3 returns 1u. An empty list returns 1u for every
        /// level.
        /// </summary>
        public uint GetNeedMoney(ushort level)
        {
            // A ushort cannot be negative, so only the upper bound needs checking. Any level at or
            // past Count falls back to 1u instead of throwing ArgumentOutOfRangeException.
            if ((int)level >= this.NeedGold.Count)
            {
                return 1u;
            }
            return this.NeedGold[(int)level];
        }
    }

    /// <summary>
    /// A group of jewel ids kept next to the synthesis odds, perfect-removal odds, removal gold,
    /// conversion gold and conversion item count, all in the same object.
    /// </summary>
    public class JewelDatas
    {
        /// <summary>
        /// Starts as an empty list, so a new entry lists no jewels until ids are added.
        /// </summary>
        List<ushort> mJewelId = new List<ushort>();
        float mJewelSynOdd;
        float mJewelRemoveOdd;
        uint mJewelRemoveGoldNeeds;

        uint mJewelChangeNeedGold;
        ushort mJewelChangeNeedItemNums;

        [Category("数据")]
        [DataValue("JewelId")]
        [DisplayName("宝石Id")]
        public List<ushort> JewelId
        {
            get { return mJewelId; }
            set { mJewelId = value; }
        }
        [Category("宝石合成")]
        [DisplayName("宝石合成几率")]
        [DataValue("JewelSynOdd")]
        public float JewelSynOdd
        {
            get { return mJewelSynOdd; }
            set { mJewelSynOdd = value; }
        }
        [Category("宝石摘除")]
        [DisplayName("宝石完美摘除几率")]
        [DataValue("JewelRemoveOdd")]
        public float JewelRemoveOdd
        {
            get { return mJewelRemoveOdd; }
            set { mJewelRemoveOdd = value; }
        }
        [Category("宝石摘除")]
        [DisplayName("宝石摘除消耗金币")]
        [Description("宝石摘除消耗金币")]
        [DataValue("JewelRemoveGoldNeeds")]
        public uint JewelRemoveGoldNeeds
        {
            get { return mJewelRemoveGoldNeeds; }
            set { mJewelRemoveGoldNeeds = value; }
        }

        [DataValue("JewelChangeNeedGold")]
        [DisplayName("宝石转换所需金币")]
        [Description("宝石转换所需金币")]
        [Category("宝石转换")]
        public uint JewelChangeNeedGold
        {
            get { return mJewelChangeNeedGold; }
            set { mJewelChangeNeedGold = value; }
        }
        [Category("宝石转换")]
        [DisplayName("宝石转换所需道具数量")]
        [DataValue("JewelChangeNeedItemNums")]
        [Description("宝石转换所需道具数量")]
        public ushort JewelChangeNeedItemNums
        {
            get { return mJewelChangeNeedItemNums; }
            set { mJewelChangeNeedItemNums = value; }
        }
    }
    /// <summary>
    /// Wing data for one vocation: a list of per-stage entries. The backing field for VacationWing
    /// is declared at the end of the class, which C# allows.
    /// </summary>
    public class WingTemplateData
    {
        [DataValue("VacationWing")]
        [Category("数据")]
        [DisplayName("职业")]
        public Player.Vocation VacationWing
        {
            get { return mVacationWing; }
            set { mVacationWing = value; }
        }
        /// <summary>
        /// Starts as an empty list, so a new template has no stages. Stage order is whatever order
        /// the entries are stored in.
        /// </summary>
        List<WingStageData> mWingData = new List<WingStageData>();
        [DataValue("WingData")]
        [DisplayName("翅膀数据")]
        [Category("数据")]
        public List<WingStageData> WingData
        {
            get { return mWingData; }
            set { mWingData = value; }
        }

        Player.Vocation mVacationWing;
    }
    /// <summary>
    /// One wing stage: the stage enum, the wing item id, and the items and gold needed to evolve.
    /// </summary>
    public class WingStageData
    {
        EWingStage mWingStage;
        [DataValue("WingStage")]
        [DisplayName("翅膀阶段")]
        [Category("数据")]
        public EWingStage WingStage
        {
            get { return mWingStage; }
            set { mWingStage = value; }
        }
        ushort mWingId;
        [Category("数据")]
        [DataValue("WingId")]
        [DisplayName("翅膀Id")]
        public ushort WingId
        {
            get { return mWingId; }
            set { mWingId = value; }
        }

        /// <summary>
        /// Starts as an empty list, so a stage with no entries needs no items beyond the gold
        /// amount.
        /// </summary>
        List<NeedItemData> mWingEvolveNeedItems = new List<NeedItemData>();
        [DataValue("WingEvolveNeedItems")]
        [Category("数据")]
        [Description("翅膀进化所需道具")]
        [DisplayName("翅膀进化所需道具")]
        public List<NeedItemData> WingEvolveNeedItems
        {
            get { return mWingEvolveNeedItems; }
            set { mWingEvolveNeedItems = value; }
        }
        uint mWingEvolveNeedGolds;
        [Category("数据")]
        [Description("翅膀进化所需金币")]
        [DisplayName("翅膀进化所需金币")]
        [DataValue("WingEvolveNeedGolds")]
        public uint WingEvolveNeedGolds
        {
            get { return mWingEvolveNeedGolds; }
            set { mWingEvolveNeedGolds = value; }
        }
    }
    /// <summary>
    /// One guard level and the experience needed to reach the next level. The DisplayName states
    /// the level is stored as shown, with no offset.
    /// </summary>
    public class GuardLevelComTemp
    {
        ushort mGuardLevel;
        /// <summary>
        /// A ushort, so the experience needed for a single level cannot exceed 65535.
        /// </summary>
        ushort mLevelUpNeedExp;

        [DataValue("GuardLevel")]
        [DisplayName("等级（实际看到的等级，是几就是几）")]
        [Category("数据")]
        public ushort GuardLevel
        {          
            get
            {
                return this.mGuardLevel;
            }
            set
            {
                this.mGuardLevel = value;
            }
        }


        [DataValue("LevelUpNeedExp")]
        [DisplayName("升到下一级所需的经验")]
        [Category("数据")]
        public ushort LevelUpNeedExp
        {          
            get
            {
                return this.mLevelUpNeedExp;
            }
            set
            {
                this.mLevelUpNeedExp = value;
            }
        }
    }
}
