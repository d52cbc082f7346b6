/*
 * Holds one editable set of game-wide role settings: match maps, lock-on radius, kill and monster
 * rewards, minimap and health-bar resources, localized string ids, exchange rates, chat costs,
 * outline and chat colours, and event callbacks. Each setting is a property whose attributes drive
 * the property grid and the DataValue binding. The lookup helpers scan the lists one entry at a
 * time and return the first match, or null. CopyFrom copies every setting from another instance
 * through the property setters, so the four Guid event properties re-resolve their EventCallBack
 * fields through EventCallBackManager. Static GetItemTemp fetches an instance by its ushort id
 * from DataTemplateManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;
using SlimDX;
using CSUtility.Editor;
using CSUtility.Helper;

namespace Logic.Player
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid unfold this object's members in place. The
    /// DataTemplate attribute ties the class to the ".roleCom" extension and the "RoleCommon" name.
    /// IDataTemplateBase&lt;ushort&gt; keys instances by a ushort Id, which matches the parameter
    /// type of GetItemTemp further down.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [CSUtility.Data.DataTemplate(".roleCom", "RoleCommon", ushort.MaxValue)]
    public class RoleCommonTemplate : Copyable, IDataTemplateBase<ushort>
    {
        #region Base
        /// <summary>
        /// Resolved callbacks for the four event Guid properties below. They are filled only inside
        /// those setters, so each stays null until its Guid property has been assigned at least
        /// once; the field initializers on the Guid backing fields do not run the setters. Writing
        /// one of these public fields directly leaves it out of step with its Guid.
        /// </summary>
        public EventCallBack OnLevelUpCB;
        public EventCallBack OnOpenEquipBagCB;
        public EventCallBack OnOpenSkillBagCB;
        public EventCallBack OnOpenItemBagCB;
        /// <summary>
        /// Copies every setting from srcData into this instance, field by field, and returns true.
        /// The caller must pass a RoleCommonTemplate: the as-cast yields null for any other type,
        /// and the first member read then throws NullReferenceException. This is a shallow copy.
        /// Lists and other reference-type values end up shared between source and target, so
        /// editing an entry through one template changes what the other sees.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var data = srcData as RoleCommonTemplate;
            // Identity and bookkeeping are copied as well. After the call this instance reports
            // the source's Id, Name, Version and IsDirty, not its own.
            this.Id = data.Id;
            this.Name = data.Name;
            this.Version = data.Version;
            this.IsDirty = data.IsDirty;

            // These four go through the Guid setters rather than copying the CB fields. Each
            // assignment therefore calls EventCallBackManager.GetCallee again, so the target's
            // callbacks are rebuilt from the Guids rather than copied from the source.
            this.OnLevelUp = data.OnLevelUp;
            this.OnOpenEquipBag = data.OnOpenEquipBag;
            this.OnOpenSkillBag = data.OnOpenSkillBag;
            this.OnOpenItemBag = data.OnOpenItemBag;
            // Only the List<UInt16> references are copied. Adding or removing a hero id on either
            // template afterwards shows up on both.
            this.DefaultHeros = data.DefaultHeros;
            this.DefaultShowHeros = data.DefaultShowHeros;
            // SystemMsgInfo is also assigned by reference, so both templates read and edit one
            // list of daily message entries.
            this.SystemMsgInfo = data.SystemMsgInfo;
            this.CouponExchangeRate = data.CouponExchangeRate;
            this.CashBackGoldRate = data.CashBackGoldRate;
            this.CashBackPlanesMoney = data.CashBackPlanesMoney;
            this.BackPlanesMoneyEveryDay = data.BackPlanesMoneyEveryDay;
            this.MinMoneyEveryDayBack = data.MinMoneyEveryDayBack;
            this.MoveOutInTime = data.MoveOutInTime;
            // RoleFuncLevelLimite is a single object assigned as-is. If it is a class, both
            // templates share one instance after the copy.
            this.RoleFuncLevelLimite = data.RoleFuncLevelLimite;
            this.GaimExpMaxLevelDiff = data.GaimExpMaxLevelDiff;
            this.MaxRoleLevel = data.MaxRoleLevel;
            this.TransPercent = data.TransPercent;
            this.ReduceHatredPerSecond = data.ReduceHatredPerSecond;
            this.RelifeGold = data.RelifeGold;
            this.SayNeedItemId = data.SayNeedItemId;
            this.SayPlaneNeedItemNums = data.SayPlaneNeedItemNums;
            this.SayWorldNeedItemNums = data.SayWorldNeedItemNums;
            this.SayFlowerNeedItemNums = data.SayFlowerNeedItemNums;
            this.CanMarryNeedBuddiesValue = data.CanMarryNeedBuddiesValue;
            this.AddBuddiesValueWithTeam = data.AddBuddiesValueWithTeam;
            this.CanAddBuddiesValueNeedTimeWithTeam = data.CanAddBuddiesValueNeedTimeWithTeam;
            this.CanAddBuddiesValueNeedRangeWithTeam = data.CanAddBuddiesValueNeedRangeWithTeam;
            this.EdgeDetectFriend = data.EdgeDetectFriend;
            this.EdgeDetectNeutral = data.EdgeDetectNeutral;
            this.EdgeDetectEnemy = data.EdgeDetectEnemy;
            this.EdgeDetectCreateRole = data.EdgeDetectCreateRole;
            this.EdgeDetectNPCInitializer = data.EdgeDetectNPCInitializer;
            this.EdgeDetectGatherNPCInitializer = data.EdgeDetectGatherNPCInitializer;
            this.EdgeDetectLight = data.EdgeDetectLight;
            this.RimCycle = data.RimCycle;
            this.RimCycleStart = data.RimCycleStart;
            // FlowerDatas is shared by reference, so GetFlowerDataWithTemplateId on either
            // template scans the same entries.
            this.FlowerDatas = data.FlowerDatas;
            this.UpdateRankDays = data.UpdateRankDays;
            this.NearbyChannelColor = data.NearbyChannelColor;
            this.MapbyChannelColor = data.MapbyChannelColor;
            this.PlaneChannelColor = data.PlaneChannelColor;
            this.GuildChannelColor = data.GuildChannelColor;
            this.TeamChannelColor = data.TeamChannelColor;
            this.WorldChannelColor = data.WorldChannelColor;
            this.SystemChannelColor = data.SystemChannelColor;
            this.FlowerChannelColor = data.FlowerChannelColor;
            this.NoticeColor = data.NoticeColor;
            this.AttackMeshTemplate = data.AttackMeshTemplate;
            this.BeLockMeshTemplateId = data.BeLockMeshTemplateId;
            this.BuildLockMeshTemplateId = data.BuildLockMeshTemplateId;
            this.BuildAttackChiefMeshTemplateId = data.BuildAttackChiefMeshTemplateId;
            this.BuildNoAttackMeshTemplateId = data.BuildNoAttackMeshTemplateId;
            // MatchingMapInfo is shared by reference, so GetMapInfo on the source and on the copy
            // walk the same list.
            this.MatchingMapInfo = data.MatchingMapInfo;
            this.DefaultHeroLockOnRadius = data.DefaultHeroLockOnRadius;
            this.MatchingWaitReadyTime = data.MatchingWaitReadyTime;
            // Hero2HeroKillAddExpGold feeds GetHeroLevelAddInfo, GetSerialKillValue and
            // GetKillLevelCorrect. Copying its reference means both templates resolve kill rewards
            // from the same tables.
            this.Hero2HeroKillAddExpGold = data.Hero2HeroKillAddExpGold;
            // MonsterShareInfo is shared the same way, and GetMonsterShare reads it.
            this.MonsterShareInfo = data.MonsterShareInfo;
            this.BuildingHpTechniqueId = data.BuildingHpTechniqueId;
            this.HeroTechniqueId = data.HeroTechniqueId;
            this.RoleTitleHpTechniqueId = data.RoleTitleHpTechniqueId;
            this.MonsterTitleHpTechniqueId = data.MonsterTitleHpTechniqueId;
            this.MySelfHeroBoxTexture = data.MySelfHeroBoxTexture;
            this.FriendHeroBoxTexture = data.FriendHeroBoxTexture;
            this.EnemyHeroBoxTexture = data.EnemyHeroBoxTexture;
            this.FriendBuildTexture = data.FriendBuildTexture;
            this.EnemyBuildTexture = data.EnemyBuildTexture;
            this.FriendCrystalTexture = data.FriendCrystalTexture;
            this.EnemyCrystalTexture = data.EnemyCrystalTexture;
            this.MySelfHeroHpTexture = data.MySelfHeroHpTexture;
            this.FriendHeroHpTexture = data.FriendHeroHpTexture;
            this.EnemyHeroHpTexture = data.EnemyHeroHpTexture;
            // The multilingual string ids from here down are plain UInt64 values and are copied by
            // value.
            this.StunCharId = data.StunCharId;
            this.BlowFlyCharId = data.BlowFlyCharId;
            this.SlowDownCharId = data.SlowDownCharId;
            this.ExitHintCharId = data.ExitHintCharId;
            this.AgainLoginCharId = data.AgainLoginCharId;
            this.NullNetworkCharId = data.NullNetworkCharId;
            this.ReconnectionCharId = data.ReconnectionCharId;
            this.DetectNetworkCharId = data.DetectNetworkCharId;
            this.OKCharId = data.OKCharId;
            this.CancelCharId = data.CancelCharId;
            this.LoginTimeOutCharId = data.LoginTimeOutCharId;
            this.WaitLoginCharId = data.WaitLoginCharId;
            this.CreateAccountCharId = data.CreateAccountCharId;
            this.WrongPasswordCharId = data.WrongPasswordCharId;
            this.ReturnSelectRoleCharId = data.ReturnSelectRoleCharId;
            this.WraningCharId = data.WraningCharId;
            this.HallCreateTimeOutCharId = data.HallCreateTimeOutCharId;
            this.HallRemoveTimeOutCharId = data.HallRemoveTimeOutCharId;
            this.UnableReadEquipmentCharId = data.UnableReadEquipmentCharId;
            this.NameNullCharId = data.NameNullCharId;
            this.TimeOutCharId = data.TimeOutCharId;
            this.CreatAccountSuccessCharId = data.CreatAccountSuccessCharId;
            this.CreatAccountFailCharId = data.CreatAccountFailCharId;
            this.CreatAccountErrorCharId = data.CreatAccountErrorCharId;
            this.AccountExistingCharId = data.AccountExistingCharId;
            this.NameIllegalCharId = data.NameIllegalCharId;
            this.UnableConnectRegCharId = data.UnableConnectRegCharId;
            this.ServerConnectTimeOutCharId = data.ServerConnectTimeOutCharId;
            this.UnableConnectGateCharId = data.UnableConnectGateCharId;
            this.GateConnectTimeOutCharId = data.GateConnectTimeOutCharId;
            this.ClientVersionInconsistentCharId = data.ClientVersionInconsistentCharId;
            this.ServerVersionInconsistentCharId = data.ServerVersionInconsistentCharId;
            // Reached only when every assignment above has succeeded. A wrong-typed source throws
            // before getting here, so this method never returns false.
            return true;
        }
        #endregion


        #region Map

        /// <summary>
        /// Starts as an empty, non-null list, so GetMapInfo returns null without throwing on a new
        /// template. The setter accepts whatever it is given, including null; after a null,
        /// GetMapInfo throws when it starts its foreach.
        /// </summary>
        private List<MapInfo> mMatchingMapInfo = new List<MapInfo>();
        [DataValue("MatchingMapInfo", true)]
        [DisplayName("地图信息")]
        [Description("地图信息")]
        public List<MapInfo> MatchingMapInfo
        {
            get { return mMatchingMapInfo; }
            set { mMatchingMapInfo = value; }
        }

        /// <summary>
        /// Walks mMatchingMapInfo in list order and returns the first entry whose MapInfoId equals
        /// id, or null when none does. With duplicate ids the earlier entry wins. For example, with
        /// ids [3, 5, 3], GetMapInfo(3) returns the entry at index 0 and GetMapInfo(7) returns
        /// null. The cost grows linearly with the list length.
        /// </summary>
        public MapInfo GetMapInfo(UInt16 id)
        {
            foreach (var info in mMatchingMapInfo)
            {
                if (info.MapInfoId == id)
                    return info;
            }
            return null;
        }
        #endregion

        #region RoleCommon

        /// <summary>
        /// Defaults to 12 for a template that has not had the value loaded or edited. The float is
        /// in whatever world units the lock-on code uses.
        /// </summary>
        private float mDefaultHeroLockOnRadius = 12;
        [DataValue("DefaultHeroLockOnRadius", true)]
        [DisplayName("默认英雄索敌距离")]
        [Description("默认英雄索敌距离")]
        public float DefaultHeroLockOnRadius
        {
            get { return mDefaultHeroLockOnRadius; }
            set { mDefaultHeroLockOnRadius = value; }
        }

        /// <summary>
        /// Defaults to 30. No unit is enforced here; the float is handed as-is to whatever reads
        /// it.
        /// </summary>
        private float mMatchingWaitReadyTime = 30;
        [DataValue("MatchingWaitReadyTime", true)]
        [DisplayName("匹配默认等待准备时间")]
        [Description("匹配默认等待准备时间")]
        public float MatchingWaitReadyTime
        {
            get { return mMatchingWaitReadyTime; }
            set { mMatchingWaitReadyTime = value; }
        }
        /// <summary>
        /// Created by the initializer, so the three kill-reward lookups can run on a fresh
        /// template. They also assume its HeroLevelInfo, HeroSerialKill and HeroLevelCorrect
        /// collections are non-null. If this property or any of those collections is set to null,
        /// the matching lookup throws instead of returning null.
        /// </summary>
        [DataValue("Hero2HeroKillAddExpGold", true)]
        [DisplayName("杀死英雄获取经验和金币")]
        [Description("杀死英雄获取经验和金币")]
        public HeroKillAddExpGold Hero2HeroKillAddExpGold { get; set; } = new HeroKillAddExpGold();
        /// <summary>
        /// Guid fields tagged TechniqueSet and ResourcePublish(Technique) hold material-instance
        /// ids that the editor picks through its technique selector. Each starts as Guid.Empty
        /// until one is chosen.
        /// </summary>
        private Guid mBuildingHpTechniqueId = System.Guid.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图建筑材质实例Id")]
        [Description("小地图建筑材质实例Id")]
        [Editor_PropertyGridDataTemplate("TechniqueSet")]
        [ResourcePublish(enResourceType.Technique)]
        [DataValue("BuildingHpTechniqueId", true)]
        public Guid BuildingHpTechniqueId
        {
            get { return mBuildingHpTechniqueId; }
            set { mBuildingHpTechniqueId = value; }
        }

        private Guid mHeroTechniqueId = System.Guid.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图英雄材质实例Id")]
        [Description("小地图英雄材质实例Id")]
        [Editor_PropertyGridDataTemplate("TechniqueSet")]
        [ResourcePublish(enResourceType.Technique)]
        [DataValue("HeroTechniqueId", true)]
        public Guid HeroTechniqueId
        {
            get { return mHeroTechniqueId; }
            set { mHeroTechniqueId = value; }
        }

        private Guid mRoleTitleHpTechniqueId = System.Guid.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("英雄血条材质实例Id")]
        [Description("英雄血条材质实例Id")]
        [Editor_PropertyGridDataTemplate("TechniqueSet")]
        [ResourcePublish(enResourceType.Technique)]
        [DataValue("RoleTitleHpTechniqueId", true)]
        public Guid RoleTitleHpTechniqueId
        {
            get { return mRoleTitleHpTechniqueId; }
            set { mRoleTitleHpTechniqueId = value; }
        }

        private Guid mMonsterTitleHpTechniqueId = System.Guid.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小怪血条材质实例Id")]
        [Description("小怪血条材质实例Id")]
        [Editor_PropertyGridDataTemplate("TechniqueSet")]
        [ResourcePublish(enResourceType.Technique)]
        [DataValue("MonsterTitleHpTechniqueId", true)]
        public Guid MonsterTitleHpTechniqueId
        {
            get { return mMonsterTitleHpTechniqueId; }
            set { mMonsterTitleHpTechniqueId = value; }
        }

        /// <summary>
        /// Texture path strings start as string.Empty rather than null, so readers can call string
        /// members on them without a null check. They are chosen through the TextureSet editor and
        /// marked for publishing as Texture resources.
        /// </summary>
        private string mMySelfHeroBoxTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图自己英雄框的贴图路径")]
        [Description("小地图自己英雄框的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("MySelfHeroBoxTexture", true)]
        public string MySelfHeroBoxTexture
        {
            get { return mMySelfHeroBoxTexture; }
            set { mMySelfHeroBoxTexture = value; }
        }

        /// <summary>
        /// The friend, enemy and self variants below follow the same pattern. Each holds a separate
        /// path, so one side's marker can change without touching the others.
        /// </summary>
        private string mFriendHeroBoxTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图友军英雄框的贴图路径")]
        [Description("小地图友军英雄框的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("FriendHeroBoxTexture", true)]
        public string FriendHeroBoxTexture
        {
            get { return mFriendHeroBoxTexture; }
            set { mFriendHeroBoxTexture = value; }
        }

        private string mEnemyHeroBoxTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图敌方英雄框的贴图路径")]
        [Description("小地图敌方英雄框的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("EnemyHeroBoxTexture", true)]
        public string EnemyHeroBoxTexture
        {
            get { return mEnemyHeroBoxTexture; }
            set { mEnemyHeroBoxTexture = value; }
        }

        private string mFriendBuildTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图友军建筑的贴图路径")]
        [Description("小地图友军建筑的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("FriendBuildTexture", true)]
        public string FriendBuildTexture
        {
            get { return mFriendBuildTexture; }
            set { mFriendBuildTexture = value; }
        }

        private string mEnemyBuildTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图敌方建筑的贴图路径")]
        [Description("小地图敌方建筑的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("EnemyBuildTexture", true)]
        public string EnemyBuildTexture
        {
            get { return mEnemyBuildTexture; }
            set { mEnemyBuildTexture = value; }
        }

        private string mFriendCrystalTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图友军水晶的贴图路径")]
        [Description("小地图友军水晶的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("FriendCrystalTexture", true)]
        public string FriendCrystalTexture
        {
            get { return mFriendCrystalTexture; }
            set { mFriendCrystalTexture = value; }
        }

        private string mEnemyCrystalTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("小地图敌方水晶的贴图路径")]
        [Description("小地图敌方水晶的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("EnemyCrystalTexture", true)]
        public string EnemyCrystalTexture
        {
            get { return mEnemyCrystalTexture; }
            set { mEnemyCrystalTexture = value; }
        }

        /// <summary>
        /// The health-bar textures are a separate trio from the minimap box textures above.
        /// Changing a minimap texture leaves the health bar unchanged, and the reverse.
        /// </summary>
        private string mMySelfHeroHpTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("自己血条的贴图路径")]
        [Description("自己血条的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("MySelfHeroHpTexture", true)]
        public string MySelfHeroHpTexture
        {
            get { return mMySelfHeroHpTexture; }
            set { mMySelfHeroHpTexture = value; }
        }

        private string mFriendHeroHpTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("友军血条的贴图路径")]
        [Description("友军血条的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("FriendHeroHpTexture", true)]
        public string FriendHeroHpTexture
        {
            get { return mFriendHeroHpTexture; }
            set { mFriendHeroHpTexture = value; }
        }

        private string mEnemyHeroHpTexture = string.Empty;
        [CategoryAttribute("UI")]
        [DisplayName("敌方血条的贴图路径")]
        [Description("敌方血条的贴图路径")]
        [Editor_PropertyGridDataTemplate("TextureSet")]
        [ResourcePublish(enResourceType.Texture)]
        [DataValue("EnemyHeroHpTexture", true)]
        public string EnemyHeroHpTexture
        {
            get { return mEnemyHeroHpTexture; }
            set { mEnemyHeroHpTexture = value; }
        }

        /// <summary>
        /// Multilingual string ids in the 多语言 category are auto-properties with no initializer.
        /// Each reads 0 until it is loaded or edited, and CopyFrom copies each one by value.
        /// </summary>
        [CategoryAttribute("多语言")]
        [DisplayName("眩晕字符串(多语言)Id")]
        [Description("眩晕字符串(多语言)Id")]
        [DataValue("StunCharId", true)]
        public UInt64 StunCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("击飞字符串(多语言)Id")]
        [Description("击飞字符串(多语言)Id")]
        [DataValue("BlowFlyCharId", true)]
        public UInt64 BlowFlyCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("减速字符串(多语言)Id")]
        [Description("减速字符串(多语言)Id")]
        [DataValue("SlowDownCharId", true)]
        public UInt64 SlowDownCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("退出提示字符串(多语言)Id")]
        [Description("退出提示字符串(多语言)Id")]
        [DataValue("ExitHintCharId", true)]
        public UInt64 ExitHintCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("重登提示字符串(多语言)Id")]
        [Description("重登提示字符串(多语言)Id")]
        [DataValue("AgainLoginCharId", true)]
        public UInt64 AgainLoginCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("无网络连接提示字符串(多语言)Id")]
        [Description("无网络连接提示字符串(多语言)Id")]
        [DataValue("NullNetworkCharId", true)]
        public UInt64 NullNetworkCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("重连提示字符串(多语言)Id")]
        [Description("重连提示字符串(多语言)Id")]
        [DataValue("ReconnectionCharId", true)]
        public UInt64 ReconnectionCharId { get; set; }

        /// <summary>
        /// DetectNetworkCharId sits beside NullNetworkCharId and ReconnectionCharId as separate
        /// ids, so each network message can point to different localized text.
        /// </summary>
        [CategoryAttribute("多语言")]
        [DisplayName("检测网络提示字符串(多语言)Id")]
        [Description("检测网络提示字符串(多语言)Id")]
        [DataValue("DetectNetworkCharId", true)]
        public UInt64 DetectNetworkCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("确定字符串(多语言)Id")]
        [Description("确定字符串(多语言)Id")]
        [DataValue("OKCharId", true)]
        public UInt64 OKCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("取消提示字符串(多语言)Id")]
        [Description("取消提示字符串(多语言)Id")]
        [DataValue("CancelCharId", true)]
        public UInt64 CancelCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("登录超时提示字符串(多语言)Id")]
        [Description("登录超时提示字符串(多语言)Id")]
        [DataValue("LoginTimeOutCharId", true)]
        public UInt64 LoginTimeOutCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("登录等待提示字符串(多语言)Id")]
        [Description("登录等待提示字符串(多语言)Id")]
        [DataValue("WaitLoginCharId", true)]
        public UInt64 WaitLoginCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("创建账号提示字符串(多语言)Id")]
        [Description("创建账号提示字符串(多语言)Id")]
        [DataValue("CreateAccountCharId", true)]
        public UInt64 CreateAccountCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("密码错误提示字符串(多语言)Id")]
        [Description("密码错误提示字符串(多语言)Id")]
        [DataValue("WrongPasswordCharId", true)]
        public UInt64 WrongPasswordCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("返回选择角色界面提示字符串(多语言)Id")]
        [Description("返回选择角色界面提示字符串(多语言)Id")]
        [DataValue("ReturnSelectRoleCharId", true)]
        public UInt64 ReturnSelectRoleCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("警告提示字符串(多语言)Id")]
        [Description("警告提示字符串(多语言)Id")]
        [DataValue("WraningCharId", true)]
        public UInt64 WraningCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("大厅创建超时提示字符串(多语言)Id")]
        [Description("大厅创建超时提示字符串(多语言)Id")]
        [DataValue("HallCreateTimeOutCharId", true)]
        public UInt64 HallCreateTimeOutCharId { get; set; }

        /// <summary>
        /// The DisplayName and Description strings here differ slightly, so the grid label and its
        /// tooltip read differently.
        /// </summary>
        [CategoryAttribute("多语言")]
        [DisplayName("大厅移除超时提示字符串(多语言)Id")]
        [Description("大厅移除提示字符串(多语言)Id")]
        [DataValue("HallRemoveTimeOutCharId", true)]
        public UInt64 HallRemoveTimeOutCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("无法读取设备提示字符串(多语言)Id")]
        [Description("无法读取设备提示字符串(多语言)Id")]
        [DataValue("UnableReadEquipmentCharId", true)]
        public UInt64 UnableReadEquipmentCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("名称不能为空提示字符串(多语言)Id")]
        [Description("名称不能为空提示字符串(多语言)Id")]
        [DataValue("NameNullCharId", true)]
        public UInt64 NameNullCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("超时提示字符串(多语言)Id")]
        [Description("超时提示字符串(多语言)Id")]
        [DataValue("TimeOutCharId", true)]
        public UInt64 TimeOutCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("创建账号成功提示字符串(多语言)Id")]
        [Description("创建账号成功提示字符串(多语言)Id")]
        [DataValue("CreatAccountSuccessCharId", true)]
        public UInt64 CreatAccountSuccessCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("创建账号失败提示字符串(多语言)Id")]
        [Description("创建账号失败提示字符串(多语言)Id")]
        [DataValue("CreatAccountFailCharId", true)]
        public UInt64 CreatAccountFailCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("创建账号错误提示字符串(多语言)Id")]
        [Description("创建账号错误提示字符串(多语言)Id")]
        [DataValue("CreatAccountErrorCharId", true)]
        public UInt64 CreatAccountErrorCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("账号已存在提示字符串(多语言)Id")]
        [Description("账号已存在提示字符串(多语言)Id")]
        [DataValue("AccountExistingCharId", true)]
        public UInt64 AccountExistingCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("名称不合法提示字符串(多语言)Id")]
        [Description("名称不合法提示字符串(多语言)Id")]
        [DataValue("NameIllegalCharId", true)]
        public UInt64 NameIllegalCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("无法连接注册服务器提示字符串(多语言)Id")]
        [Description("无法连接注册服务器提示字符串(多语言)Id")]
        [DataValue("UnableConnectRegCharId", true)]
        public UInt64 UnableConnectRegCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("服务器连接超时提示字符串(多语言)Id")]
        [Description("服务器连接超时提示字符串(多语言)Id")]
        [DataValue("ServerConnectTimeOutCharId", true)]
        public UInt64 ServerConnectTimeOutCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("无法连接Gate服务器提示字符串(多语言)Id")]
        [Description("无法连接Gate服务器提示字符串(多语言)Id")]
        [DataValue("UnableConnectGateCharId", true)]
        public UInt64 UnableConnectGateCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("Gate服务器连接超时提示字符串(多语言)Id")]
        [Description("Gate服务器连接超时提示字符串(多语言)Id")]
        [DataValue("GateConnectTimeOutCharId", true)]
        public UInt64 GateConnectTimeOutCharId { get; set; }

        /// <summary>
        /// The client-version and server-version ids that follow are separate values, so the two
        /// mismatch messages can be localized on their own.
        /// </summary>
        [CategoryAttribute("多语言")]
        [DisplayName("客户端版本不一致超时提示字符串(多语言)Id")]
        [Description("客户端版本不一致超时提示字符串(多语言)Id")]
        [DataValue("ClientVersionInconsistentCharId", true)]
        public UInt64 ClientVersionInconsistentCharId { get; set; }

        [CategoryAttribute("多语言")]
        [DisplayName("服务器版本不一致超时提示字符串(多语言)Id")]
        [Description("服务器版本不一致超时提示字符串(多语言)Id")]
        [DataValue("ServerVersionInconsistentCharId", true)]
        public UInt64 ServerVersionInconsistentCharId { get; set; }


        /// <summary>
        /// Scans Hero2HeroKillAddExpGold.HeroLevelInfo in order and returns the first entry whose
        /// Level equals level exactly, or null when none does. There is no nearest-level fallback.
        /// With entries for levels 1, 5 and 10, a call with 7 returns null, so callers must handle
        /// null for levels the table skips.
        /// </summary>
        public HeroLevelAddInfo GetHeroLevelAddInfo(int level)
        {
            foreach(var info in Hero2HeroKillAddExpGold.HeroLevelInfo)
            {
                if (info.Level == level)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Looks up the serial-kill row by exact KillNum match: the first match is returned, and
        /// null when none matches. A kill count beyond the last row does not fall back to it. With
        /// rows for 3, 4 and 5 kills, GetSerialKillValue(6) returns null.
        /// </summary>
        public HeroSpercialStateValue GetSerialKillValue(int killnum)
        {
            foreach(var info in Hero2HeroKillAddExpGold.HeroSerialKill)
            {
                if (info.KillNum == killnum)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Matches the argument against each HeroLevelCorrect entry's LevelDeff and returns the
        /// first equal one, or null. The comparison is exact and sign-sensitive, so a table holding
        /// 2 does not answer -2. Callers must pass the difference in the same form the table stores
        /// it.
        /// </summary>
        public HeroLevelCorrectValue GetKillLevelCorrect(int level)
        {
            foreach(var info in Hero2HeroKillAddExpGold.HeroLevelCorrect)
            {
                if (info.LevelDeff == level)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// The property and its element type share the name MonsterShareInfo. C# lets both stand
        /// here, and inside this class a bare MonsterShareInfo in an expression binds to this
        /// property. The property starts as an empty list.
        /// </summary>
        [DataValue("MonsterShareInfo", true)]
        [DisplayName("怪物死亡经验和金币")]
        [Description("怪物死亡经验和金币")]
        public List<MonsterShareInfo> MonsterShareInfo { get; set; } = new List<MonsterShareInfo>();

        /// <summary>
        /// Returns the first MonsterShareInfo whose MonsterType equals type, or null if the list is
        /// empty or has no such entry. A second entry for the same type is never reached.
        /// </summary>
        public MonsterShareInfo GetMonsterShare(MonsterType type)
        {
            foreach (var info in MonsterShareInfo)
            {
                if (info.MonsterType == type)
                    return info;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Id has no DataValue attribute and is hidden from the grid. It comes from the template
        /// system through IDataTemplateBase, and CopyFrom overwrites it with the source's id.
        /// </summary>
        [Browsable(false)]
        public UInt16 Id { get; set; }

        /// <summary>
        /// Name is hidden from the grid and has no DataValue attribute. Like Id, it is copied by
        /// CopyFrom.
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Version carries DataValue like the settings, and ReadOnly(true) shows it in the grid
        /// without allowing edits there.
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Version", true)]
        public UInt32 Version { get; set; }

        /// <summary>
        /// IsDirty is hidden from the grid and has no DataValue attribute. CopyFrom copies it
        /// across along with the other fields.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }


        /// <summary>
        /// Backing Guid for the level-up event. It starts at Guid.Empty without going through the
        /// setter, so OnLevelUpCB stays null until something assigns OnLevelUp.
        /// </summary>
        private Guid mOnLevelUp = System.Guid.Empty;
        [Category("属性")]
        [DisplayName("角色升级时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [DataValue("OnLevelUp", true)]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnRoleLevelUp) })]
        public Guid OnLevelUp
        {
            get { return mOnLevelUp; }
            // The setter stores the Guid first and then asks EventCallBackManager for the callee
            // registered for that Guid under the FOnRoleLevelUp delegate type. Every assignment
            // resolves again, even when it assigns the Guid already stored. The EventCallBack that
            // comes back replaces whatever OnLevelUpCB held before.
            set
            {
                mOnLevelUp = value;
                OnLevelUpCB = EventCallBackManager.Instance.GetCallee(typeof(FOnRoleLevelUp), value, true);
            }
        }

        /// <summary>
        /// Same pattern for the equip-bag event: storing a Guid re-resolves OnOpenEquipBagCB under
        /// the FOnOpenEquipBag type.
        /// </summary>
        private Guid mOnOpenEquipBag = System.Guid.Empty;
        [Category("属性")]
        [DisplayName("打开角色界面时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [DataValue("OnOpenEquipBag", true)]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnOpenEquipBag) })]
        public Guid OnOpenEquipBag
        {
            get { return mOnOpenEquipBag; }
            set
            {
                mOnOpenEquipBag = value;
                OnOpenEquipBagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnOpenEquipBag), value, true);
            }
        }

        /// <summary>
        /// Skill-bag counterpart: assigning OnOpenSkillBag refreshes OnOpenSkillBagCB using the
        /// FOnOpenSkillBag type.
        /// </summary>
        private Guid mOnOpenSkillBag = System.Guid.Empty;
        [Category("属性")]
        [DisplayName("打开技能背包时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [DataValue("OnOpenSkillBag", true)]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnOpenSkillBag) })]
        public Guid OnOpenSkillBag
        {
            get { return mOnOpenSkillBag; }
            set
            {
                mOnOpenSkillBag = value;
                OnOpenSkillBagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnOpenSkillBag), value, true);
            }
        }

        /// <summary>
        /// Item-bag counterpart: assigning OnOpenItemBag refreshes OnOpenItemBagCB using the
        /// FOnOpenItemBag type. The editor attribute passes the same delegate type so the picker
        /// offers matching events.
        /// </summary>
        private Guid mOnOpenItemBag = System.Guid.Empty;
        [Category("属性")]
        [DisplayName("打开物品背包时回调")]
        [Description("此处添加当技能创建时所需要的调用的回调函数")]
        [DataValue("OnOpenItemBag", true)]
        [Editor_PropertyGridDataTemplate("EventSet", new object[] { typeof(FOnOpenItemBag) })]
        public Guid OnOpenItemBag
        {
            get { return mOnOpenItemBag; }
            set
            {
                mOnOpenItemBag = value;
                OnOpenItemBagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnOpenItemBag), value, true);
            }
        }

        /// <summary>
        /// A list of ushort hero ids, empty by default. Nothing here checks the ids for duplicates
        /// or for existence.
        /// </summary>
        private List<UInt16> mDefaultHeros = new List<UInt16>();
        [Category("1. 英雄")]
        [DisplayName("默认可以使用的英雄")]
        [Description("默认可以使用的英雄")]
        [DataValue("DefaultHeros", true)]
        public List<UInt16> DefaultHeros
        {
            get { return mDefaultHeros; }
            set { mDefaultHeros = value; }
        }

        /// <summary>
        /// Kept apart from DefaultHeros, so the heroes shown by default can differ from the heroes
        /// usable by default.
        /// </summary>
        private List<UInt16> mDefaultShowHeros = new List<UInt16>();
        [Category("1. 英雄")]
        [DisplayName("默认展示的英雄")]
        [Description("默认展示的英雄")]
        [DataValue("DefaultShowHeros", true)]
        public List<UInt16> DefaultShowHeros
        {
            get { return mDefaultShowHeros; }
            set { mDefaultShowHeros = value; }
        }

        /// <summary>
        /// Holds the daily system message entries. It starts empty and non-null, and the setter
        /// replaces the whole list reference.
        /// </summary>
        private List<SystemMsgInfo> mSystemMsgInfo = new List<SystemMsgInfo>();
        [Category("系统消息")]
        [DisplayName("每日系统消息发送时间")]
        [Description("每日系统消息发送时间")]
        [DataValue("SystemMsgInfo", true)]
        public List<SystemMsgInfo> SystemMsgInfo
        {
            get { return mSystemMsgInfo; }
            set { mSystemMsgInfo = value; }
        }

        /// <summary>
        /// Per the Description text, coupons = gems × this rate, where 1 RMB buys 100 gems. With
        /// the default 1.0, 10 RMB gives 1000 gems and 1000 coupons; at 0.8 the same payment gives
        /// 800 coupons. The class only stores the rate and does no conversion itself.
        /// </summary>
        private float mCouponExchangeRate = 1.0f;
        [Category("汇率")]
        [DisplayName("宝石币对点券的汇率")]
        [Description("宝石对点券的汇率，一RMB兑一百宝石，这个值调的是宝石到点券的兑换比例 及点券=宝石 *此值，即：点券= rmb *100* 此值")]
        [DataValue("CouponExchangeRate", true)]
        public float CouponExchangeRate
        {
            get { return mCouponExchangeRate; }
            set { mCouponExchangeRate = value; }
        }

        /// <summary>
        /// Per its Description, gold returned to the player = recharged coupons × this rate. With
        /// the default 0.5, a 1000-coupon recharge returns 500 gold.
        /// </summary>
        private float mCashBackGoldRate = 0.5f;
        [Category("汇率")]
        [DisplayName("返回玩家的金币比例")]
        [Description("此值为返给玩家的金币比例：返回值金币数 = 充值的点券 * 此值")]
        [DataValue("CashBackGoldRate", true)]
        public float CashBackGoldRate
        {
            get { return mCashBackGoldRate; }
            set { mCashBackGoldRate = value; }
        }
        /// <summary>
        /// Per its Description, coupons returned to the plane = recharged coupons × this rate. At
        /// the default 0.5, a 1000-coupon recharge credits 500 coupons to the plane.
        /// </summary>
        private float mCashBackPlanesMoney = 0.5f;
        [Category("汇率")]
        [DisplayName("返给位面的点券比率")]
        [Description("此值为返给位面的点券比率：返回位面的点券 = 充值的点券 * 此值")]
        [DataValue("CashBackPlanesMoney", true)]
        public float CashBackPlanesMoney
        {
            get { return mCashBackPlanesMoney; }
            set { mCashBackPlanesMoney = value; }
        }
        /// <summary>
        /// The daily return ratio after the plane's gold has been collected. It defaults to 0.5 and
        /// is stored as a plain float with no range check.
        /// </summary>
        private float mBackPlanesMoneyEveryDay = 0.5f;
        [Category("汇率")]
        [DisplayName("每天位面金币领走后返回金币比例")]
        [Description("每天位面金币领走后返回金币比例")]
        [DataValue("BackPlanesMoneyEveryDay", true)]
        public float BackPlanesMoneyEveryDay
        {
            get { return mBackPlanesMoneyEveryDay; }
            set { mBackPlanesMoneyEveryDay = value; }
        }
        /// <summary>
        /// Defaults to 100. It is an unsigned 64-bit value, so it cannot go negative.
        /// </summary>
        private UInt64 mMinMoneyEveryDayBack = 100;
        [Category("汇率")]
        [DisplayName("要返给位面金币基础值")]
        [Description("要返给位面金币基础值")]
        [DataValue("MinMoneyEveryDayBack", true)]
        public UInt64 MinMoneyEveryDayBack
        {
            get { return mMinMoneyEveryDayBack; }
            set { mMinMoneyEveryDayBack = value; }
        }

        /// <summary>
        /// Has no initializer, so it reads 0 until it is loaded. The display name gives the unit as
        /// milliseconds; at 5000, a player could leave the fountain five seconds in.
        /// </summary>
        private long mMoveOutInTime;
        [Category("数据")]
        [DisplayName("玩家在__毫秒后可以出泉水")]
        [DataValue("MoveOutInTime", true)]
        public long MoveOutInTime
        {
            get { return mMoveOutInTime; }
            set { mMoveOutInTime = value; }
        }


        #region 技能等级属性

        /// <summary>
        /// Starts as a new RoleLevelFuncLimite, so readers do not meet null on a fresh template.
        /// The setter will still store a null it is given.
        /// </summary>
        private RoleLevelFuncLimite mRoleFuncLevelLimite = new RoleLevelFuncLimite();
        [Category("技能等级属性")]
        [DisplayName("玩家等级玩法分布")]
        [DataValue("RoleFuncLevelLimite", true)]
        public RoleLevelFuncLimite RoleFuncLevelLimite
        {
            get { return mRoleFuncLevelLimite; }
            set { mRoleFuncLevelLimite = value; }
        }

        /// <summary>
        /// Defaults to 5. As a ushort it ranges from 0 to 65535 and cannot be negative, so any sign
        /// handling of the level gap belongs to the caller.
        /// </summary>
        private ushort mGaimExpMaxLevelDiff = 5;
        [Category("技能等级属性")]
        [DisplayName("获得经验的最大等级差")]
        [DataValue("GaimExpMaxLevelDiff", true)]
        public ushort GaimExpMaxLevelDiff
        {
            get { return mGaimExpMaxLevelDiff; }
            set { mGaimExpMaxLevelDiff = value; }
        }
        #endregion

        #region 角色等级

        /// <summary>
        /// Defaults to 120. It is a signed int with no range check, so nothing here stops a zero or
        /// negative value.
        /// </summary>
        private int mMaxRoleLevel = 120;
        [DataValue("MaxRoleLevel", true)]
        [Category("角色等级")]
        [DisplayName("最大角色等级")]
        [Description("最大角色等级")]
        public int MaxRoleLevel
        {
            get { return mMaxRoleLevel; }
            set { mMaxRoleLevel = value; }
        }
        #endregion

        #region 角色显示属性
        /// <summary>
        /// Defaults to 0.3. The description says it is the translucency used when a role goes
        /// invisible or sneaking. Values outside 0 to 1 are not clamped here.
        /// </summary>
        private float mTransPercent = 0.3f;
        [Category("角色显示属性")]
        [DisplayName("半透百分比")]
        [Description("角色进入隐身或潜行是的半透效果的半透百分比")]
        [DataValue("TransPercent", true)]
        public float TransPercent
        {
            get { return mTransPercent; }
            set { mTransPercent = value; }
        }

        #endregion


        #region 仇恨管理

        /// <summary>
        /// Defaults to 1 per second. Being a ushort, it cannot hold a fractional or negative decay
        /// rate.
        /// </summary>
        private ushort mReduceHatredPerSecond = 1;
        [DataValue("ReduceHatredPerSecond", true)]
        [Category("仇恨管理")]
        [DisplayName("角色仇恨值每秒减少多少")]
        [Description("角色仇恨值每秒减少多少")]
        public ushort ReduceHatredPerSecond
        {
            get { return mReduceHatredPerSecond; }
            set { mReduceHatredPerSecond = value; }
        }

        #endregion

        #region 复活属性

        /// <summary>
        /// Revive cost has no initializer and reads 0 until it is loaded.
        /// </summary>
        private ushort mRelifeGold;
        /// <summary>
        /// 复活消耗元宝
        /// </summary>
        [DataValue("RelifeGold", true)]
        [Category("复活属性")]
        [DisplayName("复活消耗元宝")]
        [Description("复活消耗元宝")]
        public ushort RelifeGold
        {
            get { return mRelifeGold; }
            set { mRelifeGold = value; }
        }

        #endregion

        #region 数据

        /// <summary>
        /// The chat item id and the three per-channel counts below all default to 0. The id names
        /// which item is consumed, and each count sets how many a post on that channel needs.
        /// </summary>
        private ushort mSayNeedItemId;
        /// <summary>
        /// 聊天所需道具的Id
        /// </summary>
        [Category("数据")]
        [DisplayName("聊天所需道具Id")]
        [Description("聊天所需道具Id")]
        [DataValue("SayNeedItemId", true)]
        public ushort SayNeedItemId
        {
            get { return mSayNeedItemId; }
            set { mSayNeedItemId = value; }
        }

        private ushort mSayPlaneNeedItemNums;
        [Category("数据")]
        [DisplayName("位面聊天所需道具数量")]
        [Description("位面聊天所需道具数量")]
        [DataValue("SayPlaneNeedItemNums", true)]
        public ushort SayPlaneNeedItemNums
        {
            get { return mSayPlaneNeedItemNums; }
            set { mSayPlaneNeedItemNums = value; }
        }

        private ushort mSayWorldNeedItemNums;
        [Category("数据")]
        [DisplayName("世界聊天所需道具数量")]
        [Description("世界聊天所需道具数量")]
        [DataValue("SayWorldNeedItemNums", true)]
        public ushort SayWorldNeedItemNums
        {
            get { return mSayWorldNeedItemNums; }
            set { mSayWorldNeedItemNums = value; }
        }

        private ushort mSayFlowerNeedItemNums;
        [Category("数据")]
        [DisplayName("鲜花聊天所需道具数量")]
        [Description("鲜花聊天所需道具数量")]
        [DataValue("SayFlowerNeedItemNums", true)]
        public ushort SayFlowerNeedItemNums
        {
            get { return mSayFlowerNeedItemNums; }
            set { mSayFlowerNeedItemNums = value; }
        }

        /// <summary>
        /// The intimacy value needed to marry. It is a ushort with default 0.
        /// </summary>
        private ushort mCanMarryNeedBuddiesValue;
        /// <summary>
        /// 结婚所需的情人信赖值
        /// </summary>
        [Category("数据")]
        [DisplayName("结婚所需亲密值")]
        [Description("结婚所需亲密值")]
        [DataValue("CanMarryNeedBuddiesValue", true)]
        public ushort CanMarryNeedBuddiesValue
        {
            get { return mCanMarryNeedBuddiesValue; }
            set { mCanMarryNeedBuddiesValue = value; }
        }

        #region 组队
        /// <summary>
        /// The intimacy added by teaming. It defaults to 0 and is copied by value in CopyFrom.
        /// </summary>
        private ushort mAddBuddiesValueWithTeam;
        /// <summary>
        /// 组队加的亲密值
        /// </summary>
        [Category("数据")]
        [DisplayName("组队所加的亲密值")]
        [Description("组队所加的亲密值")]
        [DataValue("AddBuddiesValueWithTeam", true)]
        public ushort AddBuddiesValueWithTeam
        {
            get { return mAddBuddiesValueWithTeam; }
            set { mAddBuddiesValueWithTeam = value; }
        }

        /// <summary>
        /// The display name gives this in minutes. With a value of 10, two teammates would need ten
        /// minutes together before the intimacy bonus applies.
        /// </summary>
        private ushort mCanAddBuddiesValueNeedTimeWithTeam;
        /// <summary>
        /// 组队增加亲密值所需时间
        /// </summary>
        [Category("数据")]
        [DisplayName("组队增加亲密值所需时间（分）")]
        [Description("组队增加亲密值所需时间（分）")]
        [DataValue("CanAddBuddiesValueNeedTimeWithTeam", true)]
        public ushort CanAddBuddiesValueNeedTimeWithTeam
        {
            get { return mCanAddBuddiesValueNeedTimeWithTeam; }
            set { mCanAddBuddiesValueNeedTimeWithTeam = value; }
        }

        /// <summary>
        /// The team-distance requirement for the intimacy gain. It defaults to 0, and being a
        /// ushort it holds only whole numbers.
        /// </summary>
        private ushort mCanAddBuddiesValueNeedRangeWithTeam;
        /// <summary>
        /// 组队增加亲密值所需距离
        /// </summary>
        [Category("数据")]
        [DisplayName("组队增加亲密值所需距离")]
        [Description("组队增加亲密值所需距离")]
        [DataValue("CanAddBuddiesValueNeedRangeWithTeam", true)]
        public ushort CanAddBuddiesValueNeedRangeWithTeam
        {
            get { return mCanAddBuddiesValueNeedRangeWithTeam; }
            set { mCanAddBuddiesValueNeedRangeWithTeam = value; }
        }

        #endregion

        #region 勾边
        /// <summary>
        /// Outline colours are SlimDX Vector4 values. None has an initializer, so each starts with
        /// all four components at zero until loaded or edited. Vector4 is a struct, so CopyFrom
        /// copies these by value rather than sharing them.
        /// </summary>
        Vector4 mEdgeDetectFriend;
        [Category("勾边数据")]
        [DisplayName("友方勾边颜色")]
        [Description("友方勾边颜色")]
        [DataValue("EdgeDetectFriend", true)]
        public Vector4 EdgeDetectFriend
        {
            get { return mEdgeDetectFriend; }
            set { mEdgeDetectFriend = value; }
        }
        Vector4 mEdgeDetectNeutral;
        [Category("勾边数据")]
        [DisplayName("中立勾边颜色")]
        [Description("中立勾边颜色")]
        [DataValue("EdgeDetectNeutral", true)]
        public Vector4 EdgeDetectNeutral
        {
            get { return mEdgeDetectNeutral; }
            set { mEdgeDetectNeutral = value; }
        }
        Vector4 mEdgeDetectEnemy;
        [Category("勾边数据")]
        [DisplayName("敌方勾边颜色")]
        [Description("敌方勾边颜色")]
        [DataValue("EdgeDetectEnemy", true)]
        public Vector4 EdgeDetectEnemy
        {
            get { return mEdgeDetectEnemy; }
            set { mEdgeDetectEnemy = value; }
        }
        Vector4 mEdgeDetectCreateRole;
        [Category("勾边数据")]
        [DisplayName("创建角色勾边颜色")]
        [Description("创建角色勾边颜色")]
        [DataValue("EdgeDetectCreateRole", true)]
        public Vector4 EdgeDetectCreateRole
        {
            get { return mEdgeDetectCreateRole; }
            set { mEdgeDetectCreateRole = value; }
        }
        Vector4 mEdgeDetectNPCInitializer;
        [Category("勾边数据")]
        [DisplayName("NPC种植勾边颜色")]
        [Description("NPC种植勾边颜色")]
        [DataValue("EdgeDetectNPCInitializer", true)]
        public Vector4 EdgeDetectNPCInitializer
        {
            get { return mEdgeDetectNPCInitializer; }
            set { mEdgeDetectNPCInitializer = value; }
        }
        Vector4 mEdgeDetectGatherNPCInitializer;
        [Category("勾边数据")]
        [DisplayName("采集NPC种植勾边颜色")]
        [Description("采集NPC种植勾边颜色")]
        [DataValue("EdgeDetectGatherNPCInitializer", true)]
        public Vector4 EdgeDetectGatherNPCInitializer
        {
            get { return mEdgeDetectGatherNPCInitializer; }
            set { mEdgeDetectGatherNPCInitializer = value; }
        }

        /// <summary>
        /// The light-source outline colour follows the same struct rules as the faction colours
        /// above.
        /// </summary>
        Vector4 mEdgeDetectLight;
        [Category("勾边数据")]
        [DisplayName("光源勾边颜色")]
        [Description("光源勾边颜色")]
        [DataValue("EdgeDetectLight", true)]
        public Vector4 EdgeDetectLight
        {
            get { return mEdgeDetectLight; }
            set { mEdgeDetectLight = value; }
        }
        #endregion

        #region 角色Boss高光显示

        /// <summary>
        /// The boss highlight blink period defaults to 1.0, with 0.2 as the starting value below.
        /// Nothing here checks that the start value stays below the period.
        /// </summary>
        private float mRimCycle = 1.0f;
        [Category("Boss显示")]
        [DisplayName("高光闪烁周期")]
        [Description("高光闪烁周期")]
        [DataValue("RimCycle", true)]
        public float RimCycle
        {
            get { return mRimCycle; }
            set { mRimCycle = value; }
        }

        private float mRimCycleStart = 0.2f;
        [Category("Boss显示")]
        [DisplayName("高光闪烁周期起始值")]
        [Description("高光闪烁周期起始值")]
        [DataValue("RimCycleStart", true)]
        public float RimCycleStart
        {
            get { return mRimCycleStart; }
            set { mRimCycleStart = value; }
        }
        #endregion
        #endregion

        #region 鲜花数据

        /// <summary>
        /// Starts empty. GetFlowerDataWithTemplateId reads the backing field directly, so a list
        /// assigned through the setter is what it scans.
        /// </summary>
        private List<FlowerData> mFlowerDatas = new List<FlowerData>();
        [Category("鲜花数据")]
        [DisplayName("鲜花道具表")]
        [Description("鲜花道具表")]
        [DataValue("FlowerDatas", true)]
        public List<FlowerData> FlowerDatas
        {
            get { return mFlowerDatas; }
            set { mFlowerDatas = value; }
        }
        /// <summary>
        /// Returns the first FlowerData whose FlowerId equals itemId, or null. With entries for ids
        /// 10 and 12, a call with 11 returns null and a call with 12 returns the second entry.
        /// </summary>
        public FlowerData GetFlowerDataWithTemplateId(UInt16 itemId)
        {
            foreach (FlowerData flower in mFlowerDatas)
            {
                if (flower.FlowerId == itemId)
                    return flower;
            }
            return null;
        }
        #endregion
        #region 排行榜数据
        /// <summary>
        /// Defaults to 7 days. It is a signed int with no lower bound enforced here.
        /// </summary>
        private int mUpdateRankDays = 7;
        [Category("排行榜数据")]
        [DisplayName("刷新排行榜存储过程最近登录天数")]
        [Description("刷新排行榜存储过程最近登录天数")]
        [DataValue("UpdateRankDays", true)]
        public int UpdateRankDays
        {
            get { return mUpdateRankDays; }
            set { mUpdateRankDays = value; }
        }
        #endregion
        #region 颜色属性
        /// <summary>
        /// Chat colours start as Color.White. The two AllowMember attributes expose each colour
        /// under the "Template.RoleCommonTemplate.&lt;Name&gt;" path to the event system and to the
        /// AI system, with client scope.
        /// </summary>
        private CSUtility.Support.Color mNearbyChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("附近频道文字颜色")]
        [Description("附近频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.NearbyChannelColor", CSUtility.Helper.enCSType.Client, "附近频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.NearbyChannelColor", CSUtility.Helper.enCSType.Client, "附近频道文字颜色")]
        [DataValue("NearbyChannelColor", true)]
        public CSUtility.Support.Color NearbyChannelColor
        {
            get { return mNearbyChannelColor; }
            set { mNearbyChannelColor = value; }
        }

        private CSUtility.Support.Color mMapbyChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("区域频道文字颜色")]
        [Description("区域频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.MapbyChannelColor", CSUtility.Helper.enCSType.Client, "区域频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.MapbyChannelColor", CSUtility.Helper.enCSType.Client, "区域频道文字颜色")]
        [DataValue("MapbyChannelColor", true)]
        public CSUtility.Support.Color MapbyChannelColor
        {
            get { return mMapbyChannelColor; }
            set { mMapbyChannelColor = value; }
        }

        private CSUtility.Support.Color mPlaneChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("位面频道文字颜色")]
        [Description("位面频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.PlaneChannelColor", CSUtility.Helper.enCSType.Client, "位面频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.PlaneChannelColor", CSUtility.Helper.enCSType.Client, "位面频道文字颜色")]
        [DataValue("PlaneChannelColor", true)]
        public CSUtility.Support.Color PlaneChannelColor
        {
            get { return mPlaneChannelColor; }
            set { mPlaneChannelColor = value; }
        }

        /// <summary>
        /// The guild, team, world, system and flower colours below repeat the same pattern: White
        /// by default, with the same two AllowMember registrations under their own paths.
        /// </summary>
        private CSUtility.Support.Color mGuildChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("公会频道文字颜色")]
        [Description("公会频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.GuildChannelColor", CSUtility.Helper.enCSType.Client, "公会频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.GuildChannelColor", CSUtility.Helper.enCSType.Client, "公会频道文字颜色")]
        [DataValue("GuildChannelColor", true)]
        public CSUtility.Support.Color GuildChannelColor
        {
            get { return mGuildChannelColor; }
            set { mGuildChannelColor = value; }
        }

        private CSUtility.Support.Color mTeamChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("组队频道文字颜色")]
        [Description("组队频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.TeamChannelColor", CSUtility.Helper.enCSType.Client, "组队频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.TeamChannelColor", CSUtility.Helper.enCSType.Client, "组队频道文字颜色")]
        [DataValue("TeamChannelColor", true)]
        public CSUtility.Support.Color TeamChannelColor
        {
            get { return mTeamChannelColor; }
            set { mTeamChannelColor = value; }
        }

        private CSUtility.Support.Color mWorldChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("世界频道文字颜色")]
        [Description("世界频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.WorldChannelColor", CSUtility.Helper.enCSType.Client, "世界频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.WorldChannelColor", CSUtility.Helper.enCSType.Client, "世界频道文字颜色")]
        [DataValue("WorldChannelColor", true)]
        public CSUtility.Support.Color WorldChannelColor
        {
            get { return mWorldChannelColor; }
            set { mWorldChannelColor = value; }
        }

        private CSUtility.Support.Color mSystemChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("系统频道文字颜色")]
        [Description("系统频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.SystemChannelColor", CSUtility.Helper.enCSType.Client, "系统频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.SystemChannelColor", CSUtility.Helper.enCSType.Client, "系统频道文字颜色")]
        [DataValue("SystemChannelColor", true)]
        public CSUtility.Support.Color SystemChannelColor
        {
            get { return mSystemChannelColor; }
            set { mSystemChannelColor = value; }
        }

        private CSUtility.Support.Color mFlowerChannelColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("鲜花频道文字颜色")]
        [Description("鲜花频道文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.FlowerChannelColor", CSUtility.Helper.enCSType.Client, "鲜花频道文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.FlowerChannelColor", CSUtility.Helper.enCSType.Client, "鲜花频道文字颜色")]
        [DataValue("FlowerChannelColor", true)]
        public CSUtility.Support.Color FlowerChannelColor
        {
            get { return mFlowerChannelColor; }
            set { mFlowerChannelColor = value; }
        }

        /// <summary>
        /// NoticeColor is not tied to a chat channel like the colours above, but it is set up the
        /// same way.
        /// </summary>
        private CSUtility.Support.Color mNoticeColor = CSUtility.Support.Color.White;
        [Category("颜色属性")]
        [DisplayName("公告文字颜色")]
        [Description("公告文字颜色")]
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.NoticeColor", CSUtility.Helper.enCSType.Client, "公告文字颜色")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.NoticeColor", CSUtility.Helper.enCSType.Client, "公告文字颜色")]
        [DataValue("NoticeColor", true)]
        public CSUtility.Support.Color NoticeColor
        {
            get { return mNoticeColor; }
            set { mNoticeColor = value; }
        }
        #endregion

        #region 数据

        /// <summary>
        /// Mesh template Guids default to Guid.Empty. They are chosen through the MeshSet editor
        /// and marked for publishing as MeshTemplate resources.
        /// </summary>
        private Guid mAttackMeshTemplate = System.Guid.Empty;
        [Category("数据")]
        [DisplayName("主角攻击Mesh模板Id")]
        [Description("主角攻击Mesh模板Id")]
        [Editor_PropertyGridDataTemplate("MeshSet")]
        [ResourcePublish(enResourceType.MeshTemplate)]
        [DataValue("AttackMeshTemplate", true)]
        public Guid AttackMeshTemplate
        {
            get { return mAttackMeshTemplate; }
            set { mAttackMeshTemplate = value; }
        }

        private Guid mBeLockMeshTemplateId = System.Guid.Empty;
        [Category("数据")]
        [DisplayName("被锁定Mesh模板Id")]
        [Description("被锁定Mesh模板Id")]
        [Editor_PropertyGridDataTemplate("MeshSet")]
        [ResourcePublish(enResourceType.MeshTemplate)]
        [DataValue("BeLockMeshTemplateId", true)]
        public Guid BeLockMeshTemplateId
        {
            get { return mBeLockMeshTemplateId; }
            set { mBeLockMeshTemplateId = value; }
        }

        /// <summary>
        /// The two building meshes that follow cover a building attacking the main character and
        /// not attacking it. Each is a separate Guid, so the look for one state can change without
        /// the other.
        /// </summary>
        private Guid mBuildLockMeshTemplateId = System.Guid.Empty;
        [Category("数据")]
        [DisplayName("建筑警戒时Mesh模板Id")]
        [Description("建筑警戒时Mesh模板Id")]
        [Editor_PropertyGridDataTemplate("MeshSet")]
        [ResourcePublish(enResourceType.MeshTemplate)]
        [DataValue("BuildLockMeshTemplateId", true)]
        public Guid BuildLockMeshTemplateId
        {
            get { return mBuildLockMeshTemplateId; }
            set { mBuildLockMeshTemplateId = value; }
        }

        private Guid mBuildAttackChiefMeshTemplateId = System.Guid.Empty;
        [Category("数据")]
        [DisplayName("建筑攻击主角时Mesh模板Id")]
        [Description("建筑攻击主角时Mesh模板Id")]
        [Editor_PropertyGridDataTemplate("MeshSet")]
        [ResourcePublish(enResourceType.MeshTemplate)]
        [DataValue("BuildAttackChiefMeshTemplateId", true)]
        public Guid BuildAttackChiefMeshTemplateId
        {
            get { return mBuildAttackChiefMeshTemplateId; }
            set { mBuildAttackChiefMeshTemplateId = value; }
        }

        private Guid mBuildNoAttackMeshTemplateId = System.Guid.Empty;
        [Category("数据")]
        [DisplayName("建筑不攻击主角时Mesh模板Id")]
        [Description("建筑不攻击主角时Mesh模板Id")]
        [Editor_PropertyGridDataTemplate("MeshSet")]
        [ResourcePublish(enResourceType.MeshTemplate)]
        [DataValue("BuildNoAttackMeshTemplateId", true)]
        public Guid BuildNoAttackMeshTemplateId
        {
            get { return mBuildNoAttackMeshTemplateId; }
            set { mBuildNoAttackMeshTemplateId = value; }
        }
        #endregion
        #region 工具

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>成功返回模版,否则返回null</returns>
        [CSUtility.Event.Attribute.AllowMember("Template.RoleCommonTemplate.GetItemTemp", CSUtility.Helper.enCSType.Common, "获取RoleCommonTemplate模板")]
        [CSUtility.AISystem.Attribute.AllowMember("Template.RoleCommonTemplate.GetItemTemp", CSUtility.Helper.enCSType.Common, "获取RoleCommonTemplate模板")]
        public static RoleCommonTemplate GetItemTemp(ushort id)
        {
            // Delegates to the DataTemplateManager singleton for RoleCommonTemplate keyed by
            // UInt16, passing false as the second argument. Whatever the manager returns is passed
            // on unchanged, including the null the summary describes on failure. The AllowMember
            // attributes expose this lookup to the event and AI systems with common scope.
            return DataTemplateManager<UInt16, RoleCommonTemplate>.Instance.GetDataTemplate(id, false);
        }
        #endregion
    }
}
