/*
 * Holds mutable per-skill runtime state, a fire time and a count of fires so far, with no logic of
 * its own.
 */
namespace Logic.Skill
{
    public class SkillInfoData
    {
        long mFireTime;
        public long FireTime
        {
            get { return mFireTime; }
            set { mFireTime = value; }
        }

        byte mCurFireTimes;
        public byte CurFireTimes
        {
            get { return mCurFireTimes; }
            set { mCurFireTimes = value; }
        }
    }
}
