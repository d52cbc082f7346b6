/*
 * Holds one career's settings as a data template keyed by a UInt16 Id. The settings cover skills
 * and camp, default appearance template ids, separate male and female creation loadouts, starting
 * equipment lists, bag and depot sizes, spawn point and map, normal-attack skill and rune, role
 * ids and intro text. Each setting is a property over a private field, annotated for display in a
 * property grid. CopyFrom duplicates another template into this one. FindCareer fetches the
 * registered template for a Vocation through the shared DataTemplateManager for this key and type.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using System.ComponentModel;

namespace Logic.Player
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show an instance as an expandable node
    /// instead of a single text value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DataTemplate(".ct", null, UInt16.MaxValue)]
    public class CareerTemplate : CSUtility.Support.Copyable, CSUtility.Data.IDataTemplateBase<UInt16>
    {
        #region 值属性定义

        #region 模板属性

        /// <summary>
        /// Id, Name and IsDirty are hidden from the property grid by Browsable(false). Id is the
        /// key that FindCareer passes to the template manager.
        /// </summary>
        [Browsable(false)]
        public UInt16 Id
        {
            get;
            set;
        }
        /// <summary>
        /// 模板名称
        /// </summary>
        [Browsable(false)]
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// ReadOnly(true) only blocks edits in the property grid; code can still assign Version, as
        /// CopyFrom does.
        /// </summary>
        [DataValue("Version", true)]
        [ReadOnly(true)]
        public UInt32 Version
        {
            get;
            set;
        }

        /// <summary>
        /// 【模板的编辑器属性】模板数据是否发生改变
        /// </summary>
        [Browsable(false)]
        public Boolean IsDirty
        {
            get;
            set;
        }

        #endregion


        #region 职业基础属性
        
        /// <summary>
        /// The list starts empty rather than null, so OwnSkill on a new template returns null only
        /// after a caller assigns null through the setter.
        /// </summary>
        List<UInt16> mlistOwnSkill = new List<UInt16>();
        /// <summary>
        /// 拥有技能
        /// </summary>
        [DataValue("OwnSkill", true)]
        [DisplayName("拥有技能")]
        [Description("拥有技能")]
        [Category("职业基础属性")]
        public List<UInt16> OwnSkill
        {
            // Returns the live list, not a copy, so adding or removing skill ids through this
            // getter changes the template itself.
            get { return mlistOwnSkill; }
            // Stores the given reference without copying, so the template and the caller then
            // share one list object.
            set { mlistOwnSkill = value; }
        }

        /// <summary>
        /// A plain int with no range check; any value, negative included, is stored as given.
        /// </summary>
        int mCamp;
        [Category("职业基础属性")]
        [DisplayName("所属阵营")]
        [DataValue("Camp", true)]
        [Description("所属阵营")]
        public int Camp
        {
            get { return mCamp; }
            set { mCamp = value; }
        }
        #endregion

        #region 裸妆显示
        /// <summary>
        /// The four appearance ids in this group default to 0, unlike the creation ids below, which
        /// default to UInt16.MaxValue.
        /// </summary>
        UInt16 mChestTempId;
        /// <summary>
        /// 胸甲默认的模板id
        /// </summary>
        [DisplayName("胸甲默认的模板id")]
        [Description("胸甲默认的模板id")]
        [Category("裸妆显示")]
        [DataValue("ChestTempId", true)]
        public UInt16 ChestTempId
        {
            get { return mChestTempId; }
            set { mChestTempId = value; }
        }

        UInt16 mGlovesTempId;
        /// <summary>
        /// 手套默认的模板id
        /// </summary>
        [DisplayName("手套默认的模板id")]
        [Description("手套默认的模板id")]
        [Category("裸妆显示")]
        [DataValue("GlovesTempId", true)]
        public UInt16 GlovesTempId
        {
            get { return mGlovesTempId; }
            set { mGlovesTempId = value; }
        }

        UInt16 mPantsTempId;
        /// <summary>
        /// 裤子默认的模板id
        /// </summary>
        [DisplayName("裤子默认的模板id")]
        [Description("裤子默认的模板id")]
        [Category("裸妆显示")]
        [DataValue("PantsTempId", true)]
        public UInt16 PantsTempId
        {
            get { return mPantsTempId; }
            set { mPantsTempId = value; }
        }

        UInt16 mShoesTempId;
        /// <summary>
        /// 鞋子默认的模板id
        /// </summary>
        [DisplayName("鞋子默认的模板id")]
        [Description("鞋子默认的模板id")]
        [Category("裸妆显示")]
        [DataValue("ShoesTempId", true)]
        public UInt16 ShoesTempId
        {
            get { return mShoesTempId; }
            set { mShoesTempId = value; }
        }
        #endregion

        #region 创建男性角色

        /// <summary>
        /// Every male creation slot from here down to RuneId2 starts at UInt16.MaxValue (65535) on
        /// a new instance. Code that tests for the default in this group must therefore compare
        /// against 65535, not 0.
        /// </summary>
        UInt16 mCapId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("CapId", true)]
        public UInt16 CapId
        {
            get { return mCapId; }
            set { mCapId = value; }
        }

        UInt16 mHairId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("HairId", true)]
        public UInt16 HairId
        {
            get { return mHairId; }
            set { mHairId = value; }
        }

        UInt16 mShoulderId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("ShoulderId", true)]
        public UInt16 ShoulderId
        {
            get { return mShoulderId; }
            set { mShoulderId = value; }
        }

        UInt16 mArmorId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("ArmorId", true)]
        public UInt16 ArmorId
        {
            get { return mArmorId; }
            set { mArmorId = value; }
        }

        UInt16 mHandsId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("HandsId", true)]
        public UInt16 HandsId
        {
            get { return mHandsId; }
            set { mHandsId = value; }
        }

        UInt16 mCloakId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("CloakId", true)]
        public UInt16 CloakId
        {
            get { return mCloakId; }
            set { mCloakId = value; }
        }

        UInt16 mBeltId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("BeltId", true)]
        public UInt16 BeltId
        {
            get { return mBeltId; }
            set { mBeltId = value; }
        }

        UInt16 mWingId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("WingId", true)]
        public UInt16 WingId
        {
            get { return mWingId; }
            set { mWingId = value; }
        }

        UInt16 mPantsId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("PantsId", true)]
        public UInt16 PantsId
        {
            get { return mPantsId; }
            set { mPantsId = value; }
        }

        UInt16 mShoesId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("ShoesId", true)]
        public UInt16 ShoesId
        {
            get { return mShoesId; }
            set { mShoesId = value; }
        }


        /// <summary>
        /// Left and right weapons are separate slots, and each has its own default of 65535.
        /// </summary>
        UInt16 mLeftWeaponId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("LeftWeaponId", true)]
        public UInt16 LeftWeaponId
        {
            get { return mLeftWeaponId; }
            set { mLeftWeaponId = value; }
        }

        UInt16 mRightWeaponId = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("RightWeaponId", true)]
        public UInt16 RightWeaponId
        {
            get { return mRightWeaponId; }
            set { mRightWeaponId = value; }
        }



        /// <summary>
        /// Skill and rune ids alternate in two numbered sets. CopyFrom copies each of the four
        /// fields separately.
        /// </summary>
        UInt16 mSkillId1 = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("SkillId1", true)]
        public UInt16 SkillId1
        {
            get { return mSkillId1; }
            set { mSkillId1 = value; }
        }

        UInt16 mRuneId1 = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("RuneId1", true)]
        public UInt16 RuneId1
        {
            get { return mRuneId1; }
            set { mRuneId1 = value; }
        }

        UInt16 mSkillId2 = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("SkillId2", true)]
        public UInt16 SkillId2
        {
            get { return mSkillId2; }
            set { mSkillId2 = value; }
        }

        UInt16 mRuneId2 = UInt16.MaxValue;
        [Category("创建男性角色")]
        [DataValue("RuneId2", true)]
        public UInt16 RuneId2
        {
            get { return mRuneId2; }
            set { mRuneId2 = value; }
        }
        #endregion

        #region 创建女性角色

        /// <summary>
        /// The female group mirrors the male one slot for slot, with a Female suffix and the same
        /// 65535 defaults. A slot added to or removed from one group needs the matching change in
        /// the other group and in CopyFrom.
        /// </summary>
        UInt16 mCapIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("CapIdFemale", true)]
        public UInt16 CapIdFemale
        {
            get { return mCapIdFemale; }
            set { mCapIdFemale = value; }
        }

        UInt16 mHairIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("HairIdFemale", true)]
        public UInt16 HairIdFemale
        {
            get { return mHairIdFemale; }
            set { mHairIdFemale = value; }
        }

        UInt16 mShoulderIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("ShoulderIdFemale", true)]
        public UInt16 ShoulderIdFemale
        {
            get { return mShoulderIdFemale; }
            set { mShoulderIdFemale = value; }
        }

        UInt16 mArmorIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("ArmorIdFemale", true)]
        public UInt16 ArmorIdFemale
        {
            get { return mArmorIdFemale; }
            set { mArmorIdFemale = value; }
        }

        UInt16 mHandsIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("HandsIdFemale", true)]
        public UInt16 HandsIdFemale
        {
            get { return mHandsIdFemale; }
            set { mHandsIdFemale = value; }
        }

        UInt16 mCloakIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("CloakIdFemale", true)]
        public UInt16 CloakIdFemale
        {
            get { return mCloakIdFemale; }
            set { mCloakIdFemale = value; }
        }

        UInt16 mBeltIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("BeltIdFemale", true)]
        public UInt16 BeltIdFemale
        {
            get { return mBeltIdFemale; }
            set { mBeltIdFemale = value; }
        }

        UInt16 mWingIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("WingIdFemale", true)]
        public UInt16 WingIdFemale
        {
            get { return mWingIdFemale; }
            set { mWingIdFemale = value; }
        }

        UInt16 mPantsIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("PantsIdFemale", true)]
        public UInt16 PantsIdFemale
        {
            get { return mPantsIdFemale; }
            set { mPantsIdFemale = value; }
        }

        UInt16 mShoesIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("ShoesIdFemale", true)]
        public UInt16 ShoesIdFemale
        {
            get { return mShoesIdFemale; }
            set { mShoesIdFemale = value; }
        }


        UInt16 mLeftWeaponIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("LeftWeaponIdFemale", true)]
        public UInt16 LeftWeaponIdFemale
        {
            get { return mLeftWeaponIdFemale; }
            set { mLeftWeaponIdFemale = value; }
        }

        UInt16 mRightWeaponIdFemale = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("RightWeaponIdFemale", true)]
        public UInt16 RightWeaponIdFemale
        {
            get { return mRightWeaponIdFemale; }
            set { mRightWeaponIdFemale = value; }
        }



        UInt16 mSkillIdFemale1 = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("SkillIdFemale1", true)]
        public UInt16 SkillIdFemale1
        {
            get { return mSkillIdFemale1; }
            set { mSkillIdFemale1 = value; }
        }

        UInt16 mRuneIdFemale1 = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("RuneIdFemale1", true)]
        public UInt16 RuneIdFemale1
        {
            get { return mRuneIdFemale1; }
            set { mRuneIdFemale1 = value; }
        }

        UInt16 mSkillIdFemale2 = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("SkillIdFemale2", true)]
        public UInt16 SkillIdFemale2
        {
            get { return mSkillIdFemale2; }
            set { mSkillIdFemale2 = value; }
        }

        UInt16 mRuneIdFemale2 = UInt16.MaxValue;
        [Category("创建女性角色")]
        [DataValue("RuneIdFemale2", true)]
        public UInt16 RuneIdFemale2
        {
            get { return mRuneIdFemale2; }
            set { mRuneIdFemale2 = value; }
        }
        #endregion

        #region 职业基础属性
        /// <summary>
        /// Starts as an empty list. As with OwnSkill, the getter exposes the live list and the
        /// setter stores whatever reference it is given, null included.
        /// </summary>
        List<UInt16> mlistStartEquipsId = new List<UInt16>();
        [DataValue("StartEquipsId", true)]
        [DisplayName("出生赠送装备Id")]
        [Description("出生赠送装备Id")]
        [Category("职业基础属性")]
        public List<UInt16> StartEquipsId
        {
            get { return mlistStartEquipsId; }
            set { mlistStartEquipsId = value; }
        }

        /// <summary>
        /// Kept apart from StartEquipsId. CopyFrom builds a new list for each of the two, so
        /// neither shares storage with the source after a copy.
        /// </summary>
        List<UInt16> mlistCreateRoleEquipsId = new List<UInt16>();
        [DataValue("CreateRoleEquipsId", true)]
        [DisplayName("创建角色装备Id")]
        [Description("创建角色装备Id")]
        [Category("职业基础属性")]
        public List<UInt16> CreateRoleEquipsId
        {
            get { return mlistCreateRoleEquipsId; }
            set { mlistCreateRoleEquipsId = value; }
        }
        /// <summary>
        /// StartBagSize and StartDepotSize are UInt16, so each is limited to 0 through 65535 and
        /// defaults to 0.
        /// </summary>
        UInt16 mStartBagSize;
        [Category("职业基础属性")]
        [DataValue("StartBagSize", true)]
        [DisplayName("初始背包大小")]
        [Description("初始背包大小")]
        public UInt16 StartBagSize
        {
            get { return mStartBagSize; }
            set { mStartBagSize = value; }
        }

        UInt16 mStartDepotSize;
        [Category("职业基础属性")]
        [DataValue("StartDepotSize", true)]
        [DisplayName("初始仓库大小")]
        [Description("初始仓库大小")]
        public UInt16 StartDepotSize
        {
            get { return mStartDepotSize; }
            set { mStartDepotSize = value; }
        }
        
        /// <summary>
        /// The three coordinates default to 0 and are stored independently. Nothing here ties them
        /// to BornMapId or checks that the point lies on that map.
        /// </summary>
        float mBornLocationX;
        /// <summary>
        /// 人物出生位置X坐标
        /// </summary>
        [DataValue("BornLocationX", true)]
        [DisplayName("人物出生位置X坐标")]
        [Description("人物出生位置X坐标")]
        [Category("职业基础属性")]
        public float BornLocationX
        {
            get { return mBornLocationX; }
            set { mBornLocationX = value; }
        }

        float mBornLocationY;
        /// <summary>
        /// 人物出生位置Y坐标
        /// </summary>
        [DataValue("BornLocationY", true)]
        [DisplayName("人物出生位置Y坐标")]
        [Description("人物出生位置Y坐标")]
        [Category("职业基础属性")]
        public float BornLocationY
        {
            get { return mBornLocationY; }
            set { mBornLocationY = value; }
        }

        float mBornLocationZ;
        /// <summary>
        /// 人物出生位置Z坐标
        /// </summary>
        [DataValue("BornLocationZ", true)]
        [DisplayName("人物出生位置Z坐标")]
        [Description("人物出生位置Z坐标")]
        [Category("职业基础属性")]
        public float BornLocationZ
        {
            get { return mBornLocationZ; }
            set { mBornLocationZ = value; }
        }
        
        /// <summary>
        /// Defaults to Guid.Empty. BornMapId and BornMapName are separate settings, and neither is
        /// derived from the other.
        /// </summary>
        Guid mBornMapId = Guid.Empty;
        /// <summary>
        /// 人物出生所在地图Id
        /// </summary>
        [DataValue("BornMapId", true)]
        [DisplayName("人物出生所在地图Id")]
        [Description("人物出生所在地图Id")]
        [Category("职业基础属性")]
        public Guid BornMapId
        {
            get { return mBornMapId; }
            set { mBornMapId = value; }
        }

        /// <summary>
        /// Starts as an empty string, whereas ProfessionIntro below starts as null.
        /// </summary>
        String mBornMapName = "";
        /// <summary>
        /// 人物出生所在地图名
        /// </summary>
        [DataValue("BornMapName", true)]
        [DisplayName("人物出生所在地图名")]
        [Description("人物出生所在地图名")]
        [Category("职业基础属性")]
        public String BornMapName
        {
            get { return mBornMapName; }
            set { mBornMapName = value; }
        }

        /// <summary>
        /// Unlike the creation skill ids, the normal-attack skill and rune ids default to 0.
        /// </summary>
        UInt16 mOrdinaryAttackSkillId;
        /// <summary>
        /// 平A技能Id
        /// </summary>
        [DataValue("OrdinaryAttackSkillId", true)]
        [DisplayName("平A技能Id")]
        [Description("平A技能Id")]
        [Category("职业基础属性")]
        public UInt16 OrdinaryAttackSkillId
        {
            get { return mOrdinaryAttackSkillId; }
            set { mOrdinaryAttackSkillId = value; }
        }

        /// <summary>
        /// The rune id is stored separately from the skill id, and nothing here checks that the two
        /// belong together.
        /// </summary>
        UInt16 mOrdinaryAttackRuneId;
        /// <summary>
        /// 平A符文Id
        /// </summary>
        [DataValue("OrdinaryAttackRuneId", true)]
        [DisplayName("平A符文Id")]
        [Description("平A技能Id")]
        [Category("职业基础属性")]
        public UInt16 OrdinaryAttackRuneId
        {
            get { return mOrdinaryAttackRuneId; }
            set { mOrdinaryAttackRuneId = value;}
        }
        
        /// <summary>
        /// MenRoleId and WomenRoleId default to 0 and are separate from the per-slot male and
        /// female creation ids above.
        /// </summary>
        UInt16 mMenRoleId;
        /// <summary>
        /// 男RoleId
        /// </summary>
        [DataValue("MenRoleId", true)]
        [DisplayName("男RoleId")]
        [Description("男RoleId")]
        [Category("职业基础属性")]
        public UInt16 MenRoleId
        {
            get { return mMenRoleId; }
            set { mMenRoleId = value; }
        }

        UInt16 mWomenRoleId;
        /// <summary>
        /// 女RoleId
        /// </summary>
        [DataValue("WomenRoleId", true)]
        [DisplayName("女RoleId")]
        [Description("女RoleId")]
        [Category("职业基础属性")]
        public UInt16 WomenRoleId
        {
            get { return mWomenRoleId; }
            set { mWomenRoleId = value; }
        }

        /// <summary>
        /// Has no initializer, so a new template's intro is null until one is set.
        /// </summary>
        string mProfessionIntro;
        /// <summary>
        /// 职业简介
        /// </summary>
        [DataValue("ProfessionIntro", true)]
        [DisplayName("职业简介")]
        [Description("职业简介")]
        [Category("职业基础属性")]
        public string ProfessionIntro
        {
            get { return mProfessionIntro; }
            set { mProfessionIntro = value; }
        }
        #endregion

        #endregion

        #region 值属性实现

        /// <summary>
        /// Overwrites every property of this template with the values from srcData and returns
        /// true. Value-type fields and strings are assigned directly. The three lists are rebuilt
        /// as new lists holding the same ids in the same order, so editing a copied list leaves the
        /// source untouched. A null source list stays null in the copy.
        /// </summary>
        [AutoCode_CopyFrom()]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            // srcData must be a CareerTemplate. The as-cast gives null for any other type, and the
            // first read of src.Id then throws NullReferenceException.
            CareerTemplate src = srcData as CareerTemplate;

            // The key is copied too, so after the call both templates report the same Id.
            Id = src.Id;
            Name = src.Name;
            Version = src.Version;
            // The dirty flag is copied along with the data, so a copy of a changed template is
            // also marked as changed.
            IsDirty = src.IsDirty;
            //职业基础属性
            OwnSkill = src.OwnSkill == null ? null : new List<UInt16>(src.OwnSkill);
            Camp = src.Camp;
            //裸妆显示
            ChestTempId = src.ChestTempId;
            GlovesTempId = src.GlovesTempId;
            PantsTempId = src.PantsTempId;
            ShoesTempId = src.ShoesTempId;
            //创建男性角色
            CapId = src.CapId;
            HairId = src.HairId;
            ShoulderId = src.ShoulderId;
            ArmorId = src.ArmorId;
            HandsId = src.HandsId;
            CloakId = src.CloakId;
            BeltId = src.BeltId;
            WingId = src.WingId;
            PantsId = src.PantsId;
            ShoesId = src.ShoesId;
            LeftWeaponId = src.LeftWeaponId;
            RightWeaponId = src.RightWeaponId;
            SkillId1 = src.SkillId1;
            RuneId1 = src.RuneId1;
            SkillId2 = src.SkillId2;
            RuneId2 = src.RuneId2;
            //创建女性角色
            CapIdFemale = src.CapIdFemale;
            HairIdFemale = src.HairIdFemale;
            ShoulderIdFemale = src.ShoulderIdFemale;
            ArmorIdFemale = src.ArmorIdFemale;
            HandsIdFemale = src.HandsIdFemale;
            CloakIdFemale = src.CloakIdFemale;
            BeltIdFemale = src.BeltIdFemale;
            WingIdFemale = src.WingIdFemale;
            PantsIdFemale = src.PantsIdFemale;
            ShoesIdFemale = src.ShoesIdFemale;
            LeftWeaponIdFemale = src.LeftWeaponIdFemale;
            RightWeaponIdFemale = src.RightWeaponIdFemale;
            SkillIdFemale1 = src.SkillIdFemale1;
            RuneIdFemale1 = src.RuneIdFemale1;
            SkillIdFemale2 = src.SkillIdFemale2;
            RuneIdFemale2 = src.RuneIdFemale2;
            // Both equipment lists use the same null-preserving rebuild as OwnSkill.
            StartEquipsId = src.StartEquipsId == null ? null : new List<UInt16>(src.StartEquipsId);
            CreateRoleEquipsId = src.CreateRoleEquipsId == null ? null : new List<UInt16>(src.CreateRoleEquipsId);
            StartBagSize = src.StartBagSize;
            StartDepotSize = src.StartDepotSize;
            BornLocationX = src.BornLocationX;
            BornLocationY = src.BornLocationY;
            BornLocationZ = src.BornLocationZ;
            // Guid is a value type, so the map id is copied, not shared.
            BornMapId = src.BornMapId;
            // Strings are immutable, so sharing this reference cannot let a later edit on one
            // template change the other.
            BornMapName = src.BornMapName;
            OrdinaryAttackSkillId = src.OrdinaryAttackSkillId;
            OrdinaryAttackRuneId = src.OrdinaryAttackRuneId;
            MenRoleId = src.MenRoleId;
            WomenRoleId = src.WomenRoleId;
            ProfessionIntro = src.ProfessionIntro;
            // No path returns false; an invalid source instead throws at the first property read
            // after the cast.
            return true;
        }

        /// <summary>
        /// Looks up the registered template for a vocation by using its numeric value as the UInt16
        /// template key.
        /// </summary>
        public static CareerTemplate FindCareer(Vocation vocation)
        {
            // Example: a vocation whose numeric value is 3 fetches the template stored under key
            // 3.
            return CSUtility.Data.DataTemplateManager<UInt16, CareerTemplate>.Instance.GetDataTemplate((UInt16)vocation);
        }
        #endregion

        
    }
}
