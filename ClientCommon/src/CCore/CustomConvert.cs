namespace CCore
{
    public static class CustomConvert
    {
        /// <summary>
        /// The object as a form, or null when it is none.
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember("转换.ToWinForm", CSUtility.Helper.enCSType.Client, "ToWinForm")]
        public static UISystem.WinForm ToWinForm(object ob)
        {
            return ob as UISystem.WinForm;
        }
    }
}
