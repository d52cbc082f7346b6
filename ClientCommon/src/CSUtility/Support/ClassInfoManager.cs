namespace CSUtility.Support
{
    /// <summary>
    /// The side (client or server) type save strings are made for.
    /// </summary>
    public static class ClassInfoManager
    {
        public static Helper.enCSType CSType { get; set; } = Helper.enCSType.Client;
    }
}
