namespace CSUtility.Editor
{
    /// <summary>
    /// Marks a method the UI editor can bind an event to.
    /// </summary>
    public class UIEditor_BindingMethodAttribute : System.Attribute
    {
    }
}
