/*
 * Maps one activation code to a user name in the VerificationCode table, with a byte Deleted flag
 * stored beside them.
 */
using CSUtility.Support;
using RPC;
using CSUtility.Data;

namespace CSUtility.Data
{
    [DBBindTable("VerificationCode", EDBType.DBData)]
    public class VerificationInfo : IAutoSaveAndLoad
    {
        /// <summary>
        /// The only member here without an editor label; it is stored as a byte and defaults to 0.
        /// </summary>
        [DBBindField("Deleted", false, 50)]
        public byte Deleted
        {
            get
            {
                return mDeleted;
            }
            set {
                mDeleted = value;
            }
        }
        byte mDeleted;
        [DBBindField("Verification", false, 50)]
        [EditorBindName("激活码")]
        public string Verification
        {
            get { return mVerification; }
            set { mVerification = value; }
        }
        /// <summary>
        /// The code and the user name both start null.
        /// </summary>
        string mVerification;
        string mUserName;
        [EditorBindName("用户名字")]
        [DBBindField("UserName", false, 50)]
        public string UserName
        {
            get
            {
                return mUserName;
            }
            set
            {
                mUserName = value;
            }
        }
    }
}
