namespace CSUtility.Data
{
    /// <summary>
    /// Marks the role data property that SQL look-ups by role name bind to.
    /// </summary>
    public class SqlBindRoleNameAttribute : System.Attribute
    {
    }
}
