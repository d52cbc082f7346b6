namespace CSUtility.Support
{
    /// <summary>
    /// Marks a property that Copyable.CopyFrom leaves alone.
    /// </summary>
    public class DoNotCopyAttribute : System.Attribute
    {
    }
}
