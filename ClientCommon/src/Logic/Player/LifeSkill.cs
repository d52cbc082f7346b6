/*
 * Defines configuration records for life skills: TempByteUInt16 holds the data of one skill level,
 * and LifeSkillInfo holds a whole skill with a LevelItems list whose index is the skill level. The
 * lookup methods on LifeSkillInfo read LevelItems by position. They either return one level's
 * record or list, or they join the lists of levels 0 through a given level into a new list.
 * GetRandomLevel draws a level weighted by RankDiffReduceRate, using one static Random that every
 * instance shares. Both classes carry ComponentModel attributes for property-grid editing. Their
 * CopyFrom methods copy by plain assignment, so the source and the copy share the same list
 * objects.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Support;

namespace Logic.Player
{
	/// <summary>
	/// Data for one skill level. LifeSkillInfo keeps these in LevelItems, where the position in the
	/// list is the level. ExpandableObjectConverter lets a property grid open each entry as a
	/// nested node instead of showing it as a single text value.
	/// </summary>
	[System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class TempByteUInt16 : CSUtility.Support.Copyable
    {
		/// <summary>
		/// Copies every property from srcData by plain assignment. The lists ItemIds,
		/// CompoundItemIds and RoleTempInfo therefore end up shared with the source, so adding to
		/// or removing from one list afterwards shows up in both objects. srcData must be a
		/// TempByteUInt16: for any other type the as-cast gives null, and the first property read
		/// then throws NullReferenceException.
		/// </summary>
		[CSUtility.Support.AutoCode_CopyFrom()]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var src = srcData as Logic.Player.TempByteUInt16;
            this.Studylevel = src.Studylevel;
            this.NeedPropsItemtempId = src.NeedPropsItemtempId;
            this.SkillLevelTitle = src.SkillLevelTitle;
            this.ItemIds = src.ItemIds;
            this.CompoundItemIds = src.CompoundItemIds;
            this.SkillProficiency = src.SkillProficiency;
            this.LevelUpNeedGold = src.LevelUpNeedGold;
            this.SuccessRate = src.SuccessRate;
            this.BrokenPropsRate = src.BrokenPropsRate;
            this.SpercialDropThis = src.SpercialDropThis;
            this.BindActivityId = src.BindActivityId;
            this.ActivityDropId = src.ActivityDropId;
            this.RoleTempInfo = src.RoleTempInfo;
            return true;
        }

		        /// <summary>
        /// 学习次技能的角色所需要得等级
        /// </summary>
		[System.ComponentModel.DisplayName("学习次技能的角色所需要的等级")]
        [System.ComponentModel.Category("技能等级属性")]
        [CSUtility.Support.DataValue("Studylevel", true)]
        public ushort Studylevel
        {
            get { return mStudylevel; }
            set { mStudylevel = value; }
        }

  		        /// <summary>
        /// 当前等级必须要携带的道具物品模板id
        /// </summary>
		[CSUtility.Support.DataValue("NeedPropsItemtempId", true)]
        [System.ComponentModel.DisplayName("当前等级必须要携带的道具物品模板id")]
        [System.ComponentModel.Category("技能等级属性")]
        public ushort NeedPropsItemtempId
        {
            get { return mNeedPropsItemtempId; }
            set { mNeedPropsItemtempId = value; }
        }

  		        /// <summary>
        /// 当前等级对应得称号
        /// </summary>
		[System.ComponentModel.DisplayName("当前等级对应的称号")]
        [System.ComponentModel.Category("技能等级属性")]
        [CSUtility.Support.DataValue("SkillLevelTitle", true)]
        public string SkillLevelTitle
        {
            get { return mSkillLevelTitle; }
            set { mSkillLevelTitle = value; }
        }
        /// <summary>
        /// 新增可采集物品模板id
        /// </summary>
        [System.ComponentModel.Category("技能等级属性")]
        [CSUtility.Support.DataValue("ItemIds", true)]
        [System.ComponentModel.DisplayName("新增可采集物品模板id")]
        public List<ushort> ItemIds
        {
            get { return mItemIds; }
            set
            { mItemIds = value; }
        }

        /// <summary>
        /// 新增可制作物品模板id
        /// </summary>
        [CSUtility.Support.DataValue("CompoundItemIds", true)]
        [System.ComponentModel.DisplayName("新增可制作物品模板id")]
        [System.ComponentModel.Category("技能等级属性")]
        public List<ushort> CompoundItemIds
        {
            get { return mCompoundItemIds; }
            set
            { mCompoundItemIds = value; }
        }

  		        /// <summary>
        /// 升到下一级所需熟练度（list的index为等级）
        /// </summary>
		[System.ComponentModel.Category("技能等级属性")]
        [System.ComponentModel.DisplayName("升到下一级所需熟练度（list的index为等级）")]
        [CSUtility.Support.DataValue("SkillProficiency", true)]
        public uint SkillProficiency
        {
            // A single value for this level. The per-level meaning comes from this record's
            // position in LifeSkillInfo.LevelItems, not from an index inside this property.
            get { return mSkillProficiency; }
            set { mSkillProficiency = value; }
        }

        /// <summary>
        /// 升到下一级所需金币（list的index为等级）
        /// </summary>
        [System.ComponentModel.DisplayName("升到下一级所需金币（list的index为等级）")]
        [System.ComponentModel.Category("技能等级属性")]
        [CSUtility.Support.DataValue("LevelUpNeedGold", true)]
        public Int64 LevelUpNeedGold
        {
            // Like SkillProficiency, this is one value per record, and the level is the record's
            // index in LevelItems.
            get { return mLevelUpNeedGold; }
            set { mLevelUpNeedGold = value; }
        }

		        /// <summary>
        /// 成功几率
        /// </summary>
		[CSUtility.Support.DataValue("SuccessRate", true)]
        [System.ComponentModel.Category("技能等级属性")]
        [System.ComponentModel.DisplayName("成功几率")]
        public float SuccessRate
        {
            get { return mSuccessRate; }
            set { mSuccessRate = value; }
        }

  		        /// <summary>
        /// 损坏道具的几率
        /// </summary>
		[CSUtility.Support.DataValue("BrokenPropsRate", true)]
        [System.ComponentModel.DisplayName("损坏道具的几率")]
        [System.ComponentModel.Category("技能等级属性")]
        public float BrokenPropsRate
        {
            get { return mBrokenPropsRate; }
            set { mBrokenPropsRate = value; }
        }

		        /// <summary>
        /// 是否不计生活技能等级特殊处理，只掉本级的物品
        /// </summary>
		[System.ComponentModel.DisplayName("是否不计生活技能等级特殊处理，只掉本级的物品")]
        [CSUtility.Support.DataValue("SpercialDropThis", true)]
        [System.ComponentModel.Category("技能等级属性")]
        public bool SpercialDropThis
        {
            get { return mSpercialDropThis; }
            set { mSpercialDropThis = value; }
        }

  		        /// <summary>
        /// 绑定的活动Id
        /// </summary>
		[System.ComponentModel.DisplayName("绑定的活动Id")]
        [CSUtility.Support.DataValue("BindActivityId", true)]
        [System.ComponentModel.Category("技能等级属性")]
        public ushort BindActivityId
        {
            get { return mBindActivityId; }
            set { mBindActivityId = value; }
        }

		        /// <summary>
        /// 绑定的掉落Id
        /// </summary>
		[System.ComponentModel.DisplayName("绑定的掉落Id")]
        [CSUtility.Support.DataValue("ActivityDropId", true)]
        [System.ComponentModel.Category("技能等级属性")]
        public ushort ActivityDropId
        {
            get { return mActivityDropId; }
            set { mActivityDropId = value; }
        }

        /// <summary>
        /// 新增可交互的角色模板id
        /// </summary>
        [System.ComponentModel.DisplayName("新增可交互的角色模板id")]
        [CSUtility.Support.DataValue("RoleTempInfo", true)]
        [System.ComponentModel.Category("技能等级属性")]
        public List<TempUint16Float> RoleTempInfo
        {
            get { return mRoleTempInfo; }
            set { mRoleTempInfo = value; }
        }

        /// <summary>
        /// 65535 is ushort.MaxValue. GetTempInfoByNeedProps matches on this field, so a lookup with
        /// 65535 returns the first level still holding this default.
        /// </summary>
        private ushort mNeedPropsItemtempId = 65535;
        private string mSkillLevelTitle = "学徒";
        /// <summary>
        /// The lists start empty, not null, so BoolHaveThisItem, BoolHaveThisCompItem and the
        /// LifeSkillInfo aggregators can iterate a freshly made level. Assigning null through a
        /// setter would make those foreach loops throw.
        /// </summary>
        private List<ushort> mItemIds = new List<ushort>();
        private List<ushort> mCompoundItemIds = new List<ushort>();
        private ushort mStudylevel;
        private uint mSkillProficiency;
        private Int64 mLevelUpNeedGold;
        /// <summary>
        /// A new level starts with SuccessRate 1.0 and BrokenPropsRate 0 until the data sets other
        /// values.
        /// </summary>
        private float mSuccessRate = 1.0f;
        private float mBrokenPropsRate;
        private bool mSpercialDropThis;

        /// <summary>
        /// BindActivityId and ActivityDropId also default to ushort.MaxValue, like
        /// NeedPropsItemtempId.
        /// </summary>
        private ushort mBindActivityId = 65535;

        private ushort mActivityDropId = 65535;
        /// <summary>
        /// GetLevelMutualRoles joins these entries across levels 0 through the requested level.
        /// </summary>
        private List<TempUint16Float> mRoleTempInfo = new List<TempUint16Float>();

        /// <summary>
        /// Scans ItemIds in order and returns true at the first equal id. An empty list gives
        /// false. GetItemSkillLevel calls this once per level, so a lookup there costs the sum of
        /// all ItemIds lengths up to the match.
        /// </summary>
        public bool BoolHaveThisItem(ushort id)
        {
            foreach (var tempid in mItemIds)
            {
                if (id == tempid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same scan as BoolHaveThisItem but over CompoundItemIds. GetCompItemSkillLevel uses it to
        /// find the level that adds a craftable item.
        /// </summary>
        public bool BoolHaveThisCompItem(ushort id)
        {
            foreach (var tempid in mCompoundItemIds)
            {
                if (id == tempid)
                {
                    return true;
                }
            }

            return false;
        }
    }

   
	/// <summary>
	/// Full definition of one life skill: type, names, icons, action names and durations for
	/// collecting and compounding, learning cost, and the per-level records in LevelItems that most
	/// methods below index by skill level.
	/// </summary>
	[System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class LifeSkillInfo : CSUtility.Support.Copyable
    {
		/// <summary>
		/// Assigns every property from srcData, so LevelItems, AddSkillProficiency and
		/// RankDiffReduceRate become the same list objects as the source's. The TempByteUInt16
		/// entries in LevelItems are shared too, not copied. srcData must be a LifeSkillInfo, or
		/// the as-cast yields null and the first read throws.
		/// </summary>
		[CSUtility.Support.AutoCode_CopyFrom()]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            var src = srcData as Logic.Player.LifeSkillInfo;
            this.LifeSkillType = src.LifeSkillType;
            this.LifeSkillFuc = src.LifeSkillFuc;
            this.SkillId = src.SkillId;
            this.SkillCollectIcon = src.SkillCollectIcon;
            this.SkillCollectIconDark = src.SkillCollectIconDark;
            this.CollectName = src.CollectName;
            this.SkillCompoundIcon = src.SkillCompoundIcon;
            this.SkillCompoundIconDark = src.SkillCompoundIconDark;
            this.CompoundName = src.CompoundName;
            this.StudyNeedMoney = src.StudyNeedMoney;
            this.StudyNpcTack = src.StudyNpcTack;
            this.SkillDuration = src.SkillDuration;
            this.StartActionName = src.StartActionName;
            this.ActionName = src.ActionName;
            this.FinishActionName = src.FinishActionName;
            this.SkillCompDuration = src.SkillCompDuration;
            this.StartCompActionName = src.StartCompActionName;
            this.CompActionName = src.CompActionName;
            this.FinishCompActionName = src.FinishCompActionName;
            this.SkillCanForget = src.SkillCanForget;
            this.AccordItemInfo = src.AccordItemInfo;
            this.OpenSkillNeedRoleLevel = src.OpenSkillNeedRoleLevel;
            this.LevelItems = src.LevelItems;
            this.AddSkillProficiency = src.AddSkillProficiency;
            this.RankDiffReduceRate = src.RankDiffReduceRate;
            this.NeedUseItem = src.NeedUseItem;
            return true;
        }

		        /// <summary>
        /// 技能类型
        /// </summary>
		[System.ComponentModel.DisplayName("技能类型")]
        [CSUtility.Support.DataValue("LifeSkillType", true)]
        [System.ComponentModel.Description("技能类型")]
        [System.ComponentModel.Category("技能基础属性")]
        public ELifeSkillType LifeSkillType
        {
            get { return mLifeSkillType; }
            set { mLifeSkillType = value; }
        }

		        /// <summary>
        /// 技能功能类型
        /// </summary>
		[System.ComponentModel.DisplayName("技能功能类型")]
        [System.ComponentModel.Description("技能功能类型")]
        [CSUtility.Support.DataValue("LifeSkillFuc", true)]
        [System.ComponentModel.Category("技能基础属性")]
        public ELifeSkillFunction LifeSkillFuc
        {
            get { return mLifeSkillFuc; }
            set { mLifeSkillFuc = value; }
        }

		        /// <summary>
        /// 对应的技能ID
        /// </summary>
		[System.ComponentModel.Description("对应的技能ID")]
        [CSUtility.Support.DataValue("SkillId", true)]
        [System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.DisplayName("对应的技能ID")]
        public ushort SkillId
        {
            get { return mSkillId; }
            set { mSkillId = value; }
        }

		        /// <summary>
        /// 采集技能图标，技能可以使用时的图标
        /// </summary>
		[System.ComponentModel.DisplayName("采集技能图标（亮）")]
        [System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.Description("采集技能图标，技能可以使用时的图标")]
        [CSUtility.Support.DataValue("SkillCollectIcon", true)]
        public System.Guid SkillCollectIcon
        {
            get { return mSkillCollectIcon; }
            set { mSkillCollectIcon = value; }
        }

        /// <summary>
        /// 采集技能图标，技能不可使用时用的图标
        /// </summary>
        [System.ComponentModel.DisplayName("采集技能图标（暗）")]
        [System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.Description("采集技能图标，技能不可使用时用的图标")]
        [CSUtility.Support.DataValue("SkillCollectIconDark", true)]

        public System.Guid SkillCollectIconDark
        {
            get { return mSkillCollectIconDark; }
            set { mSkillCollectIconDark = value; }
        }

		        /// <summary>
        /// 采集技能名称
        /// </summary>
		[System.ComponentModel.DisplayName("采集技能名称")]
        [System.ComponentModel.Description("采集技能名称")]
        [CSUtility.Support.DataValue("CollectName", true)]
        [System.ComponentModel.Category("技能基础属性")]
        public string CollectName
        {
            get { return mCollectName; }
            set { mCollectName = value; }
        }

		        /// <summary>
        /// 合成技能图标，技能可以使用时用的图标
        /// </summary>
		[System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.Description("合成技能图标，技能可以使用时用的图标")]
        [System.ComponentModel.DisplayName("合成技能图标（亮）")]
        [CSUtility.Support.DataValue("SkillCompoundIcon", true)]
        public System.Guid SkillCompoundIcon
        {
            get { return mSkillCompoundIcon; }
            set { mSkillCompoundIcon = value; }
        }

        /// <summary>
        /// 合成技能图标，技能不可使用时用的图标
        /// </summary>
        [System.ComponentModel.DisplayName("合成技能图标(暗)")]
        [System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.Description("合成技能图标，技能不可使用时用的图标")]
        [CSUtility.Support.DataValue("SkillCompoundIconDark", true)]
        public System.Guid SkillCompoundIconDark
        {
            get { return mSkillCompoundIconDark; }
            set { mSkillCompoundIconDark = value; }
        }

		        /// <summary>
        /// 合成技能名称
        /// </summary>
		[System.ComponentModel.DisplayName("合成技能名称")]
        [System.ComponentModel.Description("合成技能名称")]
        [CSUtility.Support.DataValue("CompoundName", true)]
        [System.ComponentModel.Category("技能基础属性")]
        public string CompoundName
        {
            get { return mCompoundName; }
            set { mCompoundName = value; }
        }

		        /// <summary>
        /// 学习所需的绑定金
        /// </summary>
		[System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.Description("学习所需的绑定金")]
        [System.ComponentModel.DisplayName("学习所需的绑定金")]
        [CSUtility.Support.DataValue("StudyNeedMoney", true)]
        public uint StudyNeedMoney
        {
            get { return mStudyNeedMoney; }
            set { mStudyNeedMoney = value; }
        }

		        /// <summary>
        /// 学习时npc讲话
        /// </summary>
		[System.ComponentModel.Category("技能基础属性")]
        [CSUtility.Support.DataValue("StudyNpcTack", true)]
        [System.ComponentModel.DisplayName("学习时npc讲话")]
        [System.ComponentModel.Description("学习时npc讲话")]
        public string StudyNpcTack
        {
            get { return mStudyNpcTack; }
            set { mStudyNpcTack = value; }
        }

		        /// <summary>
        /// 采集技能动作持续时间，默认是0时动作不循环，不是0时技能动作默认为循环动作，持续时间到后判断是否做结束动作
        /// </summary>
		[System.ComponentModel.DisplayName("采集技能动作持续时间")]
        [System.ComponentModel.Description("采集技能动作持续时间，默认是0时动作不循环，不是0时技能动作默认为循环动作，持续时间到后判断是否做结束动作")]
        [System.ComponentModel.Category("采集技能动作属性")]
        [CSUtility.Support.DataValue("SkillDuration", true)]
        public Int64 SkillDuration
        {
            get { return mSkillDuration; }
            set { mSkillDuration = value; }
        }

		        /// <summary>
        /// 采集技能开始动作名称，默认是不放的
        /// </summary>
		[System.ComponentModel.Category("采集技能动作属性")]
        [System.ComponentModel.Description("采集技能开始动作名称，默认是不放的")]
        [System.ComponentModel.DisplayName("采集技能开始动作名称")]
        [CSUtility.Support.DataValue("StartActionName", true)]
        public string StartActionName
        {
            get { return mStartActionName; }
            set { mStartActionName = value; }
        }

		        /// <summary>
        /// 采集技能动作名称
        /// </summary>
		[System.ComponentModel.Category("采集技能动作属性")]
        [System.ComponentModel.Description("采集技能动作名称")]
        [System.ComponentModel.DisplayName("采集技能动作名称,默认动作,循环动作都是这个")]
        [CSUtility.Support.DataValue("ActionName", true)]
        public string ActionName
        {
            get { return mActionName; }
            set { mActionName = value; }
        }

		        /// <summary>
        /// 采集技能结束动作名称
        /// </summary>
		[System.ComponentModel.DisplayName("采集技能结束动作名称")]
        [System.ComponentModel.Description("采集技能结束动作名称")]
        [CSUtility.Support.DataValue("FinishActionName", true)]
        [System.ComponentModel.Category("采集技能动作属性")]
        public string FinishActionName
        {
            get { return mFinishActionName; }
            set { mFinishActionName = value; }
        }

		        /// <summary>
        /// 合成技能动作持续时间，默认是0时动作不循环，不是0时技能动作默认为循环动作，持续时间到后判断是否做结束动作
        /// </summary>
		[System.ComponentModel.Description("合成技能动作持续时间，默认是0时动作不循环，不是0时技能动作默认为循环动作，持续时间到后判断是否做结束动作")]
        [CSUtility.Support.DataValue("SkillCompDuration", true)]
        [System.ComponentModel.DisplayName("合成技能动作持续时间")]
        [System.ComponentModel.Category("合成技能动作属性")]
        public Int64 SkillCompDuration
        {
            get { return mSkillCompDuration; }
            set { mSkillCompDuration = value; }
        }

		        /// <summary>
        /// 合成技能开始动作名称，默认是不放的
        /// </summary>
		[CSUtility.Support.DataValue("StartCompActionName", true)]
        [System.ComponentModel.DisplayName("合成技能开始动作名称")]
        [System.ComponentModel.Description("合成技能开始动作名称，默认是不放的")]
        [System.ComponentModel.Category("合成技能动作属性")]
        public string StartCompActionName
        {
            get { return mStartCompActionName; }
            set { mStartCompActionName = value; }
        }

        /// <summary>
        /// 合成技能动作名称
        /// </summary>
        [System.ComponentModel.Category("合成技能动作属性")]
        [CSUtility.Support.DataValue("CompActionName", true)]
        [System.ComponentModel.DisplayName("合成技能动作名称,默认动作,循环动作都是这个")]
        [System.ComponentModel.Description("合成技能动作名称")]
        public string CompActionName
        {
            get { return mCompActionName; }
            set { mCompActionName = value; }
        }

        /// <summary>
        /// 合成技能结束动作名称
        /// </summary>
        [System.ComponentModel.Category("合成技能动作属性")]
        [System.ComponentModel.Description("合成技能结束动作名称")]
        [CSUtility.Support.DataValue("FinishCompActionName", true)]
        [System.ComponentModel.DisplayName("合成技能结束动作名称")]
        public string FinishCompActionName
        {
            get { return mFinishCompActionName; }
            set { mFinishCompActionName = value; }
        }

		        /// <summary>
        /// 技能是否可以遗忘
        /// </summary>
		[CSUtility.Support.DataValue("SkillCanForget", true)]
        [System.ComponentModel.DisplayName("技能是否可以遗忘")]
        [System.ComponentModel.Description("技能是否可以遗忘")]
        [System.ComponentModel.Category("技能基础属性")]
        public bool SkillCanForget
        {
            get { return mSkillCanForget; }
            set { mSkillCanForget = value; }
        }

		        /// <summary>
        /// 按照物品类型分类，用在生活技能显示上
        /// </summary>
		[System.ComponentModel.Category("技能基础属性")]
        [System.ComponentModel.DisplayName("按照物品类型分类")]
        [CSUtility.Support.DataValue("AccordItemInfo", true)]
        [System.ComponentModel.Description("按照物品类型分类，用在生活技能显示上")]
        public bool AccordItemInfo
        {
            get { return mAccordItemInfo; }
            set { mAccordItemInfo = value; }
        }

		        /// <summary>
        /// 技能开启所需角色等级
        /// </summary>
		[CSUtility.Support.DataValue("OpenSkillNeedRoleLevel", true)]
        [System.ComponentModel.Category("技能等级属性")]
        [System.ComponentModel.DisplayName("技能开启所需角色等级")]
        public ushort OpenSkillNeedRoleLevel
        {
            get { return mOpenSkillNeedRoleLevel; }
            set { mOpenSkillNeedRoleLevel = value; }
        }

        /// <summary>
        /// 不同技能等级的等级数据
        /// </summary>
        [CSUtility.Support.DataValue("LevelItems", true)]
        [System.ComponentModel.DisplayName("不同技能等级的等级数据")]
        [System.ComponentModel.Category("技能等级属性")]
        public List<TempByteUInt16> LevelItems
        {
            // The position in this list is the skill level for every lookup method here.
            // Inserting, removing or reordering entries shifts which data each level gets.
            get { return mLevelItems; }
            set { mLevelItems = value; }
        }

        /// <summary>
        /// 等级差对应的增加熟练度值
        /// </summary>
        [CSUtility.Support.DataValue("AddSkillProficiency", true)]
        [System.ComponentModel.DisplayName("等级差对应的增加熟练度值")]
        [System.ComponentModel.Description("index为等级差，值为增加的熟练度值，默认没有添加进列表里的index值是不会加熟练度的")]
        [System.ComponentModel.Category("技能等级属性")]
        public List<ushort> AddSkillProficiency
        {
            get { return mAddSkillProficiency; }
            set { mAddSkillProficiency = value; }
        }


        /// <summary>
        /// 等级对应的概率占比值
        /// </summary>
        [CSUtility.Support.DataValue("RankDiffReduceRate", true)]
        [System.ComponentModel.DisplayName("等级对应的概率占比值")]
        [System.ComponentModel.Description("本级概率是=本级等级的占比值 / 所有占比值和")]
        [System.ComponentModel.Category("技能等级属性")]
        public List<ushort> RankDiffReduceRate
        {
            // Entry i is the weight of level i in GetRandomLevel. Only the first skilllevel + 1
            // entries are read for a given call, and only when the list is long enough to hold all
            // of them.
            get { return mRankDiffReduceRate; }
            set { mRankDiffReduceRate = value; }
        }

        /// <summary>
        /// Picks a level from 0 to skilllevel inclusive. When RankDiffReduceRate has an entry for
        /// every level up to skilllevel, level i wins with probability weight i divided by the sum
        /// of those weights. Otherwise every level in the range is equally likely. Example: weights
        /// [5,3,2] and skilllevel 2 give a sum of 10, so draws 0–4 return 0, draws 5–7 return 1 and
        /// draws 8–9 return 2.
        /// </summary>
        public Byte GetRandomLevel(Byte skilllevel)
        {
            int SumReduceValue = 0;
            // Level 0 has only one possible result, so the method returns before drawing from
            // mRandom.
            if (skilllevel == 0)
            {
                return 0;
            }
            // Random.Next(n) returns 0 to n−1, so skilllevel + 1 covers 0 through skilllevel. This
            // uniform draw happens even when the weighted path follows, so every call above level
            // 0 takes at least one value from the shared generator and the weighted path takes
            // two.
            Byte defaultlevel = (Byte)mRandom.Next(skilllevel + 1);
            // The weighted path needs indices 0 through skilllevel, which means Count must be
            // greater than skilllevel. With weights [5,3,2], skilllevel 3 fails that test and
            // returns the uniform result.
            if (skilllevel >= RankDiffReduceRate.Count)
            {
                return defaultlevel;
            }
            // The sum is an int. Even 256 weights of 65535 each stay far below int.MaxValue.
            for (ushort i = 0; i <= skilllevel; i++)
            {
                SumReduceValue += RankDiffReduceRate[i];
            }
            // If every weight read is 0, the sum is 0 and Random.Next(0) returns 0. No range in
            // the loop below then contains rad, and the method ends with defaultlevel.
            var rad = mRandom.Next(SumReduceValue);

            int DiffValue = 0;
            int AfterReduceValue = 0;
            // Walks cumulative bounds: level i owns the half-open range from DiffValue up to
            // AfterReduceValue. A level with weight 0 has an empty range and is never picked here.
            for (ushort i = 0; i <= skilllevel; i++)
            {
                AfterReduceValue += RankDiffReduceRate[i];
                if (rad >= DiffValue && rad < AfterReduceValue)
                {
                    return (Byte)i;
                }
                DiffValue = AfterReduceValue;
            }
            // Reached only when the weights sum to 0. With a positive sum, rad is below the last
            // bound, so the loop has already returned.
            return defaultlevel;
        }
        /// <summary>
        /// 根据道具获取临时等级数据
        /// </summary>
        public TempByteUInt16 GetTempInfoByNeedProps(ushort itemid)
        {
            // Scans levels from 0 upward and returns the first record whose NeedPropsItemtempId
            // equals itemid. It returns null when none matches, so callers must check for null.
            // Every level left at the 65535 default matches itemid 65535, and the lowest such
            // level is returned.
            foreach (var temp in LevelItems)
            {
                if (temp.NeedPropsItemtempId == itemid)
                {
                    return temp;
                }
            }
            return null;
        }

		        /// <summary>
        /// 使用的物品，如鱼竿等
        /// </summary>
		[System.ComponentModel.DisplayName("触发技能使用的物品")]
        [System.ComponentModel.Description("使用的物品，如鱼竿等")]
        [CSUtility.Support.DataValue("NeedUseItem", true)]
        [System.ComponentModel.Category("技能等级属性")]
        public ushort NeedUseItem
        {
            get { return mNeedUseItem; }
            set { mNeedUseItem = value; }
        }

        /// <summary>
        /// Returns that level's own ItemIds list, not a copy, so changing the result changes the
        /// configuration. A level past the end gets the newly allocated empty list instead: with 3
        /// levels, skilllevel 3 returns empty. The empty list is allocated on every call, even when
        /// it is not returned.
        /// </summary>
        public List<ushort> GetLevelItems(Byte skilllevel)
        {
            List<ushort> retlist = new List<ushort>();
            if (LevelItems.Count > skilllevel)
            {
                return LevelItems[skilllevel].ItemIds;
            }
            return retlist;
        }

        /// <summary>
        /// Same as GetLevelItems but returns CompoundItemIds, and only for the single level asked
        /// for, unlike GetLevelCompoundItems, which adds up all lower levels.
        /// </summary>
        public List<ushort> GetLevelComItems(Byte skilllevel)
        {
            List<ushort> retlist = new List<ushort>();
            if (LevelItems.Count > skilllevel)
            {
                return LevelItems[skilllevel].CompoundItemIds;
            }
            return retlist;
        }

        /// <summary>
        /// Joins CompoundItemIds of levels 0 through skilllevel into a new list, so an id listed at
        /// several levels appears several times. Levels past the end are skipped: with 2 levels and
        /// skilllevel 4, only levels 0 and 1 contribute. The int counter can step past 255 without
        /// wrapping.
        /// </summary>
        public List<ushort> GetLevelCompoundItems(Byte skilllevel)
        {
            List<ushort> retlist = new List<ushort>();
            for (int i = 0; i <= skilllevel; i++)
            {
                if (LevelItems.Count > i)
                {
                    retlist.AddRange(LevelItems[i].CompoundItemIds);
                }
            }
            return retlist;
        }


        /// <summary>
        /// Joins ItemIds of levels 0 through skilllevel into a new list and stops at the first
        /// level that does not exist. Unlike GetLevelItems, the result is a fresh list, so callers
        /// may modify it. Duplicates across levels are kept.
        /// </summary>
        public List<ushort> GetSkillCanCreateItems(Byte skilllevel)
        {
            List<ushort> retlist = new List<ushort>();
            for (Byte i = 0; i <= skilllevel; i++)
            {
                if (LevelItems.Count <= i)
                {
                    break;
                }
                retlist.AddRange(LevelItems[i].ItemIds);
            }
            return retlist;
        }
        /// <summary>
        /// Returns the index of the lowest level whose ItemIds holds id. It returns 0 both for an
        /// item first listed at level 0 and for an item no level lists, so a result of 0 alone does
        /// not show the item is known.
        /// </summary>
        public Byte GetItemSkillLevel(ushort id)
        {
            for (Byte i = 0; i < LevelItems.Count; i++)
            {
                if (LevelItems[i].BoolHaveThisItem(id))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same search as GetItemSkillLevel over CompoundItemIds. A result of 0 again covers both a
        /// level-0 entry and no entry at all.
        /// </summary>
        public Byte GetCompItemSkillLevel(ushort id)
        {
            for (Byte i = 0; i < LevelItems.Count; i++)
            {
                if (LevelItems[i].BoolHaveThisCompItem(id))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Role level needed for skill level le, read from that level's Studylevel. An index past
        /// the end returns 255 instead of throwing: with 3 levels, le 3 returns 255.
        /// </summary>
        public ushort GetSkillLevelNeedRoleLevel(Byte le)
        {
            if (LevelItems.Count <= le)
            {
                return 255;
            }
            return LevelItems[le].Studylevel;
        }

        /// <summary>
        /// Gathers RoleTempInfo entries from levels 0 through skilllevel into a new outer list and
        /// stops at the first level that does not exist. With an empty LevelItems it returns an
        /// empty list.
        /// </summary>
        public List<TempUint16Float> GetLevelMutualRoles(Byte skilllevel)
        {
            List<TempUint16Float> retlist = new List<TempUint16Float>();
            for (Byte i = 0; i <= skilllevel; i++)
            {
                if (LevelItems.Count <= i)
                {
                    break;
                }
                retlist.AddRange(LevelItems[i].RoleTempInfo);
            }
            return retlist;
        }

        /// <summary>
        /// Returns the live record for that level, so changes through it alter this skill's data. A
        /// level past the end returns null, which callers must check.
        /// </summary>
        public TempByteUInt16 GetLevelInfo(Byte skillelvel)
        {
            if (LevelItems.Count <= skillelvel)
            {
                return null;
            }
            return LevelItems[skillelvel];
        }

        /// <summary>
        /// Maps LifeSkillType to a fixed display name. Any enum value without a case here falls
        /// through to the empty string.
        /// </summary>
        public string GetLifeSkillName()
        {
            switch(LifeSkillType)
            {
                case ELifeSkillType.Collect:
                    return "采集";
                case ELifeSkillType.Dressmake:
                    return "裁缝";
                case ELifeSkillType.Felling:
                    return "伐木";
                case ELifeSkillType.Fishing:
                    return "钓鱼";
                case ELifeSkillType.Fodrging:
                    return "锻造";
                case ELifeSkillType.Mining:
                    return "采矿";
                case ELifeSkillType.Alchemist:
                    return "炼金";
            }
            return "";
        }

        private ELifeSkillType mLifeSkillType;
        private ELifeSkillFunction mLifeSkillFuc;
        private ushort mSkillId;
        private string mCollectName;
        private string mCompoundName;
        private uint mStudyNeedMoney;
        private string mStudyNpcTack;
        private Int64 mSkillDuration;
        private string mStartActionName;
        private string mFinishActionName;
        private Int64 mSkillCompDuration;
        private string mStartCompActionName;
        private string mFinishCompActionName;
        private System.Guid mSkillCollectIcon = Guid.Empty;
        private System.Guid mSkillCollectIconDark = Guid.Empty;
        private System.Guid mSkillCompoundIcon = Guid.Empty;
        private System.Guid mSkillCompoundIconDark = Guid.Empty;
        /// <summary>
        /// Collect and compound actions start with the same default action name until the data sets
        /// them. The start and finish action names have no default and stay null.
        /// </summary>
        private string mActionName = "EmoteUse";
        private string mCompActionName = "EmoteUse";
        /// <summary>
        /// A new skill defaults to forgettable, sorted by item type, and opened at role level 20.
        /// </summary>
        private bool mSkillCanForget = true;
        private bool mAccordItemInfo = true;
        private ushort mOpenSkillNeedRoleLevel = 20;
        /// <summary>
        /// These lists start empty, not null. On a fresh object, the Count checks in GetRandomLevel
        /// and the lookups then take their out-of-range branches instead of throwing.
        /// </summary>
        private List<TempByteUInt16> mLevelItems = new List<TempByteUInt16>();
        private List<ushort> mAddSkillProficiency = new List<ushort>();
        private List<ushort> mRankDiffReduceRate = new List<ushort>();

        /// <summary>
        /// Public and static, so every LifeSkillInfo and any outside code draw from one generator.
        /// It is created once, when the class is first used.
        /// </summary>
        public static System.Random mRandom = new System.Random();

        /// <summary>
        /// NeedUseItem defaults to ushort.MaxValue, like the other item id fields in this file.
        /// </summary>
        private ushort mNeedUseItem = 65535;
    }
}
