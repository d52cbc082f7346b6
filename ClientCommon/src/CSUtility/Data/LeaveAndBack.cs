/*
 * Holds one dated row of two int counts: registered accounts and logins after a time, keyed by
 * DisplayKey. The parameterless constructor leaves both counts at zero and the date at
 * DateTime.MinValue.
 */
using System;
using RPC;

namespace CSUtility.Data
{
    public class LeaveAndBack : IAutoSaveAndLoad
    {
        DateTime mDisplayKey;
        public DateTime DisplayKey
        {
            get { return mDisplayKey; }
            set { mDisplayKey = value; }
        }
        int mRegisterAccountNum;
        public int RegisterAccountNum
        {
            get { return mRegisterAccountNum; }
            set { mRegisterAccountNum = value; }
        }
        int mLoginNumAfterTime;
        public int LoginNumAfterTime
        {
            get { return mLoginNumAfterTime; }
            set { mLoginNumAfterTime = value; }
        }

        /// <summary>
        /// The arguments come in this order: date, registered count, login count. Swapping the two
        /// ints still compiles.
        /// </summary>
        public LeaveAndBack( DateTime t, int regNum, int loginNum)
        {
            mDisplayKey = t;
            mRegisterAccountNum = regNum;
            mLoginNumAfterTime = loginNum;
        }

        public LeaveAndBack()
        {
        }
    }
}
