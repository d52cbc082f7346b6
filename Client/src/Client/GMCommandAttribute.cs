namespace Client
{
    /// <summary>
    /// Marks a GM command method: its command name and the text shown for it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public class GMCommandAttribute : System.Attribute
    {
        public string Name;
        public string Description;
        public GMCommandAttribute(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }
}
