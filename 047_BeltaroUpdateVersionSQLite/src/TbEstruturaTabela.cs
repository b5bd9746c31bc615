/*
 * Describes a single column of a table, pairing its name and SQL type with its nullability,
 * default and primary-key flags.
 */
using System;
using System.Data.SQLite;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbEstruturaTabela
    {
        public String TableName { get; set; }
        public String Name { get; set; }
        public String Type { get; set; }
        public Boolean NotNull { get; set; }
        public String Dflt_Value { get; set; }
        public Boolean Pk { get; set; }
    }
}
