using System;
using CCore.Phone;

namespace Client_A.Phone
{
    /// <summary>
    /// Singleton that reads the device ID and language once per process and pushes both into
    /// pridarelPhone so engine code sees the same values.
    /// </summary>
    public class PhoneInfo
    {
        private Android.Telephony.TelephonyManager tm;
        private Android.Content.Context m_ActiveContext = null;
        private static PhoneInfo mInstance = new PhoneInfo();
        #region PhoneInfo
        /// <summary>
        /// Defaults to "en" so TruePhoneLanguage yields "en_us" if InitPhoneInfo never runs.
        /// </summary>
        protected string mPhoneLanguage = "en";
        protected string mPhoneDeviceID = "";
        #endregion

        #region 属性
        public static PhoneInfo Instance { get { return mInstance; } }
        /// <summary>
        /// Always replaces the context, but the telephony service is only fetched on the first
        /// call; later calls keep the first manager.
        /// </summary>
        public void Create(Android.Content.Context pContext)
        {
            m_ActiveContext = pContext;
            if (tm == null)
            { 
                InitPhoneInfo();
            }
        }
        #region 初始化
        public void InitPhoneInfo()
        {
            tm = (Android.Telephony.TelephonyManager)m_ActiveContext.GetSystemService(Android.Content.Context.TelephonyService);
            // Reading DeviceId can throw when the phone-state permission is missing; the ID then
            // stays an empty string and start-up continues.
            try
            {
                mPhoneDeviceID = tm.DeviceId;
            }
            catch
            {
                Console.WriteLine("请确保已经获得了手机权限");
            }

            mPhoneLanguage = Java.Util.Locale.Default.Language;

            // Must run after both fields are set, or pridarelPhone keeps the defaults.
            pridarelPhone.Instance.PhoneDeviceID = mPhoneDeviceID;
            pridarelPhone.Instance.PhoneLanguage = mPhoneLanguage;
        }
        #endregion
        #region PhoneInfo
        
        public string PhoneLanguage
        {
            get { return mPhoneLanguage; }
            set { mPhoneLanguage = value; }
        }
        /// <summary>
        /// Maps the two-letter language to a locale tag; any language other than "en", "cn" or "zh" falls
        /// back to "en_us".
        /// </summary>
        public string TruePhoneLanguage
        {
            get
            {
                switch (mPhoneLanguage)
                {
                    case "en":
                        return "en_us";
                    case "cn":
                    case "zh":
                        return "zh_cn";
                    default:
                        return "en_us";
                }
            }
        }

        public string PhoneDeviceID
        {
            get { return mPhoneDeviceID; }
            set { mPhoneDeviceID = value; }
        }
        #endregion



        #endregion
    }
}
