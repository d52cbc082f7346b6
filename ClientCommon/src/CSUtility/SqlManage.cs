/*
 * Maps SQL column type names to packet writes, packet reads and CLR types through three parallel
 * switches, each matching on the lowercased name. Writer and reader must be called with the same
 * type names in the same order, because the type name alone decides which Write or Read overload
 * runs. Type names that fall into a no-op case write nothing and read nothing, leaving value null,
 * so the fields after them still line up. Callers use the shared instance from Instance; the class
 * keeps no state.
 */
using System;
using RPC;
using CSUtility.Support;

namespace CSUtility
{
    public class SqlManage
    {
        /// <summary>
        /// Created once, when the class is first used; since the class holds no fields, one
        /// instance serves all callers.
        /// </summary>
        static SqlManage mInstance = new SqlManage();
        public static SqlManage Instance
        {
            get { return mInstance; }
        }

        public void RPCWriteDataWithSqlType(RPC.PackageWriter pkg, string sqlType, object value)
        {
            // Lowercasing makes "INT" and "Int" reach the "int" case; a null sqlType throws
            // NullReferenceException here.
            var name = sqlType.ToLower();
            switch(name)
            {
                case "bit":
                    {
                        // Convert accepts convertible values, so the string "true" and the number
                        // 1 both write true, while a value that cannot convert throws.
                        pkg.Write(Convert.ToBoolean(value));
                        break;
                    }
                case "tinyint":
                    {
                        // Values outside 0..255 throw OverflowException, for example 300 for a
                        // tinyint column; a null value converts to 0.
                        pkg.Write(Convert.ToByte(value));
                        break;
                    }
                case "smallint":
                    {
                        pkg.Write(Convert.ToInt16(value));
                        break;
                    }
                case "int":
                    {
                        // The string "42" parses to 42 and "4.2" throws FormatException, while the
                        // double 4.5 rounds to the even number 4.
                        pkg.Write(Convert.ToInt32(value));
                        break;
                    }
                case "bigint":
                    {
                        pkg.Write(Convert.ToInt64(value));
                        break;
                    }
                case "smallmoney":
                case "money":
                case "numeric":
                case "decimal":
                    {
                        // not supported
                        break;
                    }
                case "float":
                    {
                        // SQL float is written as an 8-byte double, while real below becomes a
                        // 4-byte single.
                        pkg.Write(Convert.ToDouble(value));
                        break;
                    }
                case "real":
                    {
                        pkg.Write(Convert.ToSingle(value));
                        break;
                    }
                case "smalldatetime":
                case "datetime":
                case "timestamp":
                    {
                        // All three date types, timestamp included, are written as DateTime here.
                        pkg.Write(Convert.ToDateTime(value));
                        break;
                    }
                case "char":
                case "text":
                case "varchar":
                case "nchar":
                case "ntext":
                case "nvarchar":
                    {
                        // Any value is turned into its text, so numbers or dates still write;
                        // their formatting follows the current culture.
                        pkg.Write(Convert.ToString(value));
                        break;
                    }
                case "binary":
                case "varbinary":
                case "image":
                    {
                        // This is a direct cast, so a value that is not a byte array throws
                        // InvalidCastException instead of being converted.
                        pkg.Write((byte[])value);
                        break;
                    }
                case "uniqueidentifier":
                    {
                        // Unboxing a null value throws NullReferenceException, and any value other
                        // than a boxed Guid throws InvalidCastException.
                        pkg.Write((Guid)value);
                        break;
                    }
                case "Variant":
                    {
                        // not supported
                        break;
                    }
                default:
                    {
                        // not supported
                        break;
                    }
            }
        }
        public void RPCReadDataWithSqlType(RPC.PackageProxy dr, string sqlType, out object value)
        {
            // Starts as null, so skipped type names return null without reading any packet data.
            value = null;
            var name = sqlType.ToLower();
            switch(name)
            {
                case "bit":
                    {
                        bool result;
                        // The static type of the local picks which Read overload runs, and it must
                        // match the type the writer's case used for the same name.
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "tinyint":
                    {
                        byte result;
                        dr.Read(out result);
                        // The value is boxed as a byte, so casting it straight to int throws
                        // InvalidCastException; unbox to byte first.
                        value = result;
                        break;
                    }
                case "smallint":
                    {
                        Int16 result;
                        dr.Read(out result);
                        // Boxed as Int16, so a caller reading a smallint column must unbox to
                        // short.
                        value = result;
                        break;
                    }
                case "int":
                    {
                        Int32 result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "bigint":
                    {
                        Int64 result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "smallmoney":
                case "money":
                case "numeric":
                case "decimal":
                    {
                        // not supported
                        break;
                    }
                case "float":
                    {
                        double result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "real":
                    {
                        Single result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "smalldatetime":
                case "datetime":
                case "timestamp":
                    {
                        DateTime result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "char":
                case "text":
                case "varchar":
                case "nchar":
                case "ntext":
                case "nvarchar":
                    {
                        String result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "binary":
                case "varbinary":
                case "image":
                    {
                        byte[] result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "uniqueidentifier":
                    {
                        Guid result;
                        dr.Read(out result);
                        value = result;
                        break;
                    }
                case "Variant":
                    {
                        // not supported
                        break;
                    }
                default:
                    {
                        // not supported
                        break;
                    }
            }
        }

        public Type ChangeToCSharpType(string sqlType)
         {
             // Stays null for names that are not listed, and callers must check for that.
             Type type = null;
             // Uses the same lowercasing as the packet methods, so matching ignores case; a null
             // name throws.
             switch (sqlType.ToLower())
             {
                 case "bit":
                     {
                         type = typeof(bool);
                         break;
                     }
                 case "tinyint":
                     {
                         type = typeof(byte);
                         break;
                     }
                 case "smallint":
                     {
                         type = typeof(Int16);
                         break;
                     }
                 case "int":
                     {
                         type = typeof(Int32);
                         break;
                     }
                 case "bigint":
                     {
                         type = typeof(Int64);
                         break;
                     }
                 case "smallmoney":
                 case "money":
                 case "numeric":
                 case "decimal":
                     {
                         // Unlike the two packet methods, this maps the money and numeric family
                         // to decimal.
                         type = typeof(decimal);
                         break;
                     }
                 case "float":
                     {
                         type = typeof(double);
                         break;
                     }
                 case "real":
                     {
                         type = typeof(Single);
                         break;
                     }
                 case "smalldatetime":
                 case "datetime":
                 case "timestamp":
                     {
                         type = typeof(DateTime);
                         break;
                     }
                 case "char":
                 case "text":
                 case "varchar":
                 case "nchar":
                 case "ntext":
                 case "nvarchar":
                     {
                         type = typeof(string);
                         break;
                     }
                 case "binary":
                 case "varbinary":
                 case "image":
                     {
                         // binary, varbinary and image share byte[], the same type the reader
                         // returns for them.
                         type = typeof(byte[]);
                         break;
                     }
                 case "uniqueidentifier":
                     {
                         type = typeof(Guid);
                         break;
                     }
                 case "variant":
                     {
                         type = typeof(object);
                         break;
                     }
             }
             return type;
         }


    }
}
