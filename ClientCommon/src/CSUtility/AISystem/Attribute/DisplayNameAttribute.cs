namespace CSUtility.AISystem.Attribute
{
    /// <summary>
    /// The name the AI editor shows for a member.
    /// </summary>
    public class DisplayNameAttribute : System.Attribute
    {
        public string DisplayName { get; private set; }

        public DisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }
    }
}
