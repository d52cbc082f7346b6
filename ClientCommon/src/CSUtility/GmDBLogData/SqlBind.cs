/*
 * Marks the GmDBLogData properties that SQL look-ups bind to.
 */
namespace CSUtility.GmDBLogData
{
    public class SqlBindTimeAttribute : System.Attribute
    {
    }
}
