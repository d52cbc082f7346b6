using CSUtility.Helper;

namespace CSUtility.Event.Attribute
{
    /// <summary>
    /// Offers a member to the event editor under a path, for the given side.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AllowMemberAttribute : System.Attribute
    {
        public string Path { get; private set; }
        public enCSType CSType { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// The flag byte or the enParameter the editor passes.
        /// </summary>
        public object Parameter { get; private set; }

        public AllowMemberAttribute(string path, enCSType csType, string description, object parameter = null)
        {
            Path = path;
            CSType = csType;
            Description = description;
            Parameter = parameter;
        }
    }
}
