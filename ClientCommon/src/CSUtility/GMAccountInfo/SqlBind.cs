/*
 * Marks the GMAccountInfo properties that SQL look-ups bind to.
 */
namespace CSUtility.GMAccountInfo
{
    public class SqlBindCreateTimeAttribute : System.Attribute
    {
    }

    public class SqlBindGMNameAttribute : System.Attribute
    {
    }
}
