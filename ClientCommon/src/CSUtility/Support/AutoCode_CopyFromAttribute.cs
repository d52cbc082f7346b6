namespace CSUtility.Support
{
    /// <summary>
    /// Marks a class or property that CopyFrom copies.
    /// </summary>
    public class AutoCode_CopyFromAttribute : System.Attribute
    {
    }
}
