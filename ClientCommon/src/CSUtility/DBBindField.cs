/*
 * Binds a field to a named database column, with a primary-key flag and a length that defaults to
 * 50.
 */
using System;

namespace CSUtility
{
    public class DBBindField : Attribute
    {
        public string Field;
        public bool Primary;
        public ushort Length;
        public DBBindField(string fld, bool primary = false, ushort length = 50)
        {
            Field = fld;
            Primary = primary;
            Length = length;
        }
    }
}
