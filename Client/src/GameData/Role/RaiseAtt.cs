/*
 * Ten integer stat bonuses that MagicPourInfo uses for both point and bless attributes. Each is a
 * field-backed property with a DataValue key matching its name and a display name; all start at
 * zero, so a stat that is never set reads as 0.
 */
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;


namespace GameData.Role
{
    public class RaiseAtt
    {
        /// <summary>
        /// The display names label these as strength, intelligence, precision (Skillful) and
        /// stamina (Physical).
        /// </summary>
        private int mStrengthValue;
        [DataValue("StrengthValue", true)]
        [DisplayName("力量")]
        public int StrengthValue
        {
            get { return mStrengthValue; }
            set { mStrengthValue = value; }
        }

        private int mIntelligenceValue;

        [DataValue("IntelligenceValue", true)]
        [DisplayName("智力")]
        public int IntelligenceValue
        {
            get { return mIntelligenceValue; }
            set { mIntelligenceValue = value; }
        }
        private int mSkillful;
        [DataValue("Skillful", true)]
        [DisplayName("精准")]
        public int Skillful
        {
            get { return mSkillful; }
            set { mSkillful = value; }
        }

        private int mPhysical;
        [DisplayName("体力")]
        [DataValue("Physical", true)]
        public int Physical
        {
            get { return mPhysical; }
            set { mPhysical = value; }
        }
        /// <summary>
        /// MaxAttack and MinAttack are set independently; nothing here keeps MinAttack at or below
        /// MaxAttack.
        /// </summary>
        private int mMaxAttack;
        [DisplayName("最大攻击")]
        [DataValue("MaxAttack", true)]
        public int MaxAttack
        {
            get { return mMaxAttack; }
            set { mMaxAttack = value; }
        }
        private int mMinAttack;
        [DataValue("MinAttack", true)]
        [DisplayName("最小攻击")]
        public int MinAttack
        {
            get { return mMinAttack; }
            set { mMinAttack = value; }
        }

        /// <summary>
        /// Defence, critical, hit (ShotValue) and dodge are plain ints with no range or sign check,
        /// so negative values are stored as given.
        /// </summary>
        private int mDef; 
        [DisplayName("防御")]
        [DataValue("Def", true)]
        public int Def
        {
            get { return mDef; }
            set { mDef = value; }
        }
        private int mCriticalValue;
        [DisplayName("暴击")]
        [DataValue("CriticalValue", true)]
        public int CriticalValue
        {
            get { return mCriticalValue; }
            set { mCriticalValue = value; }
        }

        private int mShotValue;
        [DisplayName("命中")]
        [DataValue("ShotValue", true)]
        public int ShotValue
        {
            get { return mShotValue; }
            set { mShotValue = value; }
        }
        /// <summary>
        /// DodgeValue is the last of the ten; a new stat needs its own field-backed property with
        /// its own DataValue key.
        /// </summary>
        private int mDodgeValue;
        [DisplayName("闪避")]
        [DataValue("DodgeValue", true)]
        public int DodgeValue
        {
            get { return mDodgeValue; }
            set { mDodgeValue = value; }
        }
       
    }
}
