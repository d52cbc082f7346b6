using CSUtility.Helper;

namespace CSUtility.AISystem.Attribute
{
    /// <summary>
    /// Offers a member to the AI editor under a path, for the given side.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class AllowMemberAttribute : System.Attribute
    {
        public string Path { get; private set; }
        public enCSType CSType { get; private set; }
        public string Description { get; private set; }

        public AllowMemberAttribute(string path, enCSType csType, string description, byte flag = 0)
        {
            Path = path;
            CSType = csType;
            Description = description;
        }
    }
}
