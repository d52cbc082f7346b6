/*
 * Bundles ten integer combat attributes. Each defaults to zero and is exposed through a DataValue
 * key spelled like its property name, together with a DisplayName. MagicPourInfo uses this class
 * for its RoleRaiseAtt and MagicBlessAtt lists.
 */
namespace Logic.Player
{
    using CSUtility.Support;
    using System.ComponentModel;

    /// <summary>
    /// Every property is a plain pass-through with no validation, so negative values are stored as
    /// given.
    /// </summary>
    public class RaiseAtt
    {
        /// <summary>
        /// All ten fields are int and start at 0, so a freshly constructed instance represents
        /// all-zero attributes.
        /// </summary>
        private int mStrengthValue;
        private int mIntelligenceValue;
        private int mSkillful;
        private int mPhysical;
        /// <summary>
        /// MaxAttack and MinAttack are independent fields; nothing in this class keeps MinAttack at
        /// or below MaxAttack.
        /// </summary>
        private int mMaxAttack;
        private int mMinAttack;
        private int mDef;
        private int mCriticalValue;
        private int mShotValue;
        private int mDodgeValue;

        /// <summary>
        /// Each DataValue key is a literal string separate from the property name, so renaming a
        /// property leaves its key unchanged. The properties are also declared in a different order
        /// from the fields.
        /// </summary>
        [DataValue("DodgeValue", true), DisplayName("闪避")]
        public int DodgeValue
        {
            get => 
                this.mDodgeValue;
            set
            {
                this.mDodgeValue = value;
            }
        }

        [DataValue("Physical", true), DisplayName("体力")]
        public int Physical
        {
            get => 
                this.mPhysical;
            set
            {
                this.mPhysical = value;
            }
        }

        [DataValue("MaxAttack", true), DisplayName("最大攻击")]
        public int MaxAttack
        {
            get => 
                this.mMaxAttack;
            set
            {
                this.mMaxAttack = value;
            }
        }

        [DisplayName("智力"), DataValue("IntelligenceValue", true)]
        public int IntelligenceValue
        {
            get => 
                this.mIntelligenceValue;
            set
            {
                this.mIntelligenceValue = value;
            }
        }

        [DataValue("MinAttack", true), DisplayName("最小攻击")]
        public int MinAttack
        {
            get => 
                this.mMinAttack;
            set
            {
                this.mMinAttack = value;
            }
        }

        [DataValue("ShotValue", true), DisplayName("命中")]
        public int ShotValue
        {
            get => 
                this.mShotValue;
            set
            {
                this.mShotValue = value;
            }
        }

        [DataValue("StrengthValue", true), DisplayName("力量")]
        public int StrengthValue
        {
            get => 
                this.mStrengthValue;
            set
            {
                this.mStrengthValue = value;
            }
        }

        [DisplayName("暴击"), DataValue("CriticalValue", true)]
        public int CriticalValue
        {
            get => 
                this.mCriticalValue;
            set
            {
                this.mCriticalValue = value;
            }
        }

        [DataValue("Def", true), DisplayName("防御")]
        public int Def
        {
            get => 
                this.mDef;
            set
            {
                this.mDef = value;
            }
        }

        [DataValue("Skillful", true), DisplayName("精准")]
        public int Skillful
        {
            get => 
                this.mSkillful;
            set
            {
                this.mSkillful = value;
            }
        }
    }
}
