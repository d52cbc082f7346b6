namespace CSUtility.Support
{
    /// <summary>
    /// Marks a property that IConfigurator saves and loads; Name is the key written in the file
    /// (the property name when empty).
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public class DataValueAttribute : System.Attribute
    {
        public string Name { get; private set; }
        public bool Flag { get; private set; }

        public DataValueAttribute(string name = "", bool flag = false)
        {
            Name = name;
            Flag = flag;
        }

        public DataValueAttribute(bool flag)
            : this("", flag)
        {
        }
    }
}
