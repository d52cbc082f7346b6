/*
 * Holds one row entry's name, its type text and an untyped value.
 */
namespace CSUtility
{
    public class DBRowDataClass
    {
        public string RowName = string.Empty;
        public string RowType = string.Empty;
        public object RowValue;
    }
}
