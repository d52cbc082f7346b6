namespace CSUtility.Editor
{
    /// <summary>
    /// Names the editor template of a property; Argument is the delegate type or the template's
    /// arguments.
    /// </summary>
    public class Editor_PropertyGridDataTemplateAttribute : System.Attribute
    {
        public string DataTemplateType { get; private set; }
        public object Argument { get; private set; }

        public Editor_PropertyGridDataTemplateAttribute(string dataTemplateType, object argument = null)
        {
            DataTemplateType = dataTemplateType;
            Argument = argument;
        }
    }
}
