namespace CSUtility.Event.Attribute
{
    /// <summary>
    /// How the editor passes a member's parameters.
    /// </summary>
    public enum enParameter
    {
        None,
    }
}
