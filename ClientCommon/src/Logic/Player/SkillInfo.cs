/*
 * Holds the tunable settings for one skill a character can fire. Each setting is a plain backing
 * field behind a property tagged with a DataValue name. The defaults are levels of 1, a chance of
 * 1.0, a distance band from 0 to float.MaxValue and 255 uses. CopyFrom overwrites every setting,
 * and the runtime FireSkillInfoData, from another SkillInfo.
 */
using System.ComponentModel;
using CSUtility.Support;

namespace Logic.Player
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this record as an expandable node with
    /// its properties listed beneath it.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SkillInfo : Copyable, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            var eventHandler = PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region 普通参数
        private ushort mSkillId;

        private byte mSkillLevel = 1;

        private ushort mRuneId;

        private byte mRuneLevel = 1;

        private EFireSkillType mSkillFireType;

        private float mSkillFireHpValue;

        /// <summary>
        /// Defaults to 1.0, the full chance. Per its display name, default skills do not use this
        /// value.
        /// </summary>
        private float mRate = 1.0f;

        private float mMinLength;

        /// <summary>
        /// The float.MaxValue default sets no upper bound until a value is given. With MinLength at
        /// 0, the default band covers every distance from 0 up.
        /// </summary>
        private float mMaxLength = float.MaxValue;

        private long mCD;

        /// <summary>
        /// Defaults to byte.MaxValue (255), the largest count a byte can hold.
        /// </summary>
        private byte mCanFireTimes = byte.MaxValue;

        [DataValue("SkillId", true)]
        public ushort SkillId
        {
            get { return mSkillId; }
            set { mSkillId = value; }
        }

        [DataValue("SkillLevel", true)]
        public byte SkillLevel
        {
            get { return mSkillLevel; }
            set { mSkillLevel = value; }
        }

        [DataValue("RuneId", true)]
        public ushort RuneId
        {
            get { return mRuneId; }
            set { mRuneId = value; }
        }

        [DataValue("RuneLevel", true)]
        public byte RuneLevel
        {
            get { return mRuneLevel; }
            set { mRuneLevel = value; }
        }

        [DisplayName("技能释放类型")]
        [DataValue("SkillFireType", true)]
        public EFireSkillType SkillFireType
        {
            get { return mSkillFireType; }
            set { mSkillFireType = value; }
        }

        [DisplayName("释放Hp百分比")]
        [DataValue("SkillFireHpValue", true)]
        public float SkillFireHpValue
        {
            get { return mSkillFireHpValue; }
            set { mSkillFireHpValue = value; }
        }

        [DisplayName("技能释放几率（默认技能不计算几率）")]
        [DataValue("Rate", true)]
        public float Rate
        {
            get { return mRate; }
            set { mRate = value; }
        }

        [DisplayName("释放最小距离")]
        [DataValue("MinLength", true)]
        public float MinLength
        {
            get { return mMinLength; }
            set { mMinLength = value; }
        }

        [DisplayName("释放最da距离")]
        [DataValue("MaxLength", true)]
        public float MaxLength
        {
            get { return mMaxLength; }
            set { mMaxLength = value; }
        }

        [DisplayName("技能cd（默认技能不计算CD）")]
        [DataValue("CD", true)]
        public long CD
        {
            get { return mCD; }
            set { mCD = value; }
        }

        [DisplayName("技能释放次数（默认技能不计算次数）")]
        [DataValue("CanFireTimes", true)]
        public byte CanFireTimes
        {
            get { return mCanFireTimes; }
            set { mCanFireTimes = value; }
        }

        #endregion

        #region 运行时参数
        /// <summary>
        /// Unlike the settings above, this field carries no DataValue tag and is filled at runtime.
        /// </summary>
        private SkillInfoData mFireSkillInfoData;
        public SkillInfoData FireSkillInfoData
        {
            get { return mFireSkillInfoData; }
            set { mFireSkillInfoData = value; }
        }
        #endregion

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // srcData must be a SkillInfo. For any other type the as-cast gives null, and reading
            // src.SkillId then throws a NullReferenceException instead of returning false.
            var src = srcData as SkillInfo;
            this.SkillId = src.SkillId;
            this.SkillLevel = src.SkillLevel;
            this.RuneId = src.RuneId;
            this.RuneLevel = src.RuneLevel;
            this.SkillFireType = src.SkillFireType;
            this.SkillFireHpValue = src.SkillFireHpValue;
            this.Rate = src.Rate;
            this.MinLength = src.MinLength;
            this.MaxLength = src.MaxLength;
            this.CD = src.CD;
            this.CanFireTimes = src.CanFireTimes;
            // The runtime data is carried over as well, so the target ends up with the source's
            // resolved skill data.
            this.FireSkillInfoData = src.FireSkillInfoData;
            // Every path that finishes returns true.
            return true;
        }

    }
}
