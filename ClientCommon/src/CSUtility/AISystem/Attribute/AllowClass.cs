using CSUtility.Helper;

namespace CSUtility.AISystem.Attribute
{
    /// <summary>
    /// Offers a class to the AI editor under a path; ClassType says how it is reached.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class AllowClass : System.Attribute
    {
        public enum enClassType
        {
            Auto,
            All,
            Singleton,
            Instance,
            UIClass,
        }

        public string Path { get; private set; }
        public enCSType CSType { get; private set; }
        public string Description { get; private set; }
        public enClassType ClassType { get; private set; }

        public AllowClass(string path, enCSType csType, string description, enClassType classType = enClassType.Auto, byte flag = 0)
        {
            Path = path;
            CSType = csType;
            Description = description;
            ClassType = classType;
        }
    }
}
