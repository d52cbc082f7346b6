/*
 * Marks the ChargeRecorder properties that SQL look-ups bind to.
 */
namespace CSUtility.ChargeRecorder
{
    public class SqlBindAccountIdAttribute : System.Attribute
    {
    }

    public class SqlBindTimeAttribute : System.Attribute
    {
    }

    public class SqlBindProcessTimeAttribute : System.Attribute
    {
    }
}
