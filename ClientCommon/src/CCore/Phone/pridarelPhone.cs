/*
 * The phone's device id and language, as the host's phone info fills them.
 */
namespace CCore.Phone
{
    public class pridarelPhone
    {
        static pridarelPhone smInstance = new pridarelPhone();
        public static pridarelPhone Instance
        {
            get { return smInstance; }
        }

        public string PhoneDeviceID { get; set; } = "";
        public string PhoneLanguage { get; set; } = "";

        /// <summary>
        /// The language as a locale tag: "cn" is zh_cn, anything else en_us.
        /// </summary>
        public string TruePhonelanguage
        {
            get { return PhoneLanguage == "cn" ? "zh_cn" : "en_us"; }
        }
    }
}
