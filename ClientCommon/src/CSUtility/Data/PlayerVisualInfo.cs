/*
 * Holds a player's role data as a flat set of typed properties, each backed by a private field:
 * identity (name, job, level, guild), resources (HP, MP, gold, coins) and combat stats with their
 * Rate counterparts. Attributes bind the class to the "PlayerData" table name and each property to
 * a column name. They also expose most properties to the event and AI systems and to the editor
 * under label strings. Most setters store the value as given. A subset also call the inherited
 * SendPackage with the property's own name, a few clamp or filter the incoming value first, and
 * AttackSpeed raises OnPropertyUpdate instead. RoleHP and RoleMP clamp against the maximum held at
 * that moment, so the order in which maxima and current values are assigned changes what ends up
 * stored.
 */
using System;
using CSUtility.Data;
using CSUtility.Support;
namespace CSUtility.Data
{
    /// <summary>
    /// The class derives from RoleDataBase, from which it inherits SendPackage and OnPropertyUpdate
    /// and which declares the GetRoleInstanceTypeName it overrides below. Every DBBindField tag
    /// spells its column name as a literal string, so renaming a property leaves its column name
    /// unchanged.
    /// </summary>
    [DBBindTable("PlayerData", EDBType.DBData)]
    public class PlayerVisualInfo : RoleDataBase
    {
        /// <summary>
        /// Returns a fixed type name string, so every instance reports the same name whatever its
        /// field values hold.
        /// </summary>
        public override string GetRoleInstanceTypeName()
        {
            return "SCore.Hall.Role.Player.PlayerBase";
        }

        /// <summary>
        /// Backing store for RoleName; with no initializer it stays null until assigned.
        /// </summary>
        string mRoleName;
        /// <summary>
        /// Besides DBBindField, RoleName carries its own SqlBindRoleName tag and a FixedSize(32)
        /// RPC tag. The setter itself checks neither length nor null.
        /// </summary>
        [SqlBindRoleName]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleName", CSUtility.Helper.enCSType.Common, "RoleName")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleName", CSUtility.Helper.enCSType.Common, "RoleName")]
        [DBBindField("RoleName", false)]
        [EditorBindName("主角名称")]
        [RPC.FixedSize(32)]
        public string RoleName
        {
            get { return mRoleName; }
            set { mRoleName = value; }
        }
        /// <summary>
        /// Job is a signed byte, so it ranges from -128 to 127; the setter stores any value and
        /// sends nothing.
        /// </summary>
        sbyte mRoleJob;
        [DBBindField("RoleJob", false)]
        [EditorBindName("角色职业")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleJob", CSUtility.Helper.enCSType.Common, "RoleJob")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleJob", CSUtility.Helper.enCSType.Common, "RoleJob")]
        public sbyte RoleJob
        {
            get { return mRoleJob; }
            set { mRoleJob = value; }
        }
        /// <summary>
        /// Level starts at 1 for a fresh instance rather than 0; as a byte it cannot exceed 255.
        /// </summary>
        byte mRoleLevel = 1;
        [DBBindField("RoleLevel", false)]
        [EditorBindName("角色等级")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleLevel", CSUtility.Helper.enCSType.Common, "RoleLevel")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleLevel", CSUtility.Helper.enCSType.Common, "RoleLevel")]
        public byte RoleLevel
        {
            get { return mRoleLevel; }
            // Every assignment calls SendPackage, even one that leaves the value unchanged. The
            // literal "RoleLevel" is not derived from the property, so renaming one leaves the
            // other as it was.
            set { mRoleLevel = value; SendPackage("RoleLevel"); }
        }
        /// <summary>
        /// Experience is the only 64-bit counter here; every other numeric stat is a byte, short,
        /// int or float.
        /// </summary>
        long mRoleExp;
        [DBBindField("RoleExp", false)]
        [EditorBindName("经验")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleExp", CSUtility.Helper.enCSType.Common, "RoleExp")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleExp", CSUtility.Helper.enCSType.Common, "RoleExp")]
        public long RoleExp
        {
            get { return mRoleExp; }
            // As with RoleLevel, the value is sent on each assignment with no change check.
            set { mRoleExp = value; SendPackage("RoleExp"); }
        }
        /// <summary>
        /// RoleSpeed has no EditorBindName tag, unlike its neighbours, but it is still bound to a
        /// column and exposed to events and AI.
        /// </summary>
        float mRoleSpeed;
        [DBBindField("RoleSpeed", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleSpeed", CSUtility.Helper.enCSType.Common, "RoleSpeed")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleSpeed", CSUtility.Helper.enCSType.Common, "RoleSpeed")]
        public float RoleSpeed
        {
            get { return mRoleSpeed; }
            // Sends on every set; it is independent of MoveSpeedAdd and MoveSpeedAddRate, which
            // neither read nor update it.
            set { mRoleSpeed = value; SendPackage("RoleSpeed"); }
        }
        /// <summary>
        /// Current HP. Its setter reads RoleMaxHp, which couples the two properties.
        /// </summary>
        int mRoleHP;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.RoleHP", CSUtility.Helper.enCSType.Common, "RoleHP")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.RoleHP", CSUtility.Helper.enCSType.Common, "RoleHP")]
        [DBBindField("RoleHP", false)]
        public int RoleHP
        {
            // Returns the value stored at the last assignment, which is already clamped if a
            // positive maximum was set at that time.
            get { return mRoleHP; }
            set
            {
                // Clamps only from above and only when a positive maximum exists. With RoleMaxHp
                // at 500, setting 650 stores 500. With RoleMaxHp still at its default of 0, 650 is
                // stored as is. Negative values always pass through unchanged.
                if (RoleMaxHp > 0 && value > RoleMaxHp)
                {
                    value = RoleMaxHp;
                }
                // The clamp applies only at assignment. Lowering RoleMaxHp afterwards does not
                // reduce an HP value already stored, so when restoring both, assigning RoleMaxHp
                // first lets the clamp take effect.
                mRoleHP = value;
                // SendPackage runs after the field is written, so any read of RoleHP from inside
                // that call yields the clamped value.
                SendPackage("RoleHP");
            }
        }
        /// <summary>
        /// Current MP, clamped against MaxRoleMp the same way RoleHP is clamped against RoleMaxHp.
        /// </summary>
        int mRoleMP;
        [global::CSUtility.Event.Attribute.AllowMember("角色数据.当前魔法", CSUtility.Helper.enCSType.Common, "当前魔法")]
        [DBBindField("RoleMP", false)]
        public int RoleMP
        {
            get { return mRoleMP; }
            set
            {
                // Example: with MaxRoleMp at 200, setting 260 stores 200. With MaxRoleMp at 0, 260
                // is stored unclamped, so set MaxRoleMp first when restoring both.
                if (MaxRoleMp > 0 && value > MaxRoleMp)
                {
                    value = MaxRoleMp;
                }
                mRoleMP = value;
                // The name sent is "RoleMP", matching the property rather than the label strings
                // used in its event tag.
                SendPackage("RoleMP");
            }
        }
        /// <summary>
        /// Maximum HP. Changing it neither clamps nor rescales the current RoleHP; it only stores
        /// and sends.
        /// </summary>
        int mRoleMaxHp;
        [global::CSUtility.Event.Attribute.AllowMember("角色数据.最大血量", CSUtility.Helper.enCSType.Common, "最大血量")]
        [DBBindField("RoleMaxHp", false)]
        public int RoleMaxHp
        {
            // RoleHP's setter reads this getter on each assignment, so the value here at that
            // moment decides the clamp.
            get { return mRoleMaxHp; }
            set { mRoleMaxHp = value; SendPackage("RoleMaxHp"); }
        }
        /// <summary>
        /// The backing field's words run in a different order from the property (mRoleMaxMp versus
        /// MaxRoleMp); the name passed to SendPackage is the property's.
        /// </summary>
        int mRoleMaxMp;
        /// <summary>
        /// MaxRoleMp has no DBBindField tag, so of the two maxima only RoleMaxHp is bound to a
        /// column by attribute. MaxRoleMp is tagged for the event and AI systems only.
        /// </summary>
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.MaxRoleMp", CSUtility.Helper.enCSType.Common, "MaxRoleMp")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.MaxRoleMp", CSUtility.Helper.enCSType.Common, "MaxRoleMp")]
        public int MaxRoleMp
        {
            get { return mRoleMaxMp; }
            set { mRoleMaxMp = value; SendPackage("MaxRoleMp"); }
        }
        /// <summary>
        /// Gold is an int, and the setter accepts any int, including negatives, before sending.
        /// </summary>
        int mRoleGold;
        [EditorBindName("金币")]
        [DBBindField("RoleGold", false)]
        public int RoleGold
        {
            get { return mRoleGold; }
            // Like the other resource setters, this sends the literal "RoleGold" after storing.
            set { mRoleGold = value; SendPackage("RoleGold"); }
        }
        /// <summary>
        /// Skill points are a byte (0 to 255); the setter stores and sends without any range check.
        /// </summary>
        byte mRoleSkillPoint;
        [EditorBindName("技能点")]
        [DBBindField("RoleSkillPoint", false)]
        public byte RoleSkillPoint
        {
            get { return mRoleSkillPoint; }
            set { mRoleSkillPoint = value; SendPackage("RoleSkillPoint"); }
        }
        /// <summary>
        /// Bag capacity defaults to 6, so a fresh instance starts with six slots' worth of capacity
        /// rather than zero.
        /// </summary>
        ushort mBagSize = 6;
        [DBBindField("BagSize", false)]
        [EditorBindName("背包容量")]
        public ushort BagSize
        {
            get { return mBagSize; }
            // No SendPackage call here, unlike the level and resource setters above.
            set { mBagSize = value; }
        }
        /// <summary>
        /// Movement speed bonus. Its setter keeps the largest nonzero value assigned, and zero is
        /// the only way to bring it back down.
        /// </summary>
        float mMoveSpeedAdd;
        [DBBindField("MoveSpeedAdd", false)]
        [EditorBindName("移动速度加成")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.移动速度加成", CSUtility.Helper.enCSType.Common, "移动速度加成")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.移动速度加成", CSUtility.Helper.enCSType.Common, "移动速度加成")]
        public float MoveSpeedAdd
        {
            get
            {
                // Returns whatever survived the setter's filter, not necessarily the last value
                // assigned.
                return mMoveSpeedAdd;
            }
            set
            {
                // A smaller nonzero value is ignored. From 0.3, setting 0.2 leaves 0.3, setting
                // 0.5 stores 0.5, and setting 0 resets to 0. From 0, setting -0.1 is ignored as
                // well, because 0 > -0.1.
                if (mMoveSpeedAdd > value && value != 0)
                {
                    return;
                }
                // An equal value falls through and is stored again. No notification is sent in any
                // case.
                mMoveSpeedAdd = value;
            }
        }
        /// <summary>
        /// Attack speed defaults to 1, so a fresh instance does not start at zero.
        /// </summary>
        float mAttackSpeed = 1;
        /// <summary>
        /// Besides its DB binding, the property is tagged AutoSaveLoad and hidden from property
        /// grids by Browsable(false), though it stays exposed to the event and AI systems.
        /// </summary>
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.角色攻击速度", CSUtility.Helper.enCSType.Common, "角色攻击速度")]
        [AutoSaveLoad]
        [System.ComponentModel.Browsable(false)]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.角色攻击速度", CSUtility.Helper.enCSType.Common, "角色攻击速度")]
        [DBBindField("AttackSpeed", false)]
        public float AttackSpeed
        {
            get { return mAttackSpeed; }
            set
            {
                mAttackSpeed = value;
                // Raises OnPropertyUpdate with this instance instead of calling SendPackage; the
                // null check skips the call when no handler is attached. The handler receives only
                // the instance, not a property name, so the argument alone does not say which
                // property changed.
                if (OnPropertyUpdate != null)
                {
                    OnPropertyUpdate(this);
                }
            }
        }
        /// <summary>
        /// Defaults to 1 and is stored with no notification or range check.
        /// </summary>
        ushort mHallPos = 1;
        [DBBindField("HallPos", false)]
        public ushort HallPos
        {
            get { return mHallPos; }
            set { mHallPos = value; }
        }
        /// <summary>
        /// Maximum fury, capped at 100 from above and with no lower bound.
        /// </summary>
        int mMaxFury;
        [DBBindField("MaxFury", false)]
        [EditorBindName("最大怒气")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.最大怒气", CSUtility.Helper.enCSType.Common, "最大怒气")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.最大怒气", CSUtility.Helper.enCSType.Common, "最大怒气")]
        public int MaxFury
        {
            get { return mMaxFury; }
            set
            {
                // Example: 150 stores 100, 100 stores 100, and -20 is stored as -20. Nothing is
                // sent after the write.
                if (value > 100)
                {
                    value = 100;
                }
                mMaxFury = value;
            }
        }
        /// <summary>
        /// An int state value that this class stores as given and never reads itself.
        /// </summary>
        int mSpecialState;
        [DBBindField("SpecialState", false)]
        [EditorBindName("特殊状态")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.特殊状态", CSUtility.Helper.enCSType.Common, "特殊状态")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.特殊状态", CSUtility.Helper.enCSType.Common, "特殊状态")]
        public int SpecialState
        {
            get { return mSpecialState; }
            set { mSpecialState = value; }
        }
        /// <summary>
        /// From PhysicalDefend through MagicHurtReduce, each property is a flat combat stat. Each
        /// setter stores the value with no clamp and no SendPackage call.
        /// </summary>
        int mPhysicalDefend;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理防御", CSUtility.Helper.enCSType.Common, "物理防御")]
        [DBBindField("PhysicalDefend", false)]
        [EditorBindName("物理防御")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理防御", CSUtility.Helper.enCSType.Common, "物理防御")]
        public int PhysicalDefend
        {
            get { return mPhysicalDefend; }
            set { mPhysicalDefend = value; }
        }
        /// <summary>
        /// Physical attack is an int, so only whole values can be held, unlike the float reduction,
        /// critical and rate stats.
        /// </summary>
        int mPhysicalAttack;
        [DBBindField("PhysicalAttack", false)]
        [EditorBindName("物理攻击")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理攻击", CSUtility.Helper.enCSType.Common, "物理攻击")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理攻击", CSUtility.Helper.enCSType.Common, "物理攻击")]
        public int PhysicalAttack
        {
            get { return mPhysicalAttack; }
            set { mPhysicalAttack = value; }
        }
        /// <summary>
        /// Magic attack mirrors PhysicalAttack: an int stored as given.
        /// </summary>
        int mMagicAttack;
        [DBBindField("MagicAttack", false)]
        [EditorBindName("法术攻击")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术攻击", CSUtility.Helper.enCSType.Common, "法术攻击")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术攻击", CSUtility.Helper.enCSType.Common, "法术攻击")]
        public int MagicAttack
        {
            get { return mMagicAttack; }
            set { mMagicAttack = value; }
        }
        /// <summary>
        /// A float kept exactly as assigned; nothing here limits it to a range such as 0 to 1.
        /// </summary>
        float mPhysicalHurtReduce;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理伤害减免", CSUtility.Helper.enCSType.Common, "物理伤害减免")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理伤害减免", CSUtility.Helper.enCSType.Common, "物理伤害减免")]
        [EditorBindName("物理伤害减免")]
        [DBBindField("PhysicalHurtReduce", false)]
        public float PhysicalHurtReduce
        {
            get { return mPhysicalHurtReduce; }
            set { mPhysicalHurtReduce = value; }
        }
        /// <summary>
        /// PhysicalPen is a flat int, and PhysicalPenRate below is its float companion. They are
        /// stored independently, and no member of this class combines them.
        /// </summary>
        int mPhysicalPen;
        [EditorBindName("物理穿透")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理穿透", CSUtility.Helper.enCSType.Common, "物理穿透")]
        [DBBindField("PhysicalPen", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理穿透", CSUtility.Helper.enCSType.Common, "物理穿透")]
        public int PhysicalPen
        {
            get { return mPhysicalPen; }
            set { mPhysicalPen = value; }
        }
        float mPhysicalPenRate;
        [EditorBindName("物理穿透百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理穿透百分比", CSUtility.Helper.enCSType.Common, "物理穿透百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理穿透百分比", CSUtility.Helper.enCSType.Common, "物理穿透百分比")]
        [DBBindField("PhysicalPenRate", false)]
        public float PhysicalPenRate
        {
            get { return mPhysicalPenRate; }
            set { mPhysicalPenRate = value; }
        }
        /// <summary>
        /// Magic penetration follows the same int-plus-float-rate pattern as the physical pair.
        /// </summary>
        int mMagicPen;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术穿透", CSUtility.Helper.enCSType.Common, "法术穿透")]
        [EditorBindName("法术穿透")]
        [DBBindField("MagicPen", false)]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术穿透", CSUtility.Helper.enCSType.Common, "法术穿透")]
        public int MagicPen
        {
            get { return mMagicPen; }
            set { mMagicPen = value; }
        }
        float mMagicPenRate;
        [EditorBindName("法术穿透百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术穿透百分比", CSUtility.Helper.enCSType.Common, "法术穿透百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术穿透百分比", CSUtility.Helper.enCSType.Common, "法术穿透百分比")]
        [DBBindField("MagicPenRate", false)]
        public float MagicPenRate
        {
            get { return mMagicPenRate; }
            set { mMagicPenRate = value; }
        }
        /// <summary>
        /// Physical and magic critical values are separate floats with no range check; either may
        /// be set above 1 or below 0.
        /// </summary>
        float mPhysicalAttackCritical;
        [DBBindField("PhysicalAttackCritical", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.普通攻击暴击", CSUtility.Helper.enCSType.Common, "普通攻击暴击")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.普通攻击暴击", CSUtility.Helper.enCSType.Common, "普通攻击暴击")]
        [EditorBindName("普通攻击暴击")]
        public float PhysicalAttackCritical
        {
            get { return mPhysicalAttackCritical; }
            set { mPhysicalAttackCritical = value; }
        }
        float mMagicAttackCritical;
        [DBBindField("MagicAttackCritical", false)]
        [EditorBindName("技能攻击暴击")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.技能攻击暴击", CSUtility.Helper.enCSType.Common, "技能攻击暴击")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.技能攻击暴击", CSUtility.Helper.enCSType.Common, "技能攻击暴击")]
        public float MagicAttackCritical
        {
            get { return mMagicAttackCritical; }
            set { mMagicAttackCritical = value; }
        }
        /// <summary>
        /// CriticalStrike defaults to 2, while the other combat floats in this class start at 0.
        /// </summary>
        float mCriticalStrike = 2;
        [DBBindField("CriticalStrike", false)]
        [EditorBindName("暴击效果")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.暴击效果", CSUtility.Helper.enCSType.Common, "暴击效果")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.暴击效果", CSUtility.Helper.enCSType.Common, "暴击效果")]
        public float CriticalStrike
        {
            get { return mCriticalStrike; }
            set { mCriticalStrike = value; }
        }
        /// <summary>
        /// Physical and magic vampire values are separate floats, stored as given with no bounds.
        /// </summary>
        float mPhysicalVampire;
        [DBBindField("PhysicalVampire", false)]
        [EditorBindName("物理吸血")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理吸血", CSUtility.Helper.enCSType.Common, "物理吸血")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理吸血", CSUtility.Helper.enCSType.Common, "物理吸血")]
        public float PhysicalVampire
        {
            get { return mPhysicalVampire; }
            set { mPhysicalVampire = value; }
        }
        float mMagicVampire;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术吸血", CSUtility.Helper.enCSType.Common, "法术吸血")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术吸血", CSUtility.Helper.enCSType.Common, "法术吸血")]
        [EditorBindName("法术吸血")]
        [DBBindField("MagicVampire", false)]
        public float MagicVampire
        {
            get { return mMagicVampire; }
            set { mMagicVampire = value; }
        }
        /// <summary>
        /// Stored as given; values outside any intended range are not clamped here.
        /// </summary>
        float mCDcut;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.冷却缩减", CSUtility.Helper.enCSType.Common, "冷却缩减")]
        [DBBindField("CDcut", false)]
        [EditorBindName("冷却缩减")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.冷却缩减", CSUtility.Helper.enCSType.Common, "冷却缩减")]
        public float CDcut
        {
            get { return mCDcut; }
            set { mCDcut = value; }
        }
        /// <summary>
        /// The backing field is spelled mAttackRrange, while the property and its DB field name are
        /// AttackRange. The Rate variant further down keeps the Rrange spelling in both its
        /// property and DB field name.
        /// </summary>
        int mAttackRrange;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.攻击范围", CSUtility.Helper.enCSType.Common, "攻击范围")]
        [EditorBindName("攻击范围")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.攻击范围", CSUtility.Helper.enCSType.Common, "攻击范围")]
        [DBBindField("AttackRange", false)]
        public int AttackRange
        {
            get { return mAttackRrange; }
            set { mAttackRrange = value; }
        }
        /// <summary>
        /// Toughness is a float stored as given, with ToughnessRate as its float companion further
        /// down.
        /// </summary>
        float mToughness;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.韧性", CSUtility.Helper.enCSType.Common, "韧性")]
        [DBBindField("Toughness", false)]
        [EditorBindName("韧性")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.韧性", CSUtility.Helper.enCSType.Common, "韧性")]
        public float Toughness
        {
            get { return mToughness; }
            set { mToughness = value; }
        }
        /// <summary>
        /// Relife time defaults to 1 rather than 0.
        /// </summary>
        int mRelifeTime = 1;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.复活时间", CSUtility.Helper.enCSType.Common, "复活时间")]
        [DBBindField("RelifeTime", false)]
        [EditorBindName("复活时间")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.复活时间", CSUtility.Helper.enCSType.Common, "复活时间")]
        public int RelifeTime
        {
            get { return mRelifeTime; }
            set { mRelifeTime = value; }
        }
        /// <summary>
        /// The property name starts in lowercase, and its DBBindField string uses the same
        /// lowercase spelling.
        /// </summary>
        float mbloodReturn;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.回血", CSUtility.Helper.enCSType.Common, "回血")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.回血", CSUtility.Helper.enCSType.Common, "回血")]
        [EditorBindName("回血")]
        [DBBindField("bloodReturn", false)]
        public float bloodReturn
        {
            get { return mbloodReturn; }
            set { mbloodReturn = value; }
        }
        /// <summary>
        /// BloodReturn5 is a separate int from the float bloodReturn; neither setter reads or
        /// updates the other.
        /// </summary>
        int mBloodReturn5;
        [DBBindField("BloodReturn5", false)]
        [EditorBindName("5秒回血")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.5秒回血", CSUtility.Helper.enCSType.Common, "5秒回血")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.5秒回血", CSUtility.Helper.enCSType.Common, "5秒回血")]
        public int BloodReturn5
        {
            get { return mBloodReturn5; }
            set { mBloodReturn5 = value; }
        }
        /// <summary>
        /// MpReturn is an int, although its HP counterpart bloodReturn is a float.
        /// </summary>
        int mMpReturn;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.回蓝", CSUtility.Helper.enCSType.Common, "回蓝")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.回蓝", CSUtility.Helper.enCSType.Common, "回蓝")]
        [EditorBindName("回蓝")]
        [DBBindField("MpReturn", false)]
        public int MpReturn
        {
            get { return mMpReturn; }
            set { mMpReturn = value; }
        }
        /// <summary>
        /// MpReturn5 is a separate int from MpReturn, stored independently.
        /// </summary>
        int mMpReturn5;
        [DBBindField("MpReturn5", false)]
        [EditorBindName("5s回蓝")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.5s回蓝", CSUtility.Helper.enCSType.Common, "5s回蓝")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.5s回蓝", CSUtility.Helper.enCSType.Common, "5s回蓝")]
        public int MpReturn5
        {
            get { return mMpReturn5; }
            set { mMpReturn5 = value; }
        }
        /// <summary>
        /// Magic defence is an int stored as given, paired by name with MagicDefendRate further
        /// down.
        /// </summary>
        int mMagicDefend;
        [EditorBindName("法术防御")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术防御", CSUtility.Helper.enCSType.Common, "法术防御")]
        [DBBindField("MagicDefend", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术防御", CSUtility.Helper.enCSType.Common, "法术防御")]
        public int MagicDefend
        {
            get { return mMagicDefend; }
            set { mMagicDefend = value; }
        }
        /// <summary>
        /// A float reduction stored as given, like its physical counterpart.
        /// </summary>
        float mMagicHurtReduce;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术伤害减免", CSUtility.Helper.enCSType.Common, "法术伤害减免")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术伤害减免", CSUtility.Helper.enCSType.Common, "法术伤害减免")]
        [DBBindField("MagicHurtReduce", false)]
        [EditorBindName("法术伤害减免")]
        public float MagicHurtReduce
        {
            get { return mMagicHurtReduce; }
            set { mMagicHurtReduce = value; }
        }
        /// <summary>
        /// AttackSpeedAdd is plain storage. Unlike AttackSpeed, it does not raise OnPropertyUpdate
        /// when changed.
        /// </summary>
        float mAttackSpeedAdd;
        [DBBindField("AttackSpeedAdd", false)]
        [EditorBindName("攻击速度加成")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.攻击速度加成", CSUtility.Helper.enCSType.Common, "攻击速度加成")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.攻击速度加成", CSUtility.Helper.enCSType.Common, "攻击速度加成")]
        public float AttackSpeedAdd
        {
            get { return mAttackSpeedAdd; }
            set { mAttackSpeedAdd = value; }
        }
        /// <summary>
        /// From MaxHpRate through PhysicalHurtReduceRate, each property pairs by name with a flat
        /// stat or maximum above. All default to 0 and are stored as given, and no member of this
        /// class applies one to the other.
        /// </summary>
        float mMaxHpRate;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.最大血量百分比", CSUtility.Helper.enCSType.Common, "最大血量百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.最大血量百分比", CSUtility.Helper.enCSType.Common, "最大血量百分比")]
        [DBBindField("MaxHpRate", false)]
        [EditorBindName("最大血量百分比")]
        public float MaxHpRate
        {
            // MaxHpRate is not read by the RoleHP clamp, which compares only against RoleMaxHp.
            get { return mMaxHpRate; }
            set { mMaxHpRate = value; }
        }
        float mMaxMpRate;
        [DBBindField("MaxMpRate", false)]
        [EditorBindName("最大魔法百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.最大魔法百分比", CSUtility.Helper.enCSType.Common, "最大魔法百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.最大魔法百分比", CSUtility.Helper.enCSType.Common, "最大魔法百分比")]
        public float MaxMpRate
        {
            // Likewise, RoleMP's clamp reads only MaxRoleMp, not this rate.
            get { return mMaxMpRate; }
            set { mMaxMpRate = value; }
        }
        float mPhysicalDefendRate;
        [DBBindField("PhysicalDefendRate", false)]
        [EditorBindName("物理防御百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理防御百分比", CSUtility.Helper.enCSType.Common, "物理防御百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理防御百分比", CSUtility.Helper.enCSType.Common, "物理防御百分比")]
        public float PhysicalDefendRate
        {
            get { return mPhysicalDefendRate; }
            set { mPhysicalDefendRate = value; }
        }
        float mPhysicalAttackRate;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理攻击百分比", CSUtility.Helper.enCSType.Common, "物理攻击百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理攻击百分比", CSUtility.Helper.enCSType.Common, "物理攻击百分比")]
        [DBBindField("PhysicalAttackRate", false)]
        [EditorBindName("物理攻击百分比")]
        public float PhysicalAttackRate
        {
            get { return mPhysicalAttackRate; }
            set { mPhysicalAttackRate = value; }
        }
        float mMagicAttackRate;
        [DBBindField("MagicAttackRate", false)]
        [EditorBindName("法术攻击百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术攻击百分比", CSUtility.Helper.enCSType.Common, "法术攻击百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术攻击百分比", CSUtility.Helper.enCSType.Common, "法术攻击百分比")]
        public float MagicAttackRate
        {
            get { return mMagicAttackRate; }
            set { mMagicAttackRate = value; }
        }
        /// <summary>
        /// The critical rate floats are separate from PhysicalAttackCritical and
        /// MagicAttackCritical, and nothing here keeps them consistent.
        /// </summary>
        float mPhysicalAttackCriticalRate;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.普通攻击暴击百分比", CSUtility.Helper.enCSType.Common, "普通攻击暴击百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.普通攻击暴击百分比", CSUtility.Helper.enCSType.Common, "普通攻击暴击百分比")]
        [DBBindField("PhysicalAttackCriticalRate", false)]
        [EditorBindName("普通攻击暴击百分比")]
        public float PhysicalAttackCriticalRate
        {
            get { return mPhysicalAttackCriticalRate; }
            set { mPhysicalAttackCriticalRate = value; }
        }
        float mMagicAttackCriticalRate;
        [DBBindField("MagicAttackCriticalRate", false)]
        [EditorBindName("技能攻击暴击百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.技能攻击暴击百分比", CSUtility.Helper.enCSType.Common, "技能攻击暴击百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.技能攻击暴击百分比", CSUtility.Helper.enCSType.Common, "技能攻击暴击百分比")]
        public float MagicAttackCriticalRate
        {
            get { return mMagicAttackCriticalRate; }
            set { mMagicAttackCriticalRate = value; }
        }
        float mPhysicalVampireRate;
        [DBBindField("PhysicalVampireRate", false)]
        [EditorBindName("物理吸血百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理吸血百分比", CSUtility.Helper.enCSType.Common, "物理吸血百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理吸血百分比", CSUtility.Helper.enCSType.Common, "物理吸血百分比")]
        public float PhysicalVampireRate
        {
            get { return mPhysicalVampireRate; }
            set { mPhysicalVampireRate = value; }
        }
        float mMagicVampireRate;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术吸血百分比", CSUtility.Helper.enCSType.Common, "法术吸血百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术吸血百分比", CSUtility.Helper.enCSType.Common, "法术吸血百分比")]
        [EditorBindName("法术吸血百分比")]
        [DBBindField("MagicVampireRate", false)]
        public float MagicVampireRate
        {
            get { return mMagicVampireRate; }
            set { mMagicVampireRate = value; }
        }
        /// <summary>
        /// Stored as given, like CDcut.
        /// </summary>
        float mCDcutRate;
        [DBBindField("CDcutRate", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.冷却缩减百分比", CSUtility.Helper.enCSType.Common, "冷却缩减百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.冷却缩减百分比", CSUtility.Helper.enCSType.Common, "冷却缩减百分比")]
        [EditorBindName("冷却缩减百分比")]
        public float CDcutRate
        {
            get { return mCDcutRate; }
            set { mCDcutRate = value; }
        }
        /// <summary>
        /// Property and DB field name both keep the Rrange spelling, unlike AttackRange, whose
        /// column string reads AttackRange.
        /// </summary>
        float mAttackRrangeRate;
        [EditorBindName("攻击范围百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.攻击范围百分比", CSUtility.Helper.enCSType.Common, "攻击范围百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.攻击范围百分比", CSUtility.Helper.enCSType.Common, "攻击范围百分比")]
        [DBBindField("AttackRrangeRate", false)]
        public float AttackRrangeRate
        {
            get { return mAttackRrangeRate; }
            set { mAttackRrangeRate = value; }
        }
        float mToughnessRate;
        [DBBindField("ToughnessRate", false)]
        [EditorBindName("韧性百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.韧性百分比", CSUtility.Helper.enCSType.Common, "韧性百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.韧性百分比", CSUtility.Helper.enCSType.Common, "韧性百分比")]
        public float ToughnessRate
        {
            get { return mToughnessRate; }
            set { mToughnessRate = value; }
        }
        /// <summary>
        /// The lowercase spelling matches bloodReturn, and the DBBindField string repeats it.
        /// </summary>
        float mbloodReturnRate;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.回血百分比", CSUtility.Helper.enCSType.Common, "回血百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.回血百分比", CSUtility.Helper.enCSType.Common, "回血百分比")]
        [EditorBindName("回血百分比")]
        [DBBindField("bloodReturnRate", false)]
        public float bloodReturnRate
        {
            get { return mbloodReturnRate; }
            set { mbloodReturnRate = value; }
        }
        float mBloodReturn5Rate;
        [DBBindField("BloodReturn5Rate", false)]
        [EditorBindName("5秒回血百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.5秒回血百分比", CSUtility.Helper.enCSType.Common, "5秒回血百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.5秒回血百分比", CSUtility.Helper.enCSType.Common, "5秒回血百分比")]
        public float BloodReturn5Rate
        {
            get { return mBloodReturn5Rate; }
            set { mBloodReturn5Rate = value; }
        }
        /// <summary>
        /// MpReturnRate is declared int while the other Rate properties are float, so only whole
        /// numbers can be stored in it.
        /// </summary>
        int mMpReturnRate;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.回蓝百分比", CSUtility.Helper.enCSType.Common, "回蓝百分比")]
        [EditorBindName("回蓝百分比")]
        [DBBindField("MpReturnRate", false)]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.回蓝百分比", CSUtility.Helper.enCSType.Common, "回蓝百分比")]
        public int MpReturnRate
        {
            get { return mMpReturnRate; }
            set { mMpReturnRate = value; }
        }
        float mMpReturn5Rate;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.5s回蓝百分比", CSUtility.Helper.enCSType.Common, "5s回蓝百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.5s回蓝百分比", CSUtility.Helper.enCSType.Common, "5s回蓝百分比")]
        [DBBindField("MpReturn5Rate", false)]
        [EditorBindName("5s回蓝百分比")]
        public float MpReturn5Rate
        {
            get { return mMpReturn5Rate; }
            set { mMpReturn5Rate = value; }
        }
        float mMagicDefendRate;
        [DBBindField("MagicDefendRate", false)]
        [EditorBindName("法术防御百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术防御百分比", CSUtility.Helper.enCSType.Common, "法术防御百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术防御百分比", CSUtility.Helper.enCSType.Common, "法术防御百分比")]
        public float MagicDefendRate
        {
            get { return mMagicDefendRate; }
            set { mMagicDefendRate = value; }
        }
        /// <summary>
        /// Stored as given; assigning it does not raise OnPropertyUpdate.
        /// </summary>
        float mAttackSpeedAddRate;
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.攻击速度加成百分比", CSUtility.Helper.enCSType.Common, "攻击速度加成百分比")]
        [DBBindField("AttackSpeedAddRate", false)]
        [EditorBindName("攻击速度加成百分比")]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.攻击速度加成百分比", CSUtility.Helper.enCSType.Common, "攻击速度加成百分比")]
        public float AttackSpeedAddRate
        {
            get { return mAttackSpeedAddRate; }
            set { mAttackSpeedAddRate = value; }
        }
        /// <summary>
        /// MoveSpeedAddRate has none of MoveSpeedAdd's filtering: any value, smaller or negative,
        /// replaces the old one.
        /// </summary>
        float mMoveSpeedAddRate;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.移动速度加成百分比", CSUtility.Helper.enCSType.Common, "移动速度加成百分比")]
        [EditorBindName("移动速度加成百分比")]
        [DBBindField("MoveSpeedAddRate", false)]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.移动速度加成百分比", CSUtility.Helper.enCSType.Common, "移动速度加成百分比")]
        public float MoveSpeedAddRate
        {
            get { return mMoveSpeedAddRate; }
            set { mMoveSpeedAddRate = value; }
        }
        float mMagicHurtReduceRate;
        [EditorBindName("法术伤害减免百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.法术伤害减免百分比", CSUtility.Helper.enCSType.Common, "法术伤害减免百分比")]
        [DBBindField("MagicHurtReduceRate", false)]
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.法术伤害减免百分比", CSUtility.Helper.enCSType.Common, "法术伤害减免百分比")]
        public float MagicHurtReduceRate
        {
            get { return mMagicHurtReduceRate; }
            set { mMagicHurtReduceRate = value; }
        }
        /// <summary>
        /// The last rate property; like the rest, it is a float with no bounds and no notification.
        /// </summary>
        float mPhysicalHurtReduceRate;
        [global::CSUtility.Event.Attribute.AllowMember("PlayerData.物理伤害减免百分比", CSUtility.Helper.enCSType.Common, "物理伤害减免百分比")]
        [global::CSUtility.AISystem.Attribute.AllowMember("PlayerData.物理伤害减免百分比", CSUtility.Helper.enCSType.Common, "物理伤害减免百分比")]
        [DBBindField("PhysicalHurtReduceRate", false)]
        [EditorBindName("物理伤害减免百分比")]
        public float PhysicalHurtReduceRate
        {
            get { return mPhysicalHurtReduceRate; }
            set { mPhysicalHurtReduceRate = value; }
        }
        /// <summary>
        /// Coins is an int counter beside RoleGold with the same send-on-set behaviour. It has no
        /// editor, event or AI tags, only a DB binding.
        /// </summary>
        int mCoins;
        [DBBindField("Coins", false)]
        public int Coins
        {
            get { return mCoins; }
            set { mCoins = value; SendPackage("Coins"); }
        }
        /// <summary>
        /// RoleState is a byte stored without notification; this class attaches no meaning to its
        /// values.
        /// </summary>
        byte mRoleState;
        [DBBindField("RoleState", false)]
        public byte RoleState
        {
            get { return mRoleState; }
            set { mRoleState = value; }
        }
        /// <summary>
        /// The guild identifier defaults to Guid.Empty until assigned.
        /// </summary>
        Guid mRoleGuild;
        [DBBindField("RoleGuild", false)]
        public Guid RoleGuild
        {
            get { return mRoleGuild; }
            set { mRoleGuild = value; }
        }
        /// <summary>
        /// GuildName shares RoleName's FixedSize(32) RPC tag and is null until assigned. Its setter
        /// does not consult RoleGuild.
        /// </summary>
        String mGuildName;
        [DBBindField("GuildName", false)]
        [RPC.FixedSize(32)]
        public String GuildName
        {
            get { return mGuildName; }
            set { mGuildName = value; }
        }
    }
}
