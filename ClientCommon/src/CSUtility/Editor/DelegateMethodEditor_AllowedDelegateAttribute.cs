namespace CSUtility.Editor
{
    /// <summary>
    /// Offers a delegate type to the method editor under a category.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Delegate)]
    public class DelegateMethodEditor_AllowedDelegateAttribute : System.Attribute
    {
        public string Category { get; private set; }

        public DelegateMethodEditor_AllowedDelegateAttribute(string category)
        {
            Category = category;
        }
    }
}
