/*
 * Holds runtime skill state, a 64-bit fire time and a byte count of fires, without any data-value
 * attributes.
 */
using CSUtility;
using CSUtility.Support;

namespace Logic.Player
{
    public class SkillInfoData
    {
        long mFireTime;
        public long FireTime
        {
            get { return mFireTime; }
            set { mFireTime = value; }
        }

        byte mCurFireTimes = 0;
        public byte CurFireTimes
        {
            get { return mCurFireTimes; }
            set { mCurFireTimes = value; }
        }
    }
}
