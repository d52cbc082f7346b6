namespace CSUtility.Support
{
    /// <summary>
    /// Marks a class whose properties are saved and loaded field by field.
    /// </summary>
    public class AutoSaveLoadAttribute : System.Attribute
    {
    }
}
