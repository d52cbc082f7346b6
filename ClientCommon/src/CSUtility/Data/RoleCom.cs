/*
 * Holds a role's summary record: identity, hall, guild, level, template, vocation, login times,
 * gold, flowers and VIP level. Each value is a property over a private field tagged with
 * DBBindField for the RoleCom table. RoleId, Name and Level also carry AllowMember attributes for
 * both the AI and the event systems under fixed string keys, and PlanesId and Name carry SqlBind
 * attributes from CSUtility.RoleCom. RoleSex and MapName repeat fields of PlayerInfo as
 * independent copies. Setters store values as given.
 */
using System;
using RPC;
using CSUtility;
using CSUtility.Data;
using CSUtility.Helper;

namespace CSUtility.Data
{
    [DBBindTable("RoleCom", EDBType.DBData)]
    public class RoleCom : IAutoSaveAndLoad
    {
        /// <summary>
        /// The AllowMember keys are string literals, so renaming this property leaves
        /// "RoleCom.RoleId" unchanged. The AI and event attributes repeat the same key, and both
        /// must be edited together to keep them equal.
        /// </summary>
        private Guid mRoleId;
        /// <summary>
        /// 角色Id
        /// </summary>
        [DBBindField("RoleId")]
        [EditorBindName("角色Id")]
        [AISystem.Attribute.AllowMember("RoleCom.RoleId", enCSType.Common, "角色Id")]
        [Event.Attribute.AllowMember("RoleCom.RoleId", enCSType.Common, "角色Id")]
        public Guid RoleId
        {
            get { return mRoleId; }
            set { mRoleId = value; }
        }

        /// <summary>
        /// The column is PlanesId while the editor label reads as a hall id. It starts as
        /// Guid.Empty.
        /// </summary>
        private Guid mPlanesId;
        [DBBindField("PlanesId")]
        [EditorBindName("大厅Id")]
        [CSUtility.RoleCom.SqlBindPlanesId]
        public Guid PlanesId
        {
            get { return mPlanesId; }
            set { mPlanesId = value; }
        }

        /// <summary>
        /// Starts as Guid.Empty until a guild id is assigned.
        /// </summary>
        private Guid mGuildId;
        /// <summary>
        /// 角色所在公会Id
        /// </summary>
        [DBBindField("GuildId")]
        [EditorBindName("公会Id")]
        public Guid GuildId
        {
            get { return mGuildId; }
            set { mGuildId = value; }
        }

        /// <summary>
        /// Defaults to null. Like RoleId, it exposes the fixed key "RoleCom.Name" to both the AI
        /// and the event systems.
        /// </summary>
        private string mName;
        /// <summary>
        /// 角色名字
        /// </summary>
        [EditorBindName("名字")]
        [DBBindField("Name")]
        [Event.Attribute.AllowMember("RoleCom.Name", enCSType.Common, "角色名字")]
        [AISystem.Attribute.AllowMember("RoleCom.Name", enCSType.Common, "角色名字")]
        [CSUtility.RoleCom.SqlBindName]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// A ushort, so template ids run from 0 to 65535.
        /// </summary>
        private ushort mTemplateId;
        /// <summary>
        /// 角色模板Id
        /// </summary>
        [EditorBindName("模板")]
        [DBBindField("TemplateId")]
        public ushort TemplateId
        {
            get { return mTemplateId; }
            set { mTemplateId = value; }
        }

        /// <summary>
        /// An sbyte, holding -128 to 127.
        /// </summary>
        private sbyte mVocation;
        /// <summary>
        /// 角色职业
        /// </summary>
        [DBBindField("Vocation")]
        [EditorBindName("职业")]
        public sbyte Vocation
        {
            get { return mVocation; }
            set { mVocation = value; }
        }

        /// <summary>
        /// The enter and leave times both default to the construction time, so for a new object the
        /// leave time minus the enter time is about zero until either is set.
        /// </summary>
        private DateTime mRoleEnterLineTime = System.DateTime.UtcNow;
        [DBBindField("RoleEnterLineTime")]
        [EditorBindName("登陆时间")]
        public DateTime RoleEnterLineTime
        {
            get { return mRoleEnterLineTime; }
            set { mRoleEnterLineTime = value; }
        }

        private DateTime mRoleLeaveLineTime = System.DateTime.UtcNow;
        /// <summary>
        /// 角色下线时间
        /// </summary>
        [DBBindField("RoleLeaveLineTime")]
        [EditorBindName("离线时间")]
        public DateTime RoleLeaveLineTime
        {
            get { return mRoleLeaveLineTime; }
            set { mRoleLeaveLineTime = value; }
        }

        /// <summary>
        /// Exposed under "RoleCom.Level" to the AI and event systems. As a ushort it tops out at
        /// 65535.
        /// </summary>
        private ushort mLevel;
        /// <summary>
        /// 角色等级
        /// </summary>

        [AISystem.Attribute.AllowMember("RoleCom.Level", enCSType.Common, "角色等级")]
        [Event.Attribute.AllowMember("RoleCom.Level", enCSType.Common, "角色等级")]
        [DBBindField("Level")]
        [EditorBindName("等级")]
        public ushort Level
        {
            get { return mLevel; }
            set { mLevel = value; }
        }

        /// <summary>
        /// Kept apart from Level. Neither value is derived from the other here.
        /// </summary>
        private ushort mGuildLevel;
        /// <summary>
        /// 角色公会等级
        /// </summary>
        [DBBindField("GuildLevel")]
        [EditorBindName("公会等级")]
        public ushort GuildLevel
        {
            get { return mGuildLevel; }
            set { mGuildLevel = value; }
        }

        /// <summary>
        /// Separate from PlayerInfo.MapName, and it defaults to null.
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
        /// CurGuildContribution and UsedGuildContribution are independent uint columns. This class
        /// does not move amounts between them or keep any total.
        /// </summary>
        private uint mCurGuildContribution;
        /// <summary>
        /// 现有公会贡献
        /// </summary>
        [DBBindField("CurGuildContribution")]
        public uint CurGuildContribution
        {
            get { return mCurGuildContribution; }
            set { mCurGuildContribution = value; }
        }

        private uint mUsedGuildContribution;
        /// <summary>
        /// 用掉的公会贡献
        /// </summary>
        [DBBindField("UsedGuildContribution")]
        public uint UsedGuildContribution
        {
            get { return mUsedGuildContribution; }
            set { mUsedGuildContribution = value; }
        }

        /// <summary>
        /// RoleGold and RolePrivateGold are separate uint counters with no cap or floor on set.
        /// </summary>
        private uint mRoleGold;
        /// <summary>
        /// 角色金币
        /// </summary>
        [DBBindField("RoleGold")]
        [EditorBindName("角色金币")]
        public uint RoleGold
        {
            get { return mRoleGold; }
            set { mRoleGold = value; }
        }

        //角色私有金币
        private uint mRolePrivateGold;
        [DBBindField("RolePrivateGold")]
        [EditorBindName("角色私有金币")]
        public uint RolePrivateGold
        {
            get { return mRolePrivateGold; }
            set { mRolePrivateGold = value; }
        }

        /// <summary>
        /// Its own copy of the flag that PlayerInfo also stores.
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
        /// A ulong, the widest counter in this class.
        /// </summary>
        private ulong mOwnFlowers;
        /// <summary>
        /// 角色拥有鲜花
        /// </summary>
        [DBBindField("OwnFlowers")]
        [EditorBindName("角色拥有鲜花")]
        public ulong OwnFlowers
        {
            get { return mOwnFlowers; }
            set { mOwnFlowers = value; }
        }

        /// <summary>
        /// A ushort with no range check on set.
        /// </summary>
        private ushort mVipLevel;
        /// <summary>
        /// Vip等级
        /// </summary>
        [DBBindField("VipLevel")]
        [EditorBindName("Vip等级")]
        public ushort VipLevel
        {
            get { return mVipLevel; }
            set { mVipLevel = value; }
        }
    }
}
