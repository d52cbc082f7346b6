/*
 * Describes a player record as two layers of plain properties over private fields, plus a holder
 * for live connection state. PlayerInfo adds currencies, honors, map, hall and spouse values on
 * top of PlayerVisualInfo. PlayerDataBase extends it with account, login-time, skill and
 * name-color state. Both classes carry DBBindTable for the same PlayerData table, and each
 * DBBindField gives the column a property is bound to. Members without that attribute, such as
 * TeamId, ClientHandle, Skills and LinkData, name no column. No accessor validates, clamps or
 * raises events, so every rule on these values has to be kept by the callers.
 */
using System.Collections.Generic;

//当玩法需求与此冲突时,要考虑如何解耦,以及当冲突代码存在后续工作时，一定要做上特殊标记//## begin,//## end,以便后续工作的回朔，
namespace CSUtility.Data
{
    /// <summary>
    /// Uses the same table name as PlayerDataBase below, which only adds more bound properties, so
    /// a PlayerDataBase instance carries all of these columns as well.
    /// </summary>
    [DBBindTable("PlayerData", EDBType.DBData)]
    public class PlayerInfo : PlayerVisualInfo
    {
        /// <summary>
        /// A two-state flag. RoleCom keeps its own RoleSex field, and nothing in these classes
        /// copies one to the other.
        /// </summary>
        private bool mRoleSex;
        /// <summary>
        /// 角色性别
        /// </summary>
        [DBBindField("RoleSex")]
        [EditorBindName("角色性别")]
        public bool RoleSex
        {
            get { return mRoleSex; }
            set { mRoleSex = value; }
        }

        /// <summary>
        /// Starts as Guid.Empty until a caller sets it.
        /// </summary>
        private System.Guid mRoleSpouseID;
        /// <summary>
        /// 角色配偶Id
        /// </summary>
        [EditorBindName("角色配偶Id")]
        [DBBindField("RoleSpouseID")]
        public System.Guid RoleSpouseID
        {
            get { return mRoleSpouseID; }
            set { mRoleSpouseID = value; }
        }

        /// <summary>
        /// Counted in minutes, as the summary says. Being a uint, it cannot go below zero, so
        /// subtracting more than it holds wraps around to a value near 4294967295 instead of
        /// stopping at 0.
        /// </summary>
        private uint mRoleDoubleExpTime;
        /// <summary>
        /// 角色双倍时间(分钟)
        /// </summary>
        [DBBindField("RoleDoubleExpTime")]
        public uint RoleDoubleExpTime
        {
            get { return mRoleDoubleExpTime; }
            set { mRoleDoubleExpTime = value; }
        }

        /// <summary>
        /// StoreGold and StorePrivateGold below are independent columns, and the setter stores
        /// whatever it is given.
        /// </summary>
        private uint mStoreGold;
        [DBBindField("StoreGold")]
        [EditorBindName("仓库金币")]
        public uint StoreGold
        {
            get { return mStoreGold; }
            set { mStoreGold = value; }
        }

        private uint mStorePrivateGold;
        [DBBindField("StorePrivateGold")]
        [EditorBindName("仓库绑定金币")]
        public uint StorePrivateGold
        {
            get { return mStorePrivateGold; }
            set { mStorePrivateGold = value; }
        }

        /// <summary>
        /// The column is RolePrivateRmb while the editor label names diamonds. Code and database
        /// refer to it by the column name.
        /// </summary>
        private uint mRolePrivateRmb;
        [DBBindField("RolePrivateRmb")]
        [EditorBindName("角色钻石")]
        public uint RolePrivateRmb
        {
            get { return mRolePrivateRmb; }
            set { mRolePrivateRmb = value; }
        }

        private uint mRoleGiftCertificate;
        [DBBindField("RoleGiftCertificate")]
        [EditorBindName("角色礼券")]
        public uint RoleGiftCertificate
        {
            get { return mRoleGiftCertificate; }
            set { mRoleGiftCertificate = value; }
        }

        /// <summary>
        /// This counter and the ones that follow, through RoleSourcedPower, are plain uint columns.
        /// No cap or lower bound is applied on set.
        /// </summary>
        private uint mRoleExistentialPower;
        [DBBindField("RoleExistentialPower")]
        [EditorBindName("角色存在之力")]
        public uint RoleExistentialPower
        {
            get { return mRoleExistentialPower; }
            set { mRoleExistentialPower = value; }
        }

        private uint mRoleHonor;
        [DBBindField("RoleHonor")]
        [EditorBindName("角色荣誉")]
        public uint RoleHonor
        {
            get { return mRoleHonor; }
            set { mRoleHonor = value; }
        }

        private uint mRoleGrace;
        [DBBindField("RoleGrace")]
        [EditorBindName("角色恩泽")]
        public uint RoleGrace
        {
            get { return mRoleGrace; }
            set { mRoleGrace = value; }
        }

        private uint mRoleExploit;
        [DBBindField("RoleExploit")]
        [EditorBindName("角色功勋")]
        public uint RoleExploit
        {
            get { return mRoleExploit; }
            set { mRoleExploit = value; }
        }

        private uint mRoleGuildContribution;
        /// <summary>
        /// 角色公会贡献
        /// </summary>
        [DBBindField("RoleGuildContribution")]
        [EditorBindName("公会贡献")]
        public uint RoleGuildContribution
        {
            get { return mRoleGuildContribution; }
            set { mRoleGuildContribution = value; }
        }

        private uint mRoleSourcedPower;
        /// <summary>
        /// 源之力
        /// </summary>
        [DBBindField("RoleSourcedPower")]
        [EditorBindName("角色源之力")]
        public uint RoleSourcedPower
        {
            get { return mRoleSourcedPower; }
            set { mRoleSourcedPower = value; }
        }

        /// <summary>
        /// Defaults to null, unlike InitiativeSkills and PassiveSkills in PlayerDataBase, which
        /// start as empty strings. Readers must allow for null.
        /// </summary>
        private string mHallsName;
        [DBBindField("HallsName")]
        [EditorBindName("位面名称")]
        public string HallsName
        {
            get { return mHallsName; }
            set { mHallsName = value; }
        }

        /// <summary>
        /// RoleCom has a separate MapName column, and the two are not linked by any code in these
        /// classes.
        /// </summary>
        private string mMapName;
        /// <summary>
        /// 地图名称
        /// </summary>
        [DBBindField("MapName")]
        [EditorBindName("地图名称")]
        public string MapName
        {
            get { return mMapName; }
            set { mMapName = value; }
        }

        /// <summary>
        /// Starts as Guid.Empty and is a column of its own, apart from MapSourceId in
        /// PlayerDataBase.
        /// </summary>
        private System.Guid mPreMapSourceId;
        [DBBindField("PreMapSourceId")]
        public System.Guid PreMapSourceId
        {
            get { return mPreMapSourceId; }
            set { mPreMapSourceId = value; }
        }

        /// <summary>
        /// Public fields rather than properties, with no DBBindField, so the team and PVP ids name
        /// no column. Both start as Guid.Empty.
        /// </summary>
        public System.Guid TeamId = System.Guid.Empty;//队伍Id
        public System.Guid FightId = System.Guid.Empty;//当前的PVP Id
    }

    /// <summary>
    /// Binds to the same PlayerData table as its base, so the inherited properties and the ones
    /// added here together form its column set.
    /// </summary>
    [DBBindTable("PlayerData", EDBType.DBData)]
    public class PlayerDataBase : PlayerInfo
    {
        //账号Id
        private System.Guid mAccountId;
        [DBBindField("AccountId")]
        [EditorBindName("账号Id")]
        public System.Guid AccountId
        {
            get { return mAccountId; }
            set { mAccountId = value; }
        }

        /// <summary>
        /// Not bound to a column and separate from the bound HallsId further down. It starts as
        /// Guid.Empty.
        /// </summary>
        public System.Guid HallSerialId
        {
            get;
            set;
        } = System.Guid.Empty;

        /// <summary>
        /// 玩家阵型(0：蓝方，1：红方) (碧血原有属性,现改为无用属性)
        /// </summary>
        [DBBindField("PlayerFaction")]
        [EditorBindName("角色阵营")]
        public int PlayerFaction
        {
            get;
            set;
        }

        //地图资源Id
        private System.Guid mMapSourceId;
        /// <summary>
        /// Defaults to Guid.Empty. It is distinct from PreMapSourceId on the base class.
        /// </summary>
        [DBBindField("MapSourceId")]
        [EditorBindName("地图资源id")]
        public System.Guid MapSourceId
        {
            get { return mMapSourceId; }
            set { mMapSourceId = value; }
        }

        /// <summary>
        /// 记录角色登陆的IP地址
        /// </summary>
        private string mLastIPAddress;
        /// <summary>
        /// Defaults to null until assigned.
        /// </summary>
        [DBBindField("LastIPAddress")]
        public string LastIPAddress
        {
            get { return mLastIPAddress; }
            set { mLastIPAddress = value; }
        }

        /// <summary>
        /// A ushort, so it holds 0 to 65535.
        /// </summary>
        public ushort ClientHandle
        {
            get;
            set;//客户端连接句柄，只是临时用，不用定义在DB上
        }

        /// <summary>
        /// 玩家在线时挂载的技能
        /// </summary>
        public List<Logic.Skill.SkillData> Skills
        {
            // Each instance gets its own empty list, so Add needs no null check unless a caller
            // assigns null through the public setter. The list has no column; the bound skill
            // state is in the InitiativeSkills and PassiveSkills strings, and nothing here
            // converts between the two forms.
            get;
            set;
        } = new List<Logic.Skill.SkillData>();

        /// <summary>
        /// Starts as an empty string rather than null. The layout of its content is not defined in
        /// this class.
        /// </summary>
        private string mInitiativeSkills = "";
        [DBBindField("InitiativeSkills")]
        public string InitiativeSkills
        {
            get { return mInitiativeSkills; }
            set { mInitiativeSkills = value; }
        }

        private string mPassiveSkills = "";
        [DBBindField("PassiveSkills")]
        public string PassiveSkills
        {
            get { return mPassiveSkills; }
            set { mPassiveSkills = value; }
        }

        //登陆时间
        private System.DateTime mLastLoginDate = System.DateTime.UtcNow;
        //记录上次登录信息(判断日期是否改变,若改变将当日在线时间清零,这里是记录最后一次登陆的时间)
        [DBBindField("LastLoginDate")]
        [EditorBindName("上次登录信息")]
        public System.DateTime LastLoginDate
        {
            // A new instance starts at the UTC time it was constructed, so an object that has not
            // been loaded already reads as having logged in just now.
            get { return mLastLoginDate; }
            set { mLastLoginDate = value; }
        }

        /// <summary>
        /// Whole seconds as an int. The daily reset described at LastLoginDate is not done in this
        /// class, so the caller that compares dates must clear this value.
        /// </summary>
        private int mTodayPassSecond;
        [DBBindField("TodayPassSecond")]
        [EditorBindName("今日登录累计时间")]
        public int TodayPassSecond
        {
            get { return mTodayPassSecond; }
            set { mTodayPassSecond = value; }
        }

        /// <summary>
        /// Hours as a float, while TodayPassSecond is in seconds. Adding a session of 5400 seconds
        /// therefore means adding 5400 / 3600 = 1.5 here.
        /// </summary>
        private float mTotalOnLineHours;
        [DBBindField("TotalOnLineHours")]
        [EditorBindName("总共在线时长")]
        public float TotalOnLineHours
        {
            get { return mTotalOnLineHours; }
            set { mTotalOnLineHours = value; }
        }

        //. 角色玩家杀人罪恶值
        private uint mEvilValue;
        /// <summary>
        /// EvilValue and HeroValue are independent uint counters. Raising one does not lower the
        /// other in this class.
        /// </summary>
        [DBBindField("EvilValue")]
        [EditorBindName("罪恶值")]
        public uint EvilValue
        {
            get { return mEvilValue; }
            set { mEvilValue = value; }
        }

        //. 角色正义（蓝名杀怪）值
        private uint mHeroValue;
        [DBBindField("HeroValue")]
        [EditorBindName("英雄值")]
        public uint HeroValue
        {
            get { return mHeroValue; }
            set { mHeroValue = value; }
        }

        //. 角色红名状态截止时间
        private System.DateTime mPinkNameTime = System.DateTime.UtcNow;
        /// <summary>
        /// PinkNameTime and BlueNameTime both default to the construction time. Measured against
        /// the current time, a new object's red-name and blue-name deadlines are already reached.
        /// </summary>
        [DBBindField("PinkNameTime")]
        public System.DateTime PinkNameTime
        {
            get { return mPinkNameTime; }
            set { mPinkNameTime = value; }
        }

        //. 角色蓝名状态截止时间
        private System.DateTime mBlueNameTime = System.DateTime.UtcNow;
        [DBBindField("BlueNameTime")]
        public System.DateTime BlueNameTime
        {
            get { return mBlueNameTime; }
            set { mBlueNameTime = value; }
        }

        /// <summary>
        /// A byte, so only 0 to 255 fit. The meaning of each value is not defined here.
        /// </summary>
        private byte mRoleModel;
        /// <summary>
        /// 攻击模式
        /// </summary>
        [DBBindField("RoleModel")]
        [EditorBindName("攻击模式")]
        public byte RoleModel
        {
            get { return mRoleModel; }
            set { mRoleModel = value; }
        }

        /// <summary>
        /// Unlike HallSerialId above, this hall id is bound to a column.
        /// </summary>
        [DBBindField("HallsId")]
        [EditorBindName("大厅Id")]
        public System.Guid HallsId { get; set; } = System.Guid.Empty;

        /// <summary>
        /// A fresh PlayerLinkData per instance, so LinkData is not null unless a caller replaces
        /// it.
        /// </summary>
        public PlayerLinkData LinkData { get; set; } = new PlayerLinkData();
    }

    /// <summary>
    /// 玩家组件运行时数据
    /// </summary>
    public class PlayerLinkData
    {
        /// <summary>
        /// 连接序列号
        /// </summary>
        public System.Guid mLinkSerialId;
        /// <summary>
        /// 账号数据
        /// </summary>
        public AccountInfo mAccountInfo;
        /// <summary>
        /// 角色的连接数据
        /// </summary>
        public CSUtility.Net.NetConnection mGateConnect;
        /// <summary>
        /// 角色的连接数据
        /// </summary>
        public CSUtility.Net.NetConnection mHallConnect;

        /// <summary>
        /// A ushort, holding 0 to 65535, like ClientHandle on PlayerDataBase.
        /// </summary>
        public ushort mGateConnectIndex;

        /// <summary>
        /// Typed as object, so users must cast it to its real type. A wrong cast fails at run time.
        /// </summary>
        public object mSaverThread;

        /// <summary>
        /// 角色目前的场景Map对象,负责角色同场景内的逻辑
        /// </summary>
        public object CurPlanes;
        /// <summary>
        /// The summary above sits on CurPlanes, while this is the separate map field. Both are
        /// typed object and need a cast before use.
        /// </summary>
        public object CurMap;
    }
}
