namespace CSUtility.Editor
{
    /// <summary>
    /// Offers a switch in the editor's menu under Path.
    /// </summary>
    public class Editor_MenuItemAttribute : System.Attribute
    {
        public string Path { get; private set; }

        public Editor_MenuItemAttribute(string path)
        {
            Path = path;
        }
    }
}
