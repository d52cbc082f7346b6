/*
 * Settings for one point of a magic array, held in MagicPourInfo.StarPourInfo: power, required
 * level, success odds and bless value, each a field-backed property keyed by DataValue.
 */
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;


namespace GameData.Role
{
    public class MagicInfo
    {
        private int mExistPower;
        [DataValue("ExistPower", true)]
        public int ExistPower
        {
            get { return mExistPower; }
            set { mExistPower = value; }
        }
        private int mNeedLevel;
        [DataValue("NeedLevel", true)]
        public int NeedLevel
        {
            get { return mNeedLevel; }
            set { mNeedLevel = value; }
        }
        /// <summary>
        /// The only float here; like the other fields it defaults to zero, and no range is
        /// enforced.
        /// </summary>
        private float mSuccessOdds;
        [DataValue("SuccessOdds", true)]
        public float SuccessOdds
        {
            get { return mSuccessOdds; }
            set { mSuccessOdds = value; }
        }
        private int mBlessValue; 
        [DataValue("BlessValue", true)]
        public int BlessValue
        {
            get { return mBlessValue; }
            set { mBlessValue = value; }
        }

    }
}
