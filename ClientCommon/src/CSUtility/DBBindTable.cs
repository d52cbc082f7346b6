/*
 * Binds a class to a named table in the database that EDBType selects.
 */
using System;

namespace CSUtility
{
    public class DBBindTable : Attribute
    {
        public string Table;
        public EDBType DB;
        public DBBindTable(string tab ,EDBType db)
        {
            Table = tab;
            DB = db;
        }
    }
}
