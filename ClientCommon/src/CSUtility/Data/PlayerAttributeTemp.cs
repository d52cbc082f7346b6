/*
 * Holds one role's passive stat bonuses as pairs of a flat value and a float rate, each a property
 * with a private backing field and tagged with DataValue, two AllowMember attributes and a
 * DisplayName. Bonuses combine through the + operator, which builds a fresh instance holding the
 * field-by-field sum of two others, and CopyFrom overwrites every stat of one instance with
 * another's. Both set MaxFury through its property, so its cap at 100 holds for copies and sums
 * alike. Only CriticalStrike (2.0) and RelifeTime (1) start from a non-zero value; every other
 * stat starts at 0.
 */
using System;
using CSUtility.Support;
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;

namespace CSUtility.Data
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show an instance held by another object as a
    /// node that opens onto the stat properties below, each labelled by its DisplayName.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class PlayerAttributeTemp : Copyable
    {
        #region Util
        /// <summary>
        /// Overwrites every stat of this instance with the source's value, one property at a time,
        /// and keeps none of the old values, including the starting values of CriticalStrike and
        /// RelifeTime.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // A null source or a source of another type leaves src null, so the first read below
            // throws NullReferenceException and the method never gets to return.
            var src = srcData as PlayerAttributeTemp;
            // Each assignment goes through the target's setter; no setter reads another stat, so
            // the order of these lines does not change the result.
            MaxHp = src.MaxHp;
            MaxHpRate = src.MaxHpRate;
            MaxMp = src.MaxMp;
            MaxMpRate = src.MaxMpRate;
            // Passes through the capping setter again; a source value that was itself set through
            // that setter is at most 100 and so arrives unchanged.
            MaxFury = src.MaxFury;
            PhysicalDefend = src.PhysicalDefend;
            PhysicalDefendRate = src.PhysicalDefendRate;
            PhysicalAttack = src.PhysicalAttack;
            PhysicalAttackRate = src.PhysicalAttackRate;
            MagicAttack = src.MagicAttack;
            MagicAttackRate = src.MagicAttackRate;
            PhysicalPen = src.PhysicalPen;
            PhysicalPenRate = src.PhysicalPenRate;
            MagicPen = src.MagicPen;
            MagicPenRate = src.MagicPenRate;
            PhysicalAttackCritical = src.PhysicalAttackCritical;
            PhysicalAttackCriticalRate = src.PhysicalAttackCriticalRate;
            MagicAttackCritical = src.MagicAttackCritical;
            MagicAttackCriticalRate = src.MagicAttackCriticalRate;
            // Replaces this instance's starting 2.0 with the source's value, which may be any
            // float including 0.
            CriticalStrike = src.CriticalStrike;
            PhysicalVampire = src.PhysicalVampire;
            PhysicalVampireRate = src.PhysicalVampireRate;
            MagicVampire = src.MagicVampire;
            MagicVampireRate = src.MagicVampireRate;
            CDcut = src.CDcut;
            CDcutRate = src.CDcutRate;
            AttackRange = src.AttackRange;
            // The property is spelled AttackRrangeRate, and both this copy and the + operator
            // refer to it by that spelling.
            AttackRrangeRate = src.AttackRrangeRate;
            Toughness = src.Toughness;
            ToughnessRate = src.ToughnessRate;
            // bloodReturn (lower-case, float) and BloodReturn5 (int) are separate stats; each is
            // copied on its own line.
            bloodReturn = src.bloodReturn;
            bloodReturnRate = src.bloodReturnRate;
            BloodReturn5 = src.BloodReturn5;
            BloodReturn5Rate = src.BloodReturn5Rate;
            // Copied through the MpReturn properties, while + writes the same two stats through
            // the fields mMpReturn and mMpReturnRate; both setters are plain assignments, so
            // either path stores the same value.
            MpReturn = src.MpReturn;
            MpReturnRate = src.MpReturnRate;
            MpReturn5 = src.MpReturn5;
            MpReturn5Rate = src.MpReturn5Rate;
            MagicDefend = src.MagicDefend;
            MagicDefendRate = src.MagicDefendRate;
            AttackSpeedAdd = src.AttackSpeedAdd;
            AttackSpeedAddRate = src.AttackSpeedAddRate;
            MoveSpeedAdd = src.MoveSpeedAdd;
            MoveSpeedAddRate = src.MoveSpeedAddRate;
            MagicHurtReduce = src.MagicHurtReduce;
            MagicHurtReduceRate = src.MagicHurtReduceRate;
            PhysicalHurtReduce = src.PhysicalHurtReduce;
            PhysicalHurtReduceRate = src.PhysicalHurtReduceRate;
            // RelifeTime is copied last; its starting value of 1 is replaced, so copying from an
            // instance whose RelifeTime is 0 leaves 0 here.
            RelifeTime = src.RelifeTime;

            // Reports success for every source that gets this far; a source of the wrong type
            // fails through the exception above, never through a false return.
            return true;
        }

        /// <summary>
        /// Returns a new instance in which each stat is left's value plus right's, leaving both
        /// operands unchanged; a null operand throws NullReferenceException. Int stats wrap on
        /// overflow unless the project turns on checked arithmetic. Example: MaxFury 70 + 50 gives
        /// 120, which the setter stores as 100. Summing two fresh instances gives CriticalStrike
        /// 2.0 + 2.0 = 4.0 and RelifeTime 1 + 1 = 2, so the starting values add up each time a
        /// fresh instance takes part in a sum.
        /// </summary>
        public static PlayerAttributeTemp operator +(PlayerAttributeTemp left, PlayerAttributeTemp right)
        {
            // The object initializer runs the default constructor first, which sets CriticalStrike
            // to 2.0 and RelifeTime to 1, then overwrites each stat with its sum in the order
            // listed.
            return new PlayerAttributeTemp() {
                MaxHp = left.MaxHp + right.MaxHp,
                MaxHpRate = left.MaxHpRate + right.MaxHpRate,
                MaxMp = left.MaxMp + right.MaxMp,
                MaxMpRate = left.MaxMpRate + right.MaxMpRate,
                MaxFury = left.MaxFury + right.MaxFury,
                PhysicalDefend = left.PhysicalDefend + right.PhysicalDefend,
                PhysicalDefendRate = left.PhysicalDefendRate + right.PhysicalDefendRate,
                PhysicalAttack = left.PhysicalAttack + right.PhysicalAttack,
                PhysicalAttackRate = left.PhysicalAttackRate + right.PhysicalAttackRate,
                MagicAttack = left.MagicAttack + right.MagicAttack,
                MagicAttackRate = left.MagicAttackRate + right.MagicAttackRate,
                PhysicalPen = left.PhysicalPen + right.PhysicalPen,
                PhysicalPenRate = left.PhysicalPenRate + right.PhysicalPenRate,
                MagicPen = left.MagicPen + right.MagicPen,
                MagicPenRate = left.MagicPenRate + right.MagicPenRate,
                PhysicalAttackCritical = left.PhysicalAttackCritical + right.PhysicalAttackCritical,
                PhysicalAttackCriticalRate = left.PhysicalAttackCriticalRate + right.PhysicalAttackCriticalRate,
                MagicAttackCritical = left.MagicAttackCritical + right.MagicAttackCritical,
                MagicAttackCriticalRate = left.MagicAttackCriticalRate + right.MagicAttackCriticalRate,
                CriticalStrike = left.CriticalStrike + right.CriticalStrike,
                PhysicalVampire = left.PhysicalVampire + right.PhysicalVampire,
                PhysicalVampireRate = left.PhysicalVampireRate + right.PhysicalVampireRate,
                MagicVampire = left.MagicVampire + right.MagicVampire,
                MagicVampireRate = left.MagicVampireRate + right.MagicVampireRate,
                CDcut = left.CDcut + right.CDcut,
                CDcutRate = left.CDcutRate + right.CDcutRate,
                AttackRange = left.AttackRange + right.AttackRange,
                AttackRrangeRate = left.AttackRrangeRate + right.AttackRrangeRate,
                Toughness = left.Toughness + right.Toughness,
                ToughnessRate = left.ToughnessRate + right.ToughnessRate,
                bloodReturn = left.bloodReturn + right.bloodReturn,
                bloodReturnRate = left.bloodReturnRate + right.bloodReturnRate,
                BloodReturn5 = left.BloodReturn5 + right.BloodReturn5,
                BloodReturn5Rate = left.BloodReturn5Rate + right.BloodReturn5Rate,
                mMpReturn = left.mMpReturn + right.mMpReturn,
                mMpReturnRate = left.mMpReturnRate + right.mMpReturnRate,
                MpReturn5 = left.MpReturn5 + right.MpReturn5,
                MpReturn5Rate = left.MpReturn5Rate + right.MpReturn5Rate,
                MagicDefend = left.MagicDefend + right.MagicDefend,
                MagicDefendRate = left.MagicDefendRate + right.MagicDefendRate,
                AttackSpeedAdd = left.AttackSpeedAdd + right.AttackSpeedAdd,
                AttackSpeedAddRate = left.AttackSpeedAddRate + right.AttackSpeedAddRate,
                MoveSpeedAdd = left.MoveSpeedAdd + right.MoveSpeedAdd,
                MoveSpeedAddRate = left.MoveSpeedAddRate + right.MoveSpeedAddRate,
                MagicHurtReduce = left.MagicHurtReduce + right.MagicHurtReduce,
                MagicHurtReduceRate = left.MagicHurtReduceRate + right.MagicHurtReduceRate,
                PhysicalHurtReduce = left.PhysicalHurtReduce + right.PhysicalHurtReduce,
                PhysicalHurtReduceRate = left.PhysicalHurtReduceRate + right.PhysicalHurtReduceRate,
                RelifeTime = left.RelifeTime + right.RelifeTime,
            };
        }
        #endregion

        #region 玩家选择角色后获得的被动属性
        /// <summary>
        /// Flat bonus stored as int; the plain setter takes any value, so a negative bonus is kept
        /// and lowers the total when added with +.
        /// </summary>
        private int mMaxHp;
        /// <summary>
        /// 最大血量
        /// </summary>
        [AllowMember("PlayerData.最大血量", enCSType.Common, "最大血量")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.最大血量", enCSType.Common, "最大血量")]
        [DataValue("MaxHp", true)]
        [System.ComponentModel.DisplayName("最大血量")]
        public int MaxHp
        {
            // Returns the stored value unchanged; no rate is applied here or anywhere else in this
            // class.
            get { return mMaxHp; }
            set { mMaxHp = value; }
        }

        /// <summary>
        /// Float rate beside MaxHp; this class never applies it to MaxHp, and + adds rate to rate,
        /// so rates of 0.1 and 0.2 combine to about 0.3 (0.3000000119 in float), not to a product.
        /// </summary>
        private float mMaxHpRate;
        /// <summary>
        /// 最大血量百分比
        /// </summary>
        [AllowMember("PlayerData.最大血量百分比", enCSType.Common, "最大血量百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.最大血量百分比", enCSType.Common, "最大血量百分比")]
        [DataValue("MaxHpRate", true)]
        [System.ComponentModel.DisplayName("最大血量百分比")]
        public float MaxHpRate
        {
            get { return mMaxHpRate; }
            set { mMaxHpRate = value; }
        }
        /// <summary>
        /// 最大魔法
        /// </summary>
        private int mMaxMp;

        /// <summary>
        /// The AllowMember pair registers this property as "PlayerData.最大魔法" under both attribute
        /// types, and DataValue names it MaxMp, the same as the property name.
        /// </summary>
        [AllowMember("PlayerData.最大魔法", enCSType.Common, "最大魔法")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.最大魔法", enCSType.Common, "最大魔法")]
        [DataValue("MaxMp", true)]
        [System.ComponentModel.DisplayName("最大魔法")]
        public int MaxMp
        {
            get { return mMaxMp; }
            // Plain assignment with no range check, unlike MaxFury below.
            set { mMaxMp = value; }
        }
        /// <summary>
        /// 最大魔法百分比
        /// </summary>
        
        private float mMaxMpRate;

        /// <summary>
        /// Same set of attributes as every other stat here: two AllowMember registrations with the
        /// same key, a DataValue whose name equals the property name, and a DisplayName for
        /// property grids.
        /// </summary>
        [AllowMember("PlayerData.最大魔法百分比", enCSType.Common, "最大魔法百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.最大魔法百分比", enCSType.Common, "最大魔法百分比")]
        [DataValue("MaxMpRate", true)]
        [System.ComponentModel.DisplayName("最大魔法百分比")]
        public float MaxMpRate
        {
            get { return mMaxMpRate; }
            set { mMaxMpRate = value; }
        }
        /// <summary>
        /// 最大怒气
        /// </summary>
        private int mMaxFury;

        /// <summary>
        /// MaxFury carries the same attribute set, but its setter below is the only one in this
        /// class that changes the value it is given.
        /// </summary>
        [AllowMember("PlayerData.最大怒气", enCSType.Common, "最大怒气")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.最大怒气", enCSType.Common, "最大怒气")]
        [DataValue("MaxFury", true)]
        [System.ComponentModel.DisplayName("最大怒气")]
        public int MaxFury
        {
            // Returns the value as the setter last stored it, so the result is never above 100.
            get { return mMaxFury; }
            set 
            {
                // Caps from above only: 150 becomes 100, 100 stays 100, and -20 is stored as -20.
                // CopyFrom and + both set MaxFury through this setter, so the cap applies to them
                // as well.
                if (value > 100)
                    value = 100;
                // Stores the possibly lowered value.
                mMaxFury = value; 
            }
        }

        /// <summary>
        /// Flat int bonus; + adds it without any cap.
        /// </summary>
        private int mPhysicalDefend;
        /// <summary>
        /// 物理防御
        /// </summary>
        [AllowMember("PlayerData.物理防御",enCSType.Common, "物理防御")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理防御", enCSType.Common, "物理防御")]
        [DataValue("PhysicalDefend", true)]
        [System.ComponentModel.DisplayName("物理防御")]
        public int PhysicalDefend
        {
            get { return mPhysicalDefend; }
            set { mPhysicalDefend = value; }
        }

        /// <summary>
        /// Float rate paired with PhysicalDefend; + sums it with the other operand's rate and never
        /// combines it with the flat value.
        /// </summary>
        private float mPhysicalDefendRate;
        /// <summary>
        /// 物理防御百分比
        /// </summary>
        [AllowMember("PlayerData.物理防御百分比", enCSType.Common, "物理防御百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理防御百分比", enCSType.Common, "物理防御百分比")]
        [DataValue("PhysicalDefendRate", true)]
        [System.ComponentModel.DisplayName("物理防御百分比")]
        public float PhysicalDefendRate
        {
            get { return mPhysicalDefendRate; }
            set { mPhysicalDefendRate = value; }
        }

        /// <summary>
        /// Int flat bonus; the sum of two large values wraps past int.MaxValue in unchecked
        /// arithmetic.
        /// </summary>
        private int mPhysicalAttack;
        /// <summary>
        /// 物理攻击
        /// </summary>
        [AllowMember("PlayerData.物理攻击",enCSType.Common, "物理攻击")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理攻击", enCSType.Common, "物理攻击")]
        [DataValue("PhysicalAttack", true)]
        [System.ComponentModel.DisplayName("物理攻击")]
        public int PhysicalAttack
        {
            get { return mPhysicalAttack; }
            set { mPhysicalAttack = value; }
        }

        /// <summary>
        /// Float rate paired with PhysicalAttack, summed rate to rate by +.
        /// </summary>
        private float mPhysicalAttackRate;
        /// <summary>
        /// 物理攻击百分比
        /// </summary>
        [AllowMember("PlayerData.物理攻击百分比", enCSType.Common, "物理攻击百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理攻击百分比", enCSType.Common, "物理攻击百分比")]
        [DataValue("PhysicalAttackRate", true)]
        [System.ComponentModel.DisplayName("物理攻击百分比")]
        public float PhysicalAttackRate
        {
            get { return mPhysicalAttackRate; }
            set { mPhysicalAttackRate = value; }
        }

        /// <summary>
        /// Int flat bonus, kept separate from PhysicalAttack in both CopyFrom and +.
        /// </summary>
        private int mMagicAttack;
        /// <summary>
        /// 法术攻击
        /// </summary>
        [AllowMember("PlayerData.法术攻击", enCSType.Common, "法术攻击")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术攻击", enCSType.Common, "法术攻击")]
        [DataValue("MagicAttack", true)]
        [System.ComponentModel.DisplayName("法术攻击")]
        public int MagicAttack
        {
            get { return mMagicAttack; }
            set { mMagicAttack = value; }
        }

        /// <summary>
        /// Float rate paired with MagicAttack.
        /// </summary>
        private float mMagicAttackRate;
        /// <summary>
        /// 法术攻击百分比
        /// </summary>
        [AllowMember("PlayerData.法术攻击百分比", enCSType.Common, "法术攻击百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术攻击百分比", enCSType.Common, "法术攻击百分比")]
        [DataValue("MagicAttackRate", true)]
        [System.ComponentModel.DisplayName("法术攻击百分比")]
        public float MagicAttackRate
        {
            get { return mMagicAttackRate; }
            set { mMagicAttackRate = value; }
        }

        /// <summary>
        /// The only stat here that also carries DBBindField (column "PhysicalPen", length 50, the
        /// same form DBLogData uses) and EditorBindName; CopyFrom and + treat it like the other int
        /// stats.
        /// </summary>
        private int mPhysicalPen;
        /// <summary>
        /// 物理穿透
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理穿透", enCSType.Common, "物理穿透")]
        [EditorBindName("物理穿透")]
        [DBBindField("PhysicalPen", false, 50)]
        [AllowMember("PlayerData.物理穿透", enCSType.Common, "物理穿透")]
        [DataValue("PhysicalPen", true)]
        [System.ComponentModel.DisplayName("物理伤害减免")]
        public int PhysicalPen
        {
            get { return mPhysicalPen; }
            set { mPhysicalPen = value; }
        }

        /// <summary>
        /// Float rate paired with PhysicalPen; unlike PhysicalPen it carries no DBBindField.
        /// </summary>
        private float mPhysicalPenRate;
        /// <summary>
        /// 物理穿透百分比
        /// </summary>
        [AllowMember("PlayerData.物理穿透百分比", enCSType.Common, "物理穿透百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理穿透百分比", enCSType.Common, "物理穿透百分比")]
        [DataValue("PhysicalPenRate", true)]
        [System.ComponentModel.DisplayName("物理穿透百分比")]
        public float PhysicalPenRate
        {
            get { return mPhysicalPenRate; }
            set { mPhysicalPenRate = value; }
        }

        /// <summary>
        /// Int flat bonus, kept apart from PhysicalPen.
        /// </summary>
        private int mMagicPen;
        /// <summary>
        /// 法术穿透
        /// </summary>
        [AllowMember("PlayerData.法术穿透", enCSType.Common, "法术穿透")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术穿透", enCSType.Common, "法术穿透")]
        [DataValue("MagicPen", true)]
        [System.ComponentModel.DisplayName("法术穿透")]
        public int MagicPen
        {
            get { return mMagicPen; }
            set { mMagicPen = value; }
        }

        /// <summary>
        /// Float rate paired with MagicPen.
        /// </summary>
        private float mMagicPenRate;
        /// <summary>
        /// 法术穿透百分比
        /// </summary>
        [AllowMember("PlayerData.法术穿透百分比", enCSType.Common, "法术穿透百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术穿透百分比", enCSType.Common, "法术穿透百分比")]
        [DataValue("MagicPenRate", true)]
        [System.ComponentModel.DisplayName("法术穿透百分比")]
        public float MagicPenRate
        {
            get { return mMagicPenRate; }
            set { mMagicPenRate = value; }
        }

        /// <summary>
        /// Unlike the attack values above, this stat and its rate are both float, so + keeps
        /// fractional parts: 0.05 + 0.1 gives about 0.15.
        /// </summary>
        private float mPhysicalAttackCritical;
        /// <summary>
        /// 普通攻击暴击
        /// </summary>
        [AllowMember("PlayerData.普通攻击暴击", enCSType.Common, "普通攻击暴击")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.普通攻击暴击", enCSType.Common, "普通攻击暴击")]
        [DataValue("PhysicalAttackCritical", true)]
        [System.ComponentModel.DisplayName("普通攻击暴击")]
        public float PhysicalAttackCritical
        {
            get { return mPhysicalAttackCritical; }
            set { mPhysicalAttackCritical = value; }
        }

        /// <summary>
        /// Float rate beside PhysicalAttackCritical, summed rate to rate.
        /// </summary>
        private float mPhysicalAttackCriticalRate;
        /// <summary>
        /// 普通攻击暴击百分比
        /// </summary>
        [AllowMember("PlayerData.普通攻击暴击百分比", enCSType.Common, "普通攻击暴击百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.普通攻击暴击百分比", enCSType.Common, "普通攻击暴击百分比")]
        [DataValue("PhysicalAttackCriticalRate", true)]
        [System.ComponentModel.DisplayName("普通攻击暴击百分比")]
        public float PhysicalAttackCriticalRate
        {
            get { return mPhysicalAttackCriticalRate; }
            set { mPhysicalAttackCriticalRate = value; }
        }

        /// <summary>
        /// Float stat like PhysicalAttackCritical, and copied and summed apart from it.
        /// </summary>
        private float mMagicAttackCritical;
        /// <summary>
        /// 技能攻击暴击
        /// </summary>
        [AllowMember("PlayerData.技能攻击暴击", enCSType.Common, "技能攻击暴击")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.技能攻击暴击", enCSType.Common, "技能攻击暴击")]
        [DataValue("MagicAttackCritical", true)]
        [System.ComponentModel.DisplayName("技能攻击暴击")]
        public float MagicAttackCritical
        {
            get { return mMagicAttackCritical; }
            set { mMagicAttackCritical = value; }
        }

        /// <summary>
        /// Float rate paired with MagicAttackCritical.
        /// </summary>
        private float mMagicAttackCriticalRate;
        /// <summary>
        /// 技能攻击暴击百分比
        /// </summary>
        [AllowMember("PlayerData.技能攻击暴击百分比", enCSType.Common, "技能攻击暴击百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.技能攻击暴击百分比", enCSType.Common, "技能攻击暴击百分比")]
        [DataValue("MagicAttackCriticalRate", true)]
        [System.ComponentModel.DisplayName("技能攻击暴击百分比")]
        public float MagicAttackCriticalRate
        {
            get { return mMagicAttackCriticalRate; }
            set { mMagicAttackCriticalRate = value; }
        }
        /// <summary>
        /// The only float stat that starts non-zero (2.0); it has no rate companion, and a fresh
        /// instance used as an operand of + adds its 2.0 to the sum.
        /// </summary>
        private float mCriticalStrike = 2.0f;
        /// <summary>
        /// 暴击效果
        /// </summary>
        [AllowMember("PlayerData.暴击效果", enCSType.Common, "暴击效果")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.暴击效果", enCSType.Common, "暴击效果")]
        [DataValue("CriticalStrike", true)]
        [System.ComponentModel.DisplayName("暴击效果")]
        public float CriticalStrike
        {
            // Returns the stored value, 2.0 until something sets it.
            get { return mCriticalStrike; }
            set { mCriticalStrike = value; }
        }

        /// <summary>
        /// Float stat and rate pair; both start at 0.
        /// </summary>
        private float mPhysicalVampire;
        /// <summary>
        /// 物理吸血
        /// </summary>
        [AllowMember("PlayerData.物理吸血", enCSType.Common, "物理吸血")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理吸血", enCSType.Common, "物理吸血")]
        [DataValue("PhysicalVampire", true)]
        [System.ComponentModel.DisplayName("物理吸血")]
        public float PhysicalVampire
        {
            get { return mPhysicalVampire; }
            set { mPhysicalVampire = value; }
        }

        /// <summary>
        /// Float rate paired with PhysicalVampire.
        /// </summary>
        private float mPhysicalVampireRate;
        /// <summary>
        /// 物理吸血百分比
        /// </summary>
        [AllowMember("PlayerData.物理吸血百分比", enCSType.Common, "物理吸血百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理吸血百分比", enCSType.Common, "物理吸血百分比")]
        [DataValue("PhysicalVampireRate", true)]
        [System.ComponentModel.DisplayName("物理吸血百分比")]
        public float PhysicalVampireRate
        {
            get { return mPhysicalVampireRate; }
            set { mPhysicalVampireRate = value; }
        }

        /// <summary>
        /// Float stat, kept apart from PhysicalVampire.
        /// </summary>
        private float mMagicVampire;
        /// <summary>
        /// 法术吸血
        /// </summary>
        [AllowMember("PlayerData.法术吸血", enCSType.Common, "法术吸血")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术吸血", enCSType.Common, "法术吸血")]
        [DataValue("MagicVampire", true)]
        [System.ComponentModel.DisplayName("法术吸血")]
        public float MagicVampire
        {
            get { return mMagicVampire; }
            set { mMagicVampire = value; }
        }

        /// <summary>
        /// Float rate paired with MagicVampire.
        /// </summary>
        private float mMagicVampireRate;
        /// <summary>
        /// 法术吸血百分比
        /// </summary>
        [AllowMember("PlayerData.法术吸血百分比", enCSType.Common, "法术吸血百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术吸血百分比", enCSType.Common, "法术吸血百分比")]
        [DataValue("MagicVampireRate", true)]
        [System.ComponentModel.DisplayName("法术吸血百分比")]
        public float MagicVampireRate
        {
            get { return mMagicVampireRate; }
            set { mMagicVampireRate = value; }
        }

        /// <summary>
        /// Float stat with no bound in its setter, so + can push it past any limit the game applies
        /// elsewhere.
        /// </summary>
        private float mCDcut;
        /// <summary>
        /// 冷却缩减
        /// </summary>
        [AllowMember("PlayerData.冷却缩减", enCSType.Common, "冷却缩减")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.冷却缩减", enCSType.Common, "冷却缩减")]
        [DataValue("CDcut", true)]
        [System.ComponentModel.DisplayName("冷却缩减")]
        public float CDcut
        {
            get { return mCDcut; }
            set { mCDcut = value; }
        }

        /// <summary>
        /// Float rate paired with CDcut, summed rate to rate.
        /// </summary>
        private float mCDcutRate;
        /// <summary>
        /// 冷却缩减百分比
        /// </summary>
        [AllowMember("PlayerData.冷却缩减百分比", enCSType.Common, "冷却缩减百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.冷却缩减百分比", enCSType.Common, "冷却缩减百分比")]
        [DataValue("CDcutRate", true)]
        [System.ComponentModel.DisplayName("冷却缩减百分比")]
        public float CDcutRate
        {
            get { return mCDcutRate; }
            set { mCDcutRate = value; }
        }

        /// <summary>
        /// Backing field for the int AttackRange property; the field is spelled mAttackRrange while
        /// the property and its DataValue name are spelled AttackRange.
        /// </summary>
        private int mAttackRrange;
        /// <summary>
        /// 攻击范围
        /// </summary>
        [AllowMember("PlayerData.攻击范围", enCSType.Common, "攻击范围")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.攻击范围", enCSType.Common, "攻击范围")]
        [DataValue("AttackRange", true)]
        [System.ComponentModel.DisplayName("攻击范围")]
        public int AttackRange
        {
            // Reads the differently spelled field, so code that refers to the field directly must
            // use mAttackRrange.
            get { return mAttackRrange; }
            set { mAttackRrange = value; }
        }

        /// <summary>
        /// Float rate whose property name and DataValue name are both spelled AttackRrangeRate,
        /// unlike the AttackRange property above.
        /// </summary>
        private float mAttackRrangeRate;
        /// <summary>
        /// 攻击范围百分比
        /// </summary>
        [AllowMember("PlayerData.攻击范围百分比", enCSType.Common, "攻击范围百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.攻击范围百分比", enCSType.Common, "攻击范围百分比")]
        [DataValue("AttackRrangeRate", true)]
        [System.ComponentModel.DisplayName("攻击范围百分比")]
        public float AttackRrangeRate
        {
            get { return mAttackRrangeRate; }
            set { mAttackRrangeRate = value; }
        }

        /// <summary>
        /// Float stat and rate pair, both starting at 0.
        /// </summary>
        private float mToughness;
        /// <summary>
        /// 韧性
        /// </summary>
        [AllowMember("PlayerData.韧性", enCSType.Common, "韧性")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.韧性", enCSType.Common, "韧性")]
        [DataValue("Toughness", true)]
        [System.ComponentModel.DisplayName("韧性")]
        public float Toughness
        {
            get { return mToughness; }
            set { mToughness = value; }
        }

        /// <summary>
        /// Float rate paired with Toughness.
        /// </summary>
        private float mToughnessRate;
        /// <summary>
        /// 韧性百分比
        /// </summary>
        [AllowMember("PlayerData.韧性百分比", enCSType.Common, "韧性百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.韧性百分比", enCSType.Common, "韧性百分比")]
        [DataValue("ToughnessRate", true)]
        [System.ComponentModel.DisplayName("韧性百分比")]
        public float ToughnessRate
        {
            get { return mToughnessRate; }
            set { mToughnessRate = value; }
        }

        /// <summary>
        /// Lower-case property and DataValue name bloodReturn, float, and distinct from the int
        /// BloodReturn5 below; CopyFrom and + handle the two as separate stats.
        /// </summary>
        private float mbloodReturn;
        /// <summary>
        /// 回血
        /// </summary>
        [AllowMember("PlayerData.回血", enCSType.Common, "回血")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.回血", enCSType.Common, "回血")]
        [DataValue("bloodReturn", true)]
        [System.ComponentModel.DisplayName("回血")]
        public float bloodReturn
        {
            get { return mbloodReturn; }
            set { mbloodReturn = value; }
        }

        /// <summary>
        /// Float rate paired with bloodReturn; its DataValue name also starts in lower case.
        /// </summary>
        private float mbloodReturnRate;
        /// <summary>
        /// 回血百分比
        /// </summary>
        [AllowMember("PlayerData.回血百分比", enCSType.Common, "回血百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.回血百分比", enCSType.Common, "回血百分比")]
        [DataValue("bloodReturnRate", true)]
        [System.ComponentModel.DisplayName("回血百分比")]
        public float bloodReturnRate
        {
            get { return mbloodReturnRate; }
            set { mbloodReturnRate = value; }
        }

        /// <summary>
        /// Int stat, unlike the float bloodReturn above, so fractional values cannot be held here.
        /// </summary>
        private int mBloodReturn5;
        /// <summary>
        /// 5秒回血
        /// </summary>
        [AllowMember("PlayerData.5秒回血", enCSType.Common, "5秒回血")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.5秒回血", enCSType.Common, "5秒回血")]
        [DataValue("BloodReturn5", true)]
        [System.ComponentModel.DisplayName("5秒回血")]
        public int BloodReturn5
        {
            get { return mBloodReturn5; }
            set { mBloodReturn5 = value; }
        }

        /// <summary>
        /// Float rate paired with BloodReturn5.
        /// </summary>
        private float mBloodReturn5Rate;
        /// <summary>
        /// 5秒回血百分比
        /// </summary>
        [AllowMember("PlayerData.5秒回血百分比", enCSType.Common, "5秒回血百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.5秒回血百分比", enCSType.Common, "5秒回血百分比")]
        [DataValue("BloodReturn5Rate", true)]
        [System.ComponentModel.DisplayName("5秒回血百分比")]
        public float BloodReturn5Rate
        {
            get { return mBloodReturn5Rate; }
            set { mBloodReturn5Rate = value; }
        }

        /// <summary>
        /// Int field that + writes directly rather than through MpReturn; both routes store the
        /// same value because the setter is a plain assignment.
        /// </summary>
        private int mMpReturn;
        /// <summary>
        /// 回蓝
        /// </summary>
        [AllowMember("PlayerData.回蓝", enCSType.Common, "回蓝")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.回蓝", enCSType.Common, "回蓝")]
        [DataValue("MpReturn", true)]
        [System.ComponentModel.DisplayName("回蓝")]
        public int MpReturn
        {
            // Returns the int field, while the similar bloodReturn is float.
            get { return mMpReturn; }
            set { mMpReturn = value; }
        }

        /// <summary>
        /// Float rate field that + also writes directly, alongside mMpReturn.
        /// </summary>
        private float mMpReturnRate;
        /// <summary>
        /// 回蓝百分比
        /// </summary>
        [AllowMember("PlayerData.回蓝百分比", enCSType.Common, "回蓝百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.回蓝百分比", enCSType.Common, "回蓝百分比")]
        [DataValue("MpReturnRate", true)]
        [System.ComponentModel.DisplayName("回蓝百分比")]
        public float MpReturnRate
        {
            get { return mMpReturnRate; }
            set { mMpReturnRate = value; }
        }

        /// <summary>
        /// Int stat, separate from MpReturn in both CopyFrom and +.
        /// </summary>
        private int mMpReturn5;
        /// <summary>
        /// 5s回蓝
        /// </summary>
        [AllowMember("PlayerData.5s回蓝", enCSType.Common, "5s回蓝")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.5s回蓝", enCSType.Common, "5s回蓝")]
        [DataValue("MpReturn5", true)]
        [System.ComponentModel.DisplayName("5s回蓝")]
        public int MpReturn5
        {
            get { return mMpReturn5; }
            set { mMpReturn5 = value; }
        }

        /// <summary>
        /// Float rate paired with MpReturn5.
        /// </summary>
        private float mMpReturn5Rate;
        /// <summary>
        /// 5s回蓝百分比
        /// </summary>
        [AllowMember("PlayerData.5s回蓝百分比", enCSType.Common, "5s回蓝百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.5s回蓝百分比", enCSType.Common, "5s回蓝百分比")]
        [DataValue("MpReturn5Rate", true)]
        [System.ComponentModel.DisplayName("5s回蓝百分比")]
        public float MpReturn5Rate
        {
            get { return mMpReturn5Rate; }
            set { mMpReturn5Rate = value; }
        }

        /// <summary>
        /// Int flat bonus, kept separate from PhysicalDefend.
        /// </summary>
        private int mMagicDefend;
        /// <summary>
        /// 法术防御
        /// </summary>
        [AllowMember("PlayerData.法术防御", enCSType.Common, "法术防御")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术防御", enCSType.Common, "法术防御")]
        [DataValue("MagicDefend", true)]
        [System.ComponentModel.DisplayName("法术防御")]
        public int MagicDefend
        {
            get { return mMagicDefend; }
            set { mMagicDefend = value; }
        }

        /// <summary>
        /// Float rate paired with MagicDefend.
        /// </summary>
        private float mMagicDefendRate;
        /// <summary>
        /// 法术防御百分比
        /// </summary>
        [AllowMember("PlayerData.法术防御百分比", enCSType.Common, "法术防御百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术防御百分比", enCSType.Common, "法术防御百分比")]
        [DataValue("MagicDefendRate", true)]
        [System.ComponentModel.DisplayName("法术防御百分比")]
        public float MagicDefendRate
        {
            get { return mMagicDefendRate; }
            set { mMagicDefendRate = value; }
        }

        /// <summary>
        /// Float bonus, so + keeps fractional parts, while MoveSpeedAdd below is int.
        /// </summary>
        private float mAttackSpeedAdd;
        /// <summary>
        /// 攻击速度加成
        /// </summary>
        [AllowMember("PlayerData.攻击速度加成", enCSType.Common, "攻击速度加成")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.攻击速度加成", enCSType.Common, "攻击速度加成")]
        [DataValue("AttackSpeedAdd", true)]
        [System.ComponentModel.DisplayName("攻击速度加成")]
        public float AttackSpeedAdd
        {
            get { return mAttackSpeedAdd; }
            set { mAttackSpeedAdd = value; }
        }

        /// <summary>
        /// Float rate paired with AttackSpeedAdd.
        /// </summary>
        private float mAttackSpeedAddRate;
        /// <summary>
        /// 攻击速度加成百分比
        /// </summary>
        [AllowMember("PlayerData.攻击速度加成百分比", enCSType.Common, "攻击速度加成百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.攻击速度加成百分比", enCSType.Common, "攻击速度加成百分比")]
        [DataValue("AttackSpeedAddRate", true)]
        [System.ComponentModel.DisplayName("攻击速度加成百分比")]
        public float AttackSpeedAddRate
        {
            get { return mAttackSpeedAddRate; }
            set { mAttackSpeedAddRate = value; }
        }

        /// <summary>
        /// Int, unlike AttackSpeedAdd: 1 + 2 gives 3, and a fractional speed bonus cannot be stored
        /// here.
        /// </summary>
        private int mMoveSpeedAdd;
        /// <summary>
        /// 移动速度加成
        /// </summary>
        [AllowMember("PlayerData.移动速度加成", enCSType.Common, "移动速度加成")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.移动速度加成", enCSType.Common, "移动速度加成")]
        [DataValue("MoveSpeedAdd", true)]
        [System.ComponentModel.DisplayName("移动速度加成")]
        public int MoveSpeedAdd
        {
            get { return mMoveSpeedAdd; }
            set { mMoveSpeedAdd = value; }
        }

        /// <summary>
        /// Float rate paired with MoveSpeedAdd.
        /// </summary>
        private float mMoveSpeedAddRate;
        /// <summary>
        /// 移动速度加成百分比
        /// </summary>
        [AllowMember("PlayerData.移动速度加成百分比", enCSType.Common, "移动速度加成百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.移动速度加成百分比", enCSType.Common, "移动速度加成百分比")]
        [DataValue("MoveSpeedAddRate", true)]
        [System.ComponentModel.DisplayName("移动速度加成百分比")]
        public float MoveSpeedAddRate
        {
            get { return mMoveSpeedAddRate; }
            set { mMoveSpeedAddRate = value; }
        }

        /// <summary>
        /// Float stat with no bound in its setter; + can raise it to any value.
        /// </summary>
        private float mMagicHurtReduce;
        /// <summary>
        /// 法术伤害减免
        /// </summary>
        [AllowMember("PlayerData.法术伤害减免", enCSType.Common, "法术伤害减免")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术伤害减免", enCSType.Common, "法术伤害减免")]
        [DataValue("MagicHurtReduce", true)]
        [System.ComponentModel.DisplayName("法术伤害减免")]
        public float MagicHurtReduce
        {
            get { return mMagicHurtReduce; }
            set { mMagicHurtReduce = value; }
        }

        /// <summary>
        /// Float rate paired with MagicHurtReduce.
        /// </summary>
        private float mMagicHurtReduceRate;
        /// <summary>
        /// 法术伤害减免百分比
        /// </summary>
        [AllowMember("PlayerData.法术伤害减免百分比", enCSType.Common, "法术伤害减免百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.法术伤害减免百分比", enCSType.Common, "法术伤害减免百分比")]
        [DataValue("MagicHurtReduceRate", true)]
        [System.ComponentModel.DisplayName("法术伤害减免百分比")]
        public float MagicHurtReduceRate
        {
            get { return mMagicHurtReduceRate; }
            set { mMagicHurtReduceRate = value; }
        }

        /// <summary>
        /// Float stat, copied and summed apart from MagicHurtReduce.
        /// </summary>
        private float mPhysicalHurtReduce;
        /// <summary>
        /// 物理伤害减免
        /// </summary>
        [AllowMember("PlayerData.物理伤害减免", enCSType.Common, "物理伤害减免")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理伤害减免", enCSType.Common, "物理伤害减免")]
        [DataValue("PhysicalHurtReduce", true)]
        [System.ComponentModel.DisplayName("物理伤害减免")]
        public float PhysicalHurtReduce
        {
            get { return mPhysicalHurtReduce; }
            set { mPhysicalHurtReduce = value; }
        }

        /// <summary>
        /// Float rate paired with PhysicalHurtReduce.
        /// </summary>
        private float mPhysicalHurtReduceRate;
        /// <summary>
        /// 物理伤害减免百分比
        /// </summary>
        [AllowMember("PlayerData.物理伤害减免百分比", enCSType.Common, "物理伤害减免百分比")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.物理伤害减免百分比", enCSType.Common, "物理伤害减免百分比")]
        [DataValue("PhysicalHurtReduceRate", true)]
        [System.ComponentModel.DisplayName("物理伤害减免百分比")]
        public float PhysicalHurtReduceRate
        {
            get { return mPhysicalHurtReduceRate; }
            set { mPhysicalHurtReduceRate = value; }
        }
        /// <summary>
        /// The only int stat that starts non-zero (1); it has no rate companion, and + adds it like
        /// any other stat, so two fresh instances sum to 2.
        /// </summary>
        private int mRelifeTime = 1;
        /// <summary>
        /// 复活时间
        /// </summary>
        [AllowMember("PlayerData.复活时间", enCSType.Common, "复活时间")]
        [CSUtility.Event.Attribute.AllowMember("PlayerData.复活时间", enCSType.Common, "复活时间")]
        [DataValue("RelifeTime", true)]
        [System.ComponentModel.DisplayName("复活时间")]
        public int RelifeTime
        {
            // Returns 1 until something sets it.
            get { return mRelifeTime; }
            // Plain assignment, so 0 or a negative value is stored as given.
            set { mRelifeTime = value; }
        }
        #endregion
    }
}
