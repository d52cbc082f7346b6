/*
 * Defines one newbie-guide step as an editable data record keyed by a UInt16 id. Most settings sit
 * in a private field behind a public property tagged with a DataValue key, and the
 * System.ComponentModel attributes (DisplayName, Description, Category, Browsable, ReadOnly)
 * control how each shows in a property grid. GetItemTemp fetches records by id through the
 * DataTemplateManager instance, and CopyFrom fills this record from another through Copyable. The
 * two event Guids behave differently from the plain fields: their setters also resolve and cache
 * an EventCallBack, so each Guid and its callback stay paired only when the Guid is assigned
 * through the property.
 */
using System;
using System.Collections.Generic;
using CSUtility.Data;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility;
using CSUtility.Helper;

namespace Logic.Player
{
    /// <summary>
    /// 定义一步新手指引的格式
    /// </summary>
    [DataTemplate(".duideS", null, ushort.MaxValue)]
    public class RoleGuideStepTemp : IDataTemplateBase<UInt16>, CSUtility.Support.ICopyable
    {
        /// <summary>
        /// Backing store for GuideId. It starts at 0, unlike the other id fields below, which start
        /// at UInt16.MaxValue.
        /// </summary>
        UInt16 mGuideId = 0;
        /// <summary>
        /// 此引导的id
        /// </summary>
        [CSUtility.Support.DataValue("GuideId", true)]
        public UInt16 GuideId
        {
            get { return mGuideId; }
            set { mGuideId = value; }
        }

        string mGuideName = "";
        /// <summary>
        /// 名字
        /// </summary>
        [Description("词缀名称")]
        [DisplayName("名字")]
        [CSUtility.Support.DataValue("GuideName", true)]
        public string GuideName
        {
            get { return mGuideName; }
            set { mGuideName = value; }
        }

        /// <summary>
        /// 指引类型
        /// </summary>
        ERoleGuideStateType mGuideType = ERoleGuideStateType.GuideCount;
        /// <summary>
        /// The default is the GuideCount member of ERoleGuideStateType, not a zero value. The
        /// SaveSQLWinButton display text names this type as the one saved when that option is on.
        /// </summary>
        [Description("指引类型")]
        [DisplayName("指引类型")]
        [CSUtility.Support.DataValue("GuideType", true)]
        [Category("属性")]
        public ERoleGuideStateType GuideType
        {
            get { return mGuideType; }
            set { mGuideType = value; }
        }

        /// <summary>
        /// 指引标题
        /// </summary>
        string mStepTitle = "";
        [DisplayName("标题")]
        [CSUtility.Support.DataValue("StepTitle", true)]
        [Category("属性")]
        public string StepTitle
        {
            get { return mStepTitle; }
            set { mStepTitle = value; }
        }

        bool mSaveSQLWinButton = false;
        /// <summary>
        /// 此处设置是否勾选“当点击指定按钮或执行指定操作后保存数据库”选项
        /// </summary>
        [DisplayName("当点击指定按钮或执行指定操作后保存数据库（保存的类型为GuideType指定的类型）")]
        [CSUtility.Support.DataValue("SaveSQLWinButton", true)]
        [Category("属性")]
        public bool SaveSQLWinButton
        {
            get { return mSaveSQLWinButton; }
            set { mSaveSQLWinButton = value; }
        }


        bool mCloseOnLBD = false;
        [Category("属性")]
        [DisplayName("左键单击关闭")]
        [CSUtility.Support.DataValue("CloseOnLBD", true)]
        public bool CloseOnLBD
        {
            get { return mCloseOnLBD; }
            set { mCloseOnLBD = value; }
        }

        // <summary>
        /// 如果不关掉的话多久关掉,单位是毫秒
        /// </summary>
        long mLiveTime = 20000;
        /// <summary>
        /// The field comment gives the unit as milliseconds, so the default of 20000 is 20 seconds.
        /// The value is stored as a long, so lifetimes beyond the int range are accepted.
        /// </summary>
        [Category("属性")]
        [DisplayName("新手指引存活时间")]
        [CSUtility.Support.DataValue("LiveTime", true)]
        public long LiveTime
        {
            get { return mLiveTime; }
            set { mLiveTime = value; }
        }


        /// <summary>
        /// 下一步指引的Id
        /// </summary>
        UInt16 mNextStepGuideId = UInt16.MaxValue;
        /// <summary>
        /// The default is UInt16.MaxValue (65535) rather than 0, so an unset value can be told
        /// apart from a real id 0. CallBackGuideId and CarryTempId use the same default.
        /// </summary>
        [DisplayName("当完成指定操作好执行下一步的指引的id")]
        [CSUtility.Support.DataValue("NextStepGuideId", true)]
        [Category("属性")]
        public UInt16 NextStepGuideId
        {
            get { return mNextStepGuideId; }
            set { mNextStepGuideId = value; }
        }

        UInt16 mCallBackGuideId = UInt16.MaxValue;
        /// <summary>
        /// 当执行回调的时候可以使用的默认GuideId
        /// </summary>
        [CSUtility.Support.DataValue("CallBackGuideId", true)]
        [DisplayName("当执行回调是可以使用的默认GuideId")]
        [Category("属性")]
        public UInt16 CallBackGuideId
        {
            get { return mCallBackGuideId; }
            set { mCallBackGuideId = value; }
        }

        UInt16 mCarryTempId = UInt16.MaxValue;
        /// <summary>
        /// 附带的模板Id
        /// </summary>
        [CSUtility.Support.DataValue("CarryTempId", true)]
        [DisplayName("所附带的模板id（物品，技能，任务等的）")]
        [Category("属性")]
        public UInt16 CarryTempId
        {
            get { return mCarryTempId; }
            set { mCarryTempId = value; }
        }

        /// <summary>
        /// Each record creates its own list and hands it out by reference. Adding to TempIds
        /// changes this record directly. The setter replaces the whole list and has no null check.
        /// </summary>
        List<UInt16> mTempIds = new List<UInt16>();
        /// <summary>
        /// 需要的Id列表
        /// </summary>
        [Category("属性")]
        [DisplayName("Id列表，现在是检测物品用的，找到一个就好了")]
        [CSUtility.Support.DataValue("TempIds", true)]
        public List<UInt16> TempIds
        {
            get { return mTempIds; }
            set { mTempIds = value; }
        }

        /// <summary>
        /// Defaults to false, so a newly created step starts with the TempIds list switched off.
        /// </summary>
        bool mUseTempIds = false;
        /// <summary>
        /// 是否让使用TempIds，主要是为了设计一些能够同时判断的
        /// </summary>
        [Category("属性")]
        [CSUtility.Support.DataValue("UseTempIds", true)]
        [DisplayName("使用list里的id")]
        [Description("使用list里的id，找一个背包里存在的")]
        public bool UseTempIds
        {
            get { return mUseTempIds; }
            set { mUseTempIds = value; }
        }

        /// <summary>
        /// 自动寻找技能和装备
        /// </summary>
        bool mAutoFindSkillEuip = true;
        /// <summary>
        /// Unlike most flags in this class, this one defaults to true.
        /// </summary>
        [CSUtility.Support.DataValue("AutoFindSkillEuip", true)]
        [Description("首次添加技能，首次获得物品是是否自动找到物品调用新手指引")]
        [DisplayName("自动寻找技能和装备")]
        [Category("属性")]
        public bool AutoFindSkillEuip
        {
            get { return mAutoFindSkillEuip; }
            set { mAutoFindSkillEuip = value; }
        }

        /// <summary>
        /// Cached callback resolved from mOnGuidClose. It is public and writable, so assigning it
        /// directly leaves the stored Guid unchanged, and the two then disagree.
        /// </summary>
        public EventCallBack OnGuidCloseCB;
        Guid mOnGuidClose = Guid.Empty;
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnNewGuideClose) })]
        [Category("属性")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [DisplayName("当新手指引关闭时回调")]
        [CSUtility.Support.DataValue("OnGuidClose", true)]
        public Guid OnGuidClose
        {
            get { return mOnGuidClose; }
            set
            {
                // The Guid is stored before the lookup, so it stays recorded even if the GetCallee
                // call that follows throws.
                mOnGuidClose = value;
                // Every assignment resolves the callback again against the FOnNewGuideClose
                // delegate type, so OnGuidCloseCB follows the latest Guid. What it holds for a
                // Guid with no matching handler depends on EventCallBackManager.
                OnGuidCloseCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnNewGuideClose), value, true);
            }
        }

        /// <summary>
        /// Same pairing as OnGuidCloseCB: this is refreshed only by the OnGuidShow setter, and
        /// writing it directly does not touch mOnGuidShow.
        /// </summary>
        public EventCallBack OnGuidShowCB;
        Guid mOnGuidShow = Guid.Empty;
        [CSUtility.Support.DataValue("OnGuidShow", true)]
        [DisplayName("当新手指引显示时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [Category("属性")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnNewGuideShow) })]
        public Guid OnGuidShow
        {
            get { return mOnGuidShow; }
            set
            {
                mOnGuidShow = value;
                // Resolved against FOnNewGuideShow rather than FOnNewGuideClose, so show and close
                // handlers are looked up by different delegate types.
                OnGuidShowCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FOnNewGuideShow), value, true);
            }
        }

        /// <summary>
        /// The field has no initializer, so it starts at the enum's zero value, although its
        /// display text marks the setting as required.
        /// </summary>
        ENewGuideUIPosType mGuidePowsType;
        /// <summary>
        /// 此处设置ui处于什么位置
        /// </summary>
        [DisplayName("UI显示位置和功能类型（必填）")]
        [CSUtility.Support.DataValue("GuidePowsType", true)]
        [Category("位置")]
        [Description("不同的ui的显示方式，不同的方式对应不同的功能")]
        public ENewGuideUIPosType GuidePowsType
        {
            set
            {
                mGuidePowsType = value;
            }

            get
            {
                return mGuidePowsType;
            }
        }

        /// <summary>
        /// 设置为true时将不会使用 “附带的模板id” 来计算位置
        /// </summary>
        bool mOnlyUseRowCol = false;
        [DisplayName("仅使用行列来判定位置（当次处为true时将不会使用<附带的模板id>来计算位置）")]
        [Category("属性")]
        [CSUtility.Support.DataValue("OnlyUseRowCol", true)]
        public bool OnlyUseRowCol
        {
            get { return mOnlyUseRowCol; }
            set { mOnlyUseRowCol = value; }
        }


        /// <summary>
        /// 行数
        /// </summary>
        UInt16 mPosRow = UInt16.MaxValue;
        /// <summary>
        /// 列数
        /// </summary>
        UInt16 mPosColumn = UInt16.MaxValue;
        /// <summary>
        /// PosRow and PosColumn both start at UInt16.MaxValue, the same unset default used by the
        /// id fields above. Their doc comments sit on the fields, while their attributes sit on
        /// these properties.
        /// </summary>
        [CSUtility.Support.DataValue("PosRow", true)]
        [Category("属性")]
        [DisplayName("行数")]
        public UInt16 PosRow
        {
            get { return mPosRow; }
            set { mPosRow = value; }
        }



        [DisplayName("列数")]
        [CSUtility.Support.DataValue("PosColumn", true)]
        [Category("属性")]
        public UInt16 PosColumn
        {
            get { return mPosColumn; }
            set { mPosColumn = value; }
        }

        /// <summary>
        /// 向左偏移多少
        /// </summary>
        float mLeft = 0;
        /// <summary>
        /// Left, Right, Top and Bottom all default to 0. They are floats, so fractional offsets are
        /// allowed. This class does not fix their unit.
        /// </summary>
        [CSUtility.Support.DataValue("Left", true)]
        [Description("向左偏移多少")]
        [DisplayName("向左偏移多少")]
        [Category("位置")]
        public float Left
        {
            get { return mLeft; }
            set { mLeft = value; }
        }

        float mRight = 0;
        [CSUtility.Support.DataValue("Right", true)]
        [Description("向右偏移多少")]
        [DisplayName("向右偏移多少")]
        [Category("位置")]
        public float Right
        {
            get { return mRight; }
            set { mRight = value; }
        }

        float mTop = 0;
        [DisplayName("上方偏移多少")]
        [CSUtility.Support.DataValue("Top", true)]
        [Description("上方偏移多少")]
        [Category("位置")]
        public float Top
        {
            get { return mTop; }
            set { mTop = value; }
        }

        float mBottom = 0;
        [CSUtility.Support.DataValue("Bottom", true)]
        [Description("下方偏移多少")]
        [DisplayName("下方偏移多少")]
        [Category("位置")]
        public float Bottom
        {
            get { return mBottom; }
            set { mBottom = value; }
        }


        /// <summary>
        /// Chosen through the UVAnimSet editor template, as are the three background images and the
        /// reminder image and icon below.
        /// </summary>
        Guid mButtonEffectId = System.Guid.Empty;
        /// <summary>
        /// 按钮显示的特效
        /// </summary>
        [CSUtility.Support.DataValue("ButtonEffectId", true)]
        [DisplayName("按钮特效图")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        [Category("图片")]
        public System.Guid ButtonEffectId
        {
            get { return mButtonEffectId; }
            set { mButtonEffectId = value; }
        }

        bool mShowMainImage = true;
        /// <summary>
        /// 显示底图大图
        /// </summary>
        [CSUtility.Support.DataValue("ShowMainImage", true)]
        [DisplayName("显示底图大图")]
        [Category("图片")]
        public bool ShowMainImage
        {
            get { return mShowMainImage; }
            set { mShowMainImage = value; }
        }

        /// <summary>
        /// 剑士背后的那张大图
        /// </summary>
        Guid mWarriorMainBackImage = Guid.Empty;
        /// <summary>
        /// Warrior, mage and hunter each get their own background image, the same three vocations
        /// that PlayerSupport.GetVocation names.
        /// </summary>
        [CSUtility.Support.DataValue("WarriorMainBackImage", true)]
        [Description("背后的那张大图")]
        [DisplayName("战士主要背景图片")]
        [Category("图片")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        public System.Guid WarriorMainBackImage
        {
            get { return mWarriorMainBackImage; }
            set { mWarriorMainBackImage = value; }
        }


        /// <summary>
        /// 魔法背后的那张大图
        /// </summary>
        Guid mMagicMainBackImage = Guid.Empty;
        [CSUtility.Support.DataValue("MagicMainBackImage", true)]
        [DisplayName("法师主要背景图片")]
        [Description("背后的那张大图")]
        [Category("图片")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        public System.Guid MagicMainBackImage
        {
            get { return mMagicMainBackImage; }
            set { mMagicMainBackImage = value; }
        }

        /// <summary>
        /// 弓箭手背后的那张大图
        /// </summary>
        Guid mHunderMainBackImage = Guid.Empty;
        [CSUtility.Support.DataValue("HunderMainBackImage", true)]
        [Description("背后的那张大图")]
        [DisplayName("弓箭手主要背景图片")]
        [Category("图片")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        public System.Guid HunderMainBackImage
        {
            get { return mHunderMainBackImage; }
            set { mHunderMainBackImage = value; }
        }

        /// <summary>
        /// 是否需要关闭时关闭提示窗口
        /// </summary>
        bool mCloseReminderWinButton = true;
        /// <summary>
        /// Defaults to true, while the database-save flag SaveSQLWinButton defaults to false, so
        /// closing the reminder and saving are set separately.
        /// </summary>
        [CSUtility.Support.DataValue("CloseReminderWinButton", true)]
        [DisplayName("当点击指定按钮或执行指定操作后关闭提示")]
        [Category("Reminder")]
        public bool CloseReminderWinButton
        {
            get { return mCloseReminderWinButton; }
            set { mCloseReminderWinButton = value; }
        }

        bool mUpdateReminder = false;
        [Category("Reminder")]
        [DisplayName("是否显示时tick其位置")]
        [CSUtility.Support.DataValue("UpdateReminder", true)]
        public bool UpdateReminder
        {
            get { return mUpdateReminder; }
            set { mUpdateReminder = value; }
        }

        /// <summary>
        /// 显示在ui上的文字,默认信息
        /// </summary>
        string mAddReminder1 = "";
        [Category("Reminder")]
        [DisplayName("提示信息1(默认信息)")]
        [CSUtility.Support.DataValue("AddReminder1", true)]
        public string AddReminder1
        {
            get { return mAddReminder1; }
            set { mAddReminder1 = value; }
        }

        /// <summary>
        /// UseTemplateSize defaults to false while SuitReminderImage defaults to true, so a new
        /// step sizes its reminder to the image unless the editor changes these.
        /// </summary>
        bool mUseTemplateSize = false;
        /// <summary>
        /// 使用模板指定的打小
        /// </summary>
        [CSUtility.Support.DataValue("UseTemplateSize", true)]
        [DisplayName("使用模板指定的打小")]
        [Category("Reminder")]
        public bool UseTemplateSize
        {
            get { return mUseTemplateSize; }
            set { mUseTemplateSize = value; }
        }

        /// <summary>
        /// 提示适应图片相关部分
        /// </summary>
        Guid mReminderImage = Guid.Empty;
        [Category("Reminder")]
        [DisplayName("提示背景图片")]
        [Description("提示背景图片")]
        [CSUtility.Support.DataValue("ReminderImage", true)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        public System.Guid ReminderImage
        {
            get { return mReminderImage; }
            set { mReminderImage = value; }
        }

        bool mSuitReminderImage = true;
        [Category("Reminder")]
        [DisplayName("提示适应图片打小")]
        [CSUtility.Support.DataValue("SuitReminderImage", true)]
        public bool SuitReminderImage
        {
            get { return mSuitReminderImage; }
            set { mSuitReminderImage = value; }
        }

        /// <summary>
        /// Height and width start at int.MaxValue (2147483647) rather than 0, so 0 stays available
        /// as a real size. Both are int, so negative values can also be stored.
        /// </summary>
        int mReminderUIHeight = int.MaxValue;
        /// <summary>
        /// 提示的界面打小
        /// </summary>
        [Category("Reminder")]
        [DisplayName("ui高度")]
        [CSUtility.Support.DataValue("ReminderUIHeight", true)]
        public int ReminderUIHeight
        {
            get { return mReminderUIHeight; }
            set { mReminderUIHeight = value; }
        }



        int mReminderUIWidth = int.MaxValue;
        [CSUtility.Support.DataValue("ReminderUIWidth", true)]
        [DisplayName("ui宽度")]
        [Category("Reminder")]
        public int ReminderUIWidth
        {
            get { return mReminderUIWidth; }
            set { mReminderUIWidth = value; }
        }

        /// <summary>
        /// The trigger marker named in the display text uses full-width parentheses, so typing it
        /// with ASCII parentheses is a different string.
        /// </summary>
        Guid mReminderMsgIcon = Guid.Empty;
        /// <summary>
        /// 提示信息左边显示的图标的Id
        /// </summary>
        [Category("Reminder")]
        [DisplayName("图标（在附加信息中加入“（image）”就会显示图片）")]
        [Description("提示中的图标")]
        [CSUtility.Support.DataValue("ReminderMsgIcon", true)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet")]
        public System.Guid ReminderMsgIcon
        {
            get { return mReminderMsgIcon; }
            set { mReminderMsgIcon = value; }
        }

        /// <summary>
        /// Id and Name are auto-properties hidden from the grid by Browsable(false). Unlike GuideId
        /// and GuideName, they carry no DataValue key.
        /// </summary>
        [Browsable(false)]
        public ushort Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Version is shown read-only in the grid, but unlike Id and Name it carries a DataValue
        /// key.
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Version", true)]
        public uint Version
        {
            get;
            set;
        }

        /// <summary>
        /// A plain auto-property: no setter in this class marks the record dirty when a value
        /// changes.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Looks the step up through the DataTemplateManager instance keyed by UInt16, passing
        /// false as the second argument. What comes back for an unknown id depends on that manager.
        /// </summary>
        public static RoleGuideStepTemp GetItemTemp(UInt16 id)
        {
            //得到加载数据
            return DataTemplateManager<UInt16, RoleGuideStepTemp>.Instance.GetDataTemplate(id, false);
        }

        public bool CopyFrom(ICopyable src)
        {
            // Delegates to Copyable.CopyFrom with src as the source and this record as the target,
            // and returns that helper's result unchanged.
            return CSUtility.Support.Copyable.CopyFrom(src, this);
        }
    }

}
