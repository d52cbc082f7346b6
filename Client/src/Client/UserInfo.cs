/*
 * The login settings kept between runs: the last account name and password, its nick name,
 * whether it came from a Google sign-in and the guest account's password, which logout keeps.
 * LoginStage fills it from FullPathName on enter and saves it there; GameRPC updates it when a
 * login succeeds.
 */
using CSUtility.Support;

namespace Client
{
    public class UserInfo
    {
        static UserInfo smInstance = new UserInfo();
        public static UserInfo Instance
        {
            get { return smInstance; }
        }

        /// <summary>
        /// Relative to the content folder (IConfigurator resolves it).
        /// </summary>
        public string FullPathName
        {
            get { return "UserInfo.cfg"; }
        }

        [DataValue("UserDefaultName", false)]
        public string UserDefaultName { get; set; } = "";
        [DataValue("UserDefaultPassword", false)]
        public string UserDefaultPassword { get; set; } = "";
        [DataValue("UserNickName", false)]
        public string UserNickName { get; set; } = "";
        [DataValue("IsGooleInfo", false)]
        public bool IsGooleInfo { get; set; }
        [DataValue("GuestPassword", false)]
        public string GuestPassword { get; set; } = "";

        public void Save()
        {
            IConfigurator.SaveProperty(this, "UserInfo", FullPathName);
        }

        /// <summary>
        /// Forgets the account (logout) and saves the empty settings.
        /// </summary>
        public void Clear()
        {
            UserDefaultName = "";
            UserDefaultPassword = "";
            UserNickName = "";
            IsGooleInfo = false;
            Save();
        }
    }
}
