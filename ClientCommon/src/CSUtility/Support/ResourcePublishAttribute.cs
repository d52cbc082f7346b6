namespace CSUtility.Support
{
    /// <summary>
    /// Names the kind of resource a property refers to, for publishing.
    /// </summary>
    public class ResourcePublishAttribute : System.Attribute
    {
        public enResourceType ResourceType { get; private set; }

        public ResourcePublishAttribute(enResourceType type)
        {
            ResourceType = type;
        }
    }
}
