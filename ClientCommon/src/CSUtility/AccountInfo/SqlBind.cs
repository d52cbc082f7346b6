/*
 * Marks the AccountInfo properties that SQL look-ups bind to.
 */
namespace CSUtility.AccountInfo
{
    public class SqlBindUserNameAttribute : System.Attribute
    {
    }

    public class SqlBindCreateTimeAttribute : System.Attribute
    {
    }

    public class SqlBindAccountEnterLineTimeAttribute : System.Attribute
    {
    }
}
