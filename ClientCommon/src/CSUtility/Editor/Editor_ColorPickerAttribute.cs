namespace CSUtility.Editor
{
    /// <summary>
    /// The editor edits the property with a colour picker.
    /// </summary>
    public class Editor_ColorPickerAttribute : System.Attribute
    {
    }
}
