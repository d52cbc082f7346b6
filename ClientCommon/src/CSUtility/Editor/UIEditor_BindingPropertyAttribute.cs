namespace CSUtility.Editor
{
    /// <summary>
    /// Marks a property the UI editor can bind a control to.
    /// </summary>
    public class UIEditor_BindingPropertyAttribute : System.Attribute
    {
        public string Name { get; private set; }

        public UIEditor_BindingPropertyAttribute(string name = null)
        {
            Name = name;
        }
    }
}
