namespace CSUtility.Editor
{
    /// <summary>
    /// Offers a switch in the editor's debug options window under Name.
    /// </summary>
    public class Editor_AssistWindow_DebugOptionsAttribute : System.Attribute
    {
        public string Name { get; private set; }

        public Editor_AssistWindow_DebugOptionsAttribute(string name)
        {
            Name = name;
        }
    }
}
