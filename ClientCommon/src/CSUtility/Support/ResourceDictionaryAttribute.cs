namespace CSUtility.Support
{
    /// <summary>
    /// Names the resource types a ResourceDictionaryManager keeps; they name its .dic file.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ResourceDictionaryAttribute : System.Attribute
    {
        public string[] ResourceTypes { get; private set; }

        public ResourceDictionaryAttribute(params string[] resourceTypes)
        {
            ResourceTypes = resourceTypes;
        }
    }
}
