/*
 * Holds one role template's settings, mostly as plain properties. Each is tagged with DataValue so
 * it can be saved and loaded by key, and editor attributes give it a category and display name.
 * Only Version, IsDirty and NickName raise PropertyChanged. A changed NickName also sets IsDirty, and
 * that setter then calls the Editor_OnPropertyChanged delegate. The three script Guid properties
 * resolve their EventCallBack through EventCallBackManager every time they are assigned. CopyFrom
 * pulls every persisted setting through these setters, while GetActionNamePair and
 * GetRoleLevelInfo look up the action dictionary and the one-based level table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SlimDX;
using CSUtility.Support;
using CSUtility;
using CSUtility.Helper;
using CSUtility.Editor;
using CSUtility.Event.Attribute;
using CSUtility.Event;
using RPC;

namespace CSUtility.Data
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this template as an expandable node. The
    /// class also implements IDataTemplateBase keyed by ushort, and that key is Id.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RoleTemplateBase : Copyable, INotifyPropertyChanged, IDataTemplateBase<ushort>
    {
        /// <summary>
        /// Id's setter only stores the value: it raises no PropertyChanged and leaves IsDirty
        /// untouched, so editors are not told when it changes.
        /// </summary>
        private ushort mId;
        [Category("基础信息")]
        [CSUtility.Support.DataValue("Id", true)]
        [ReadOnly(true)]
        public ushort Id
        {
            get { return mId; }
            set { mId = value; }
        }
        /// <summary>
        /// Backing store for both NickName and Name, initialised to an empty string rather than
        /// null.
        /// </summary>
        private string mNickName = "";
        /// <summary>
        /// Name holds no state of its own. Writing it runs the NickName setter, so it raises the
        /// NickName change and sets IsDirty when the name changes.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get { return NickName; }
            set { NickName = value; }
        }
        /// <summary>
        /// Called with this template every time IsDirty is assigned, whether or not the flag's
        /// value actually changed.
        /// </summary>
        public delegate void Delegate_Editor_OnPropertyChanged(RoleTemplateBase role);
        public Delegate_Editor_OnPropertyChanged Editor_OnPropertyChanged;

        /// <summary>
        /// Version reports its change through PropertyChanged but, unlike NickName, does not mark
        /// the template dirty.
        /// </summary>
        private uint mVersion;
        [CSUtility.Support.DataValue("Version", true)]
        [ReadOnly(true)]
        [Category("基础信息")]
        public uint Version
        {
            get { return mVersion; }
            set
            {
                mVersion = value;
                OnPropertyChanged("Version");
            }
        }
        private bool m_bIsDirty = false;
        [Browsable(false)]
        public bool IsDirty
        {
            get { return m_bIsDirty; }
            // PropertyChanged subscribers are notified first, and the editor delegate is invoked
            // after them. Both run even when the new value equals the old one.
            set
            {
                m_bIsDirty = value;
                OnPropertyChanged("IsDirty");
                if (Editor_OnPropertyChanged != null)
                {
                    Editor_OnPropertyChanged(this);
                }
            }
        }
        [Category("基础信息")]
        [CSUtility.Support.DataValue("NickName", true)]
        public string NickName
        {
            get { return mNickName; }
            // Keeps the old name so a real change can mark the template dirty.
            set
            {
                var before = mNickName;
                mNickName = value;
                this.OnPropertyChanged("NickName");
                // A changed name sets IsDirty. Writing "A" over "A" keeps any earlier dirty state.
                this.IsDirty = this.IsDirty || (before != mNickName);
            }
        }
        private float mHalfHeight = 0.0f;
        /// <summary>
        /// 角色半高，不是skeleton高度或者胶囊体高度
        /// </summary>
        [DisplayName("角色半高")]
        [Category("基础信息")]
        [CSUtility.Support.DataValue("HalfHeight", true)]
        public float HalfHeight
        {
            get { return mHalfHeight; }
            set { mHalfHeight = value; }
        }

        private float mRadius = 0.5f;
        /// <summary>
        /// 角色半径
        /// </summary>
        [DisplayName("半径")]
        [Category("基础信息")]
        [CSUtility.Support.DataValue("Radius", true)]
        [CSUtility.AISystem.Attribute.AllowMember("角色模板.半径", CSUtility.Helper.enCSType.Common, "半径", (byte)0)]
        [CSUtility.Event.Attribute.AllowMember("角色模板.半径", CSUtility.Helper.enCSType.Common, "半径", (byte)0)]
        public float Radius
        {
            get { return mRadius; }
            set { mRadius = value; }
        }

        /// <summary>
        /// Defaults to 9, well above the 0.5 default Radius. The same key is exposed through both
        /// the AISystem and the Event AllowMember attributes.
        /// </summary>
        private float mLockOnRadius = 9.0f;
        [CSUtility.AISystem.Attribute.AllowMember("角色模板.射程", CSUtility.Helper.enCSType.Common, "角色的射程，弹道的攻击范围", (byte)0)]
        [CSUtility.Event.Attribute.AllowMember("角色模板.射程", CSUtility.Helper.enCSType.Common, "角色的射程，弹道的攻击范围", (byte)0)]
        [Category("基础信息")]
        [CSUtility.Support.DataValue("LockOnRadius", true)]
        [DisplayName("射程")]
        public float LockOnRadius
        {
            get { return mLockOnRadius; }
            set { mLockOnRadius = value; }
        }

        private float mScale = 1.0f;
        [Category("基础信息")]
        [CSUtility.Support.DataValue("Scale", true)]
        public float Scale
        {
            get { return mScale; }
            set { mScale = value; }
        }

        private bool mCalculateGravity = true;
        [CSUtility.Support.DataValue("CalculateGravity", true)]
        [Category("是否计算重力")]
        public bool CalculateGravity
        { 
            get { return mCalculateGravity; }
            set { mCalculateGravity = value; }
        }
        private float mMeshFixAngle = 0.0f;
        [Category("基础信息")]
        [CSUtility.Support.DataValue("MeshFixAngle", true)]
        public float MeshFixAngle
        {
            get { return mMeshFixAngle; }
            set { mMeshFixAngle = value; }
        }
        /// <summary>
        /// Starts as Guid.Empty. Its setter only stores the value and resolves nothing, unlike the
        /// script Guids below.
        /// </summary>
        private Guid mAIGuid = Guid.Empty;
        [Editor_PropertyGridDataTemplate("AISet", null)]
        [Category("基础信息")]
        [CSUtility.Support.DataValue("AIGuid" ,true)]
        public Guid AIGuid
        {
            get { return mAIGuid; }
            set
            {
                mAIGuid = value;
            }
        }
        private bool mCastShadow;
        [DataValue("CastShadow",true)]
        public bool CastShadow
        {
            get { return mCastShadow; }
            set { mCastShadow = value; }
        }
        /// <summary>
        /// Maps a name to its ActionNamePair. The setter replaces the whole dictionary instance, so
        /// a null assignment would make GetActionNamePair throw.
        /// </summary>
        private Dictionary<string, ActionNamePair> mActions = new Dictionary<string, ActionNamePair>();
        [DataValue("Actions", true)]
        [Browsable(false)]
        public Dictionary<string, ActionNamePair> Actions
        {
            get { return mActions; }
            set { mActions = value; }
        }
        /// <summary>
        /// A public field with no DataValue attribute that starts as null. CopyFrom does not copy
        /// it, so it is not part of the persisted template.
        /// </summary>
        public List<object> DefaultMeshObjects;
        /// <summary>
        /// Mesh template Guids, tagged with ResourcePublish for the MeshTemplate resource type.
        /// </summary>
        private List<Guid> mDefaultMeshs = new List<Guid>();
        [Browsable(false)]
        [CSUtility.Support.DataValue("DefaultMeshs", true)]
        [ResourcePublish(CSUtility.Support.enResourceType.MeshTemplate)]
        public List<Guid> DefaultMeshs
        {
            get { return mDefaultMeshs; }
            set { mDefaultMeshs = value; }
        }
        private Vector3 mPosOffset = Vector3.Zero;
        [CSUtility.Support.DataValue("PosOffset", true)]
        public Vector3 PosOffset
        {
            get { return mPosOffset; }
            set { mPosOffset = value; }
        }
        bool mFixedHeight = false;
        [CSUtility.Support.DataValue("FixedHeight", true)]
        public bool FixedHeight
        {
            get { return mFixedHeight; }
            set { mFixedHeight = value; }
        }
        bool mSlerpRotation = true;
        [CSUtility.Support.DataValue("SlerpRotation", true)]
        public bool SlerpRotation
        {
            get { return mSlerpRotation; }
            set { mSlerpRotation = value; }
        }

        bool mCalCollission = false;
        [CSUtility.Support.DataValue("CalCollission", true)]
        public bool CalCollission
        {
            get { return mCalCollission; }
            set { mCalCollission = value; }
        }

        /// <summary>
        /// The callback resolved from the OnCollision Guid. It has no setter and is excluded from
        /// automatic save and load, so it is rebuilt only by assigning OnCollision.
        /// </summary>
        private EventCallBack mOnCollisionCB;
        [Browsable(false)]
        [RPC.FieldDontAutoSaveLoad]
        public EventCallBack OnCollisionCB
        {
            get { return mOnCollisionCB; }
        }
        /// <summary>
        /// The field initialiser does not go through the setter, so OnCollisionCB remains null
        /// until OnCollision is assigned at least once, for example by loading or CopyFrom.
        /// </summary>
        private Guid mOnCollision = Guid.Empty;
        [CSUtility.Support.DataValue("OnCollision", true)]
        [Category("脚本")]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnCollision) })]
        public Guid OnCollision
        {
            get { return mOnCollision; }
            set
            {
                mOnCollision = value;
                // Looked up by the FOnCollision delegate type plus the Guid, so the cached
                // callback always matches the Guid last assigned.
                mOnCollisionCB = EventCallBackManager.Instance.GetCallee(typeof(FOnCollision), value, true);
            }
        }

        /// <summary>
        /// Same pattern as OnCollisionCB: derived from the OnRoleDeath Guid and never saved itself.
        /// </summary>
        private EventCallBack mOnRoleDeathCB;
        [Browsable(false)]
        [RPC.FieldDontAutoSaveLoad]
        public EventCallBack OnRoleDeathCB
        {
            get { return mOnRoleDeathCB; }
        }
        private Guid mOnRoleDeath = Guid.Empty;
        [Category("脚本")]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnRoleDeath) })]
        [CSUtility.Support.DataValue("OnRoleDeath", true)]
        public Guid OnRoleDeath
        {
            get { return mOnRoleDeath; }
            set 
            { 
                mOnRoleDeath = value;
                // Resolved against the FOnRoleDeath type, so the event script chosen for this Guid
                // must match that signature.
                mOnRoleDeathCB = EventCallBackManager.Instance.GetCallee(typeof(FOnRoleDeath), value, true);
            }
        }
        /// <summary>
        /// Together with DeathGold, both default to 0 and are exposed under matching AISystem and
        /// Event AllowMember keys.
        /// </summary>
        private int mDeathExp = 0;
        [CSUtility.Event.Attribute.AllowMember("角色模板.死亡经验", enCSType.Common, "死亡经验", (byte)0)]
        [DataValue("DeathExp", true)]
        [CSUtility.AISystem.Attribute.AllowMember("角色模板.死亡经验", enCSType.Common, "死亡经验", (byte)0)]
        public int DeathExp
        {
            get { return mDeathExp; }
            set { mDeathExp = value; }
        }
        [CSUtility.AISystem.Attribute.AllowMember("角色模板.死亡金币", enCSType.Common, "死亡金币", (byte)0)]
        [CSUtility.Event.Attribute.AllowMember("角色模板.死亡金币", enCSType.Common, "死亡金币", (byte)0)]
        [DataValue("DeathGold", true)]
        public int DeathGold
        {
            get;
            set;
        }

        /// <summary>
        /// Checks for the key and then indexes, which means two lookups. A missing name gives null
        /// rather than an exception, but a null name still throws ArgumentNullException from
        /// Dictionary. The method is virtual so derived templates can change the lookup.
        /// </summary>
        public virtual ActionNamePair GetActionNamePair(string name)
        {
            if (mActions.ContainsKey(name))
            {
                return mActions[name];
            }
            return null;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, and does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ICopyable
        /// <summary>
        /// The AutoCode_CopyFrom attribute marks this as the copy routine.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // srcData must be a RoleTemplateBase. Any other type makes template null, and the next
            // line then throws NullReferenceException.
            var template = srcData as RoleTemplateBase;
            this.Id = template.Id;
            // Name and NickName both write mNickName. After Name copies the name, the later
            // NickName write sees no change and keeps the IsDirty value copied on the line after
            // this one. Every copy calls Editor_OnPropertyChanged three times.
            this.Name = template.Name;
            this.Version = template.Version;
            this.IsDirty = template.IsDirty;
            this.NickName = template.NickName;
            this.HalfHeight = template.HalfHeight;
            this.Radius = template.Radius;
            this.LockOnRadius = template.LockOnRadius;
            this.Scale = template.Scale;
            this.CalculateGravity = template.CalculateGravity;
            this.MeshFixAngle = template.MeshFixAngle;
            this.AIGuid = template.AIGuid;
            this.CastShadow = template.CastShadow;
            // Reference assignment. After the copy, both templates share the same Actions
            // dictionary, and the same holds for DefaultMeshs, SkillInfos, RoleSkillList, ItemId
            // and PlayerLevelInfo. Changing one of these collections on either template changes it
            // on the other.
            this.Actions = template.Actions;
            this.DefaultMeshs = template.DefaultMeshs;
            this.PosOffset = template.PosOffset;
            this.FixedHeight = template.FixedHeight;
            this.SlerpRotation = template.SlerpRotation;
            this.MonsterType = template.MonsterType;
            this.CalCollission = template.CalCollission;
            // These go through the Guid setters, so each callback is resolved again for this
            // instance instead of being copied across.
            this.OnCollision = template.OnCollision;
            this.OnRoleDeath = template.OnRoleDeath;
            this.DeathExp = template.DeathExp;
            this.DeathGold = template.DeathGold;
            this.SkillInfos = template.SkillInfos;
            this.LivingTime = template.LivingTime;
            this.RebornElapsed = template.RebornElapsed;
            this.BaseDamage = template.BaseDamage;
            this.BaseDefend = template.BaseDefend;
            this.OiHp = template.OiHp;
            this.OiMp = template.OiMp;
            this.MoveSpeed = template.MoveSpeed;
            this.RunMoveSpeed = template.RunMoveSpeed;
            this.RoleSkillList = template.RoleSkillList;
            this.RoleName = template.RoleName;
            this.JobType = template.JobType;
            this.IsRotate = template.IsRotate;
            this.OriginRotation = template.OriginRotation;
            this.FactionId = template.FactionId;
            this.Reborn = template.Reborn;
            this.LockOnRole = template.LockOnRole;
            this.RoleNameId = template.RoleNameId;
            this.ItemId = template.ItemId;
            this.PlayerLevelInfo = template.PlayerLevelInfo;
            this.LockRoleDecalMaterial = template.LockRoleDecalMaterial;
            this.HatredValue = template.HatredValue;
            this.PatrolRadius = template.PatrolRadius;
            return true;
        }
        #endregion

        /// <summary>
        /// Derived from LockOnRole like the other callbacks. This one carries no
        /// FieldDontAutoSaveLoad attribute, but it has no setter either.
        /// </summary>
        private EventCallBack mLockOnRoleCB;
        [Browsable(false)]
        public EventCallBack LockOnRoleCB
        {
            get { return mLockOnRoleCB; }
        }
        private Guid mLockOnRole = Guid.Empty;
        [CSUtility.Support.DataValue("LockOnRole", true)]
        [Category("0.脚本")]
        [DisplayName("锁敌规则")]
        [Description("锁敌规则")]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FLockOnRole) })]
        public Guid LockOnRole
        {
            get { return mLockOnRole; }
            set
            {
                mLockOnRole = value;
                // Resolved against FLockOnRole, so the chosen script must fit the lock-on rule
                // signature.
                mLockOnRoleCB = EventCallBackManager.Instance.GetCallee(typeof(FLockOnRole), value, true);
            }
        }

        /// <summary>
        /// A ulong name key used alongside RoleName, defaulting to 0.
        /// </summary>
        [CSUtility.Support.DataValue("RoleNameId", true)]
        [DisplayName("角色名字Id(多语言)")]
        [Description("角色名字Id(多语言)")]
        public UInt64 RoleNameId { get; set; } = 0;
        /// <summary>
        /// A one-based level table: entry 0 describes level 1. GetRoleLevelInfo relies on this
        /// ordering.
        /// </summary>
        private List<PlayerLevelAtttributeTemp> mPlayerLevelInfo = new List<PlayerLevelAtttributeTemp>();
        [CSUtility.Support.DataValue("PlayerLevelInfo", true)]
        [Category("2.等级")]
        [DisplayName("等级数据")]
        [Description("等级数据")]
        public List<PlayerLevelAtttributeTemp> PlayerLevelInfo
        {
            get { return mPlayerLevelInfo; }
            set { mPlayerLevelInfo = value; }
        }
        public PlayerLevelAtttributeTemp GetRoleLevelInfo(byte level)
        {
            // level is a byte, so it cannot be negative. With 3 entries, level 3 returns index 2,
            // level 4 returns null, and an empty table always returns null.
            if(PlayerLevelInfo.Count >= level && PlayerLevelInfo.Count > 0)
            {
                // Level 0 is treated as level 1. With 3 entries, level 0 returns index 0 instead
                // of reading index -1.
                if (level <= 0)
                {
                    level = 1;
                }
                return PlayerLevelInfo[level - 1];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Template ids of recommended items, held as IntIndexID values. The list starts empty
        /// rather than null.
        /// </summary>
        [CSUtility.Support.DataValue("ItemId", true)]
        [Category("推荐物品")]
        [DisplayName("推荐物品列表")]
        [Description("此处填写物品的模板ID")]
        public List<Logic.Item.IntIndexID> ItemId { get; set; } = new List<Logic.Item.IntIndexID>();
        /// <summary>
        /// The default decal material is parsed from a fixed Guid text by IHelper.GuidTryParse,
        /// once for each new instance.
        /// </summary>
        private Guid mLockRoleDecalMaterial = CSUtility.Support.IHelper.GuidTryParse("8c58c94f-ef3e-484f-9b2b-f0ddd7553494");
        [CSUtility.Support.DataValue("LockRoleDecalMaterial", true)]
        [DisplayName("锁敌的decal材质")]
        [Description("锁敌的decal材质")]
        [Category("2.技能")]
        public Guid LockRoleDecalMaterial
        {
            get { return mLockRoleDecalMaterial; }
            set { mLockRoleDecalMaterial = value; }
        }
        /// <summary>
        /// Defaults to 1. The description says that when choosing a target automatically, roles
        /// with a higher value are attacked first.
        /// </summary>
        private ushort mHatredValue = 1;
        [CSUtility.Support.DataValue("HatredValue", true)]
        [DisplayName("仇恨值")]
        [Description("仇恨值（自动索敌时会优先攻击仇恨值高的）")]
        [Category("2.技能")]
        public ushort HatredValue
        {
            get { return mHatredValue; }
            set { mHatredValue = value; }
        }
        /// <summary>
        /// Defaults to 10, which is larger than the default LockOnRadius of 9.
        /// </summary>
        private float mPatrolRadius = 10.0f;
        [CSUtility.Support.DataValue("PatrolRadius", true)]
        [DisplayName("巡逻半径")]
        [Description("巡逻半径")]
        [Category("2.巡逻半径")]
        public float PatrolRadius
        {
            get { return mPatrolRadius; }
            set { mPatrolRadius = value; }
        }
        /// <summary>
        /// Left at the enum's default value until set. Unlike most fields, it is exposed with the
        /// Client CS type rather than Common.
        /// </summary>
        MonsterType mMonsterType;
        [CSUtility.Support.DataValue("MonsterType", true)]
        [CSUtility.AISystem.Attribute.AllowMember("MonsterType", CSUtility.Helper.enCSType.Client, "怪物类型")]
        [CSUtility.Event.Attribute.AllowMember("MonsterType", CSUtility.Helper.enCSType.Client, "怪物类型")]
        public MonsterType MonsterType
        {
            get { return mMonsterType; }
            set { mMonsterType = value; }
        }

        /// <summary>
        /// Skill entries as SkillInfo objects, kept separately from RoleSkillList, which stores
        /// bare ushort ids.
        /// </summary>
        private List<Logic.Skill.SkillInfo> mSkillInfos = new List<Logic.Skill.SkillInfo>();
        [CSUtility.Support.DataValue("SkillInfos",true)]
        [CSUtility.AISystem.Attribute.DisplayName("怪物技能列表")]
        public List<Logic.Skill.SkillInfo> SkillInfos
        {
            get { return mSkillInfos; }
            set { mSkillInfos = value; }
        }

        /// <summary>
        /// Both LivingTime and RebornElapsed are long values starting at 0; only RebornElapsed sits
        /// alongside the Reborn flag.
        /// </summary>
        long mLivingTime = 0;
        [CSUtility.Support.DataValue("LivingTime", true)]
        public long LivingTime
        {
            get { return mLivingTime; }
            set { mLivingTime = value; }
        }
        long mRebornElapsed = 0;
        [CSUtility.Support.DataValue("RebornElapsed", true)]
        public long RebornElapsed
        {
            get { return mRebornElapsed; }
            set { mRebornElapsed = value; }
        }

        /// <summary>
        /// Starting combat values: damage 10, defence 2, hp 50 and mp 50. Each one is exposed under
        /// a matching Template key to both the AI and Event systems.
        /// </summary>
        int mBaseDamage = 10;
        [CSUtility.Support.DataValue("BaseDamage", true)]
        [CSUtility.AISystem.Attribute.DisplayName("初始攻击力")]
        [CSUtility.Event.Attribute.AllowMember("Template.BaseDamage", CSUtility.Helper.enCSType.Common, "BaseDamage")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.BaseDamage", CSUtility.Helper.enCSType.Common, "BaseDamage")]
        public int BaseDamage
        {
            get { return mBaseDamage; }
            set { mBaseDamage = value; }
        }
        int mBaseDefend = 2;
        [CSUtility.Support.DataValue("BaseDefend", true)]
        [CSUtility.AISystem.Attribute.DisplayName("初始防御")]
        [CSUtility.Event.Attribute.AllowMember("Template.初始防御", CSUtility.Helper.enCSType.Common, "初始防御")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.初始防御", CSUtility.Helper.enCSType.Common, "初始防御")]
        public int BaseDefend
        {
            get { return mBaseDefend; }
            set { mBaseDefend = value; }
        }

        int mOiHp = 50;
        [CSUtility.Support.DataValue("OiHp", true)]
        [CSUtility.AISystem.Attribute.DisplayName("初始血量")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.初始血量", CSUtility.Helper.enCSType.Common, "初始血量")]
        [CSUtility.Event.Attribute.AllowMember("Template.初始血量", CSUtility.Helper.enCSType.Common, "初始血量")]
        public int OiHp
        {
            get { return mOiHp; }
            set { mOiHp = value; }
        }
        int mOiMp = 50;
        [CSUtility.Support.DataValue("OiMp", true)]
        [CSUtility.AISystem.Attribute.DisplayName("初始魔法")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.初始魔法", CSUtility.Helper.enCSType.Common, "初始魔法")]
        [CSUtility.Event.Attribute.AllowMember("Template.初始魔法", CSUtility.Helper.enCSType.Common, "初始魔法")]
        public int OiMp
        {
            get { return mOiMp; }
            set { mOiMp = value; }
        }
        /// <summary>
        /// The walking speed of 1.5 is half the default RunMoveSpeed of 3.
        /// </summary>
        float mMoveSpeed = 1.5f;
        [CSUtility.Support.DataValue("MoveSpeed", true)]
        [CSUtility.AISystem.Attribute.DisplayName("移动速度")]
        [CSUtility.Event.Attribute.AllowMember("Template.移动速度", CSUtility.Helper.enCSType.Common, "移动速度")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.移动速度", CSUtility.Helper.enCSType.Common, "移动速度")]
        public float MoveSpeed
        {
            get { return mMoveSpeed; }
            set { mMoveSpeed = value; }
        }
        /// <summary>
        /// Has no AllowMember attributes, so unlike MoveSpeed it is only persisted and not exposed
        /// by key.
        /// </summary>
        float mRunMoveSpeed = 3;
        [CSUtility.Support.DataValue("RunMoveSpeed", true)]
        public float RunMoveSpeed
        {
            get { return mRunMoveSpeed; }
            set { mRunMoveSpeed = value; }
        }
        List<ushort> mRoleSkillList = new List<ushort>();
        [CSUtility.Support.DataValue("RoleSkillList", true)]
        [CSUtility.AISystem.Attribute.DisplayName("角色技能列表")]
        public List<ushort> RoleSkillList
        {
            get { return mRoleSkillList; }
            set { mRoleSkillList = value; }
        }
        /// <summary>
        /// Starts as null, unlike NickName, which starts as an empty string.
        /// </summary>
        string mRoleName;
        [CSUtility.Support.DataValue("RoleName", true)]
        public string RoleName
        {
            get { return mRoleName; }
            set { mRoleName = value; }
        }
        /// <summary>
        /// An auto-property that defaults to 0.
        /// </summary>
        [CSUtility.Support.DataValue("JobType", true)]
        public byte JobType
        {
            get ;
            set ;
        }
        bool mIsRotate = true;
        [CSUtility.Support.DataValue("IsRotate", true)]
        [CSUtility.AISystem.Attribute.DisplayName("是否旋转")]
        public bool IsRotate
        {
            get { return mIsRotate; }
            set { mIsRotate = value; }
        }
        /// <summary>
        /// Stored as an int. Its default is 0.
        /// </summary>
        int mOriginRotation;
        [CSUtility.Support.DataValue("OriginRotation", true)]
        public int OriginRotation
        {
            get { return mOriginRotation; }
            set { mOriginRotation = value; }
        }
        /// <summary>
        /// Defaults to 1, so unless this is set, every new template starts in the same faction.
        /// </summary>
        int mFactionId = 1;
        [CSUtility.AISystem.Attribute.AllowMember("Template.FactionId", CSUtility.Helper.enCSType.Common, "FactionId")]
        [CSUtility.Event.Attribute.AllowMember("Template.FactionId", CSUtility.Helper.enCSType.Common, "FactionId")]
        [CSUtility.Support.DataValue("FactionId", true)]
        public int FactionId
        {
            get { return mFactionId; }
            set { mFactionId = value; }
        }
        /// <summary>
        /// Off by default. RebornElapsed sits next to it but is stored separately and is not
        /// checked here.
        /// </summary>
        bool mReborn = false;
        [CSUtility.Event.Attribute.AllowMember("Template.Reborn", CSUtility.Helper.enCSType.Common, "Reborn")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.Reborn", CSUtility.Helper.enCSType.Common, "Reborn")]
        [CSUtility.Support.DataValue("Reborn", true)]
        public bool Reborn
        {
            get{ return mReborn; }
            set { mReborn = value; }
        }
    }
}
