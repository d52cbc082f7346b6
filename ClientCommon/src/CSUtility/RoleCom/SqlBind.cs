/*
 * Marks the RoleCom properties that SQL look-ups bind to.
 */
namespace CSUtility.RoleCom
{
    public class SqlBindNameAttribute : System.Attribute
    {
    }

    public class SqlBindPlanesIdAttribute : System.Attribute
    {
    }
}
