/*
 * Stores a path, a side and a description for an enum, as given to the constructor; AllowMultiple
 * lets one enum carry several of these, each with its own path.
 */
using CSUtility.Helper;

namespace CSUtility.Event.Attribute
{
    /// <summary>
    /// Offers an enum to the event editor under a path.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Enum, AllowMultiple = true)]
    public class AllowEnumAttribute : System.Attribute
    {
        /// <summary>
        /// The private setters keep all three values fixed once the constructor has run.
        /// </summary>
        public string Path { get; private set; }
        public enCSType CSType { get; private set; }
        public string Description { get; private set; }

        public AllowEnumAttribute(string path, enCSType csType, string description, byte flag = 0)
        {
            Path = path;
            CSType = csType;
            Description = description;
        }
    }
}
