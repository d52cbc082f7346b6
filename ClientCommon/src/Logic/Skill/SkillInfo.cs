/*
 * Describes how one skill may be used: its id, level, fire type, an HP percentage, a fire chance,
 * a distance window, a cooldown and a maximum fire count. Every property is persisted under its
 * DataValue key, and ExpandableObjectConverter lets a property grid expand it inline. The setters
 * store values as given, with no range checks.
 */
using System.ComponentModel;

namespace Logic.Skill
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SkillInfo
    {
        ushort mSkillId;
        [CSUtility.Support.DataValue("SkillId", true)]
        public ushort SkillId
        {
            get { return mSkillId; }
            set { mSkillId = value; }
        }

        byte mSkillLevel = 1;
        [CSUtility.Support.DataValue("SkillLevel", true)]
        public byte SkillLevel
        {
            get { return mSkillLevel; }
            set { mSkillLevel = value; }
        }

        EFireSkillType mSkillFireType;
        [DisplayName("技能释放类型")]
        [CSUtility.Support.DataValue("SkillFireType", true)]
        public EFireSkillType SkillFireType
        {
            get { return mSkillFireType; }
            set { mSkillFireType = value; }
        }

        float mSkillFireHpValue;
        [CSUtility.Support.DataValue("SkillFireHpValue", true)]
        [DisplayName("释放Hp百分比")]
        public float SkillFireHpValue
        {
            get { return mSkillFireHpValue; }
            set { mSkillFireHpValue = value; }
        }

        /// <summary>
        /// Defaults to 1.0, while SkillFireType defaults to the enum's zero value.
        /// </summary>
        float mRate = 1.0f;
        [DisplayName("技能释放几率（默认技能不计算几率）")]
        [CSUtility.Support.DataValue("Rate", true)]
        public float Rate
        {
            get { return mRate; }
            set { mRate = value; }
        }

        /// <summary>
        /// With MinLength at 0 and MaxLength at float.MaxValue, the default distance window has no
        /// practical bound. Nothing here keeps MinLength below MaxLength.
        /// </summary>
        float mMinLength = 0;
        [CSUtility.Support.DataValue("MinLength", true)]
        [DisplayName("释放最小距离")]
        public float MinLength
        {
            get { return mMinLength; }
            set { mMinLength = value; }
        }

        float mMaxLength = float.MaxValue;
        [CSUtility.Support.DataValue("MaxLength", true)]
        [DisplayName("释放最da距离")]
        public float MaxLength
        {
            get { return mMaxLength; }
            set { mMaxLength = value; }
        }

        long mCD;
        [CSUtility.Support.DataValue("CD", true)]
        [DisplayName("技能cd（默认技能不计算CD）")]
        public long CD
        {
            get { return mCD; }
            set { mCD = value; }
        }

        /// <summary>
        /// Defaults to byte.MaxValue, the largest count a byte can hold.
        /// </summary>
        byte mCanFireTimes = byte.MaxValue;
        [CSUtility.Support.DataValue("CanFireTimes", true)]
        [DisplayName("技能释放次数（默认技能不计算次数）")]
        public byte CanFireTimes
        {
            get { return mCanFireTimes; }
            set { mCanFireTimes = value; }
        }
    }
}
