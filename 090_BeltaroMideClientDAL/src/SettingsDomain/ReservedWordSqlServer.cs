/*
 * Supplies SQL Server keywords, column types and statement templates for the ReservedWordSql
 * slots, for use wherever the DAL builds schema SQL.
 */
namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    class ReservedWordSqlServer : ReservedWordSql
    {
        public override string AutoIncrement
        {
            get { return "IDENTITY"; }
        }

        public override string AddColumn
        {
            get { return "ADD"; }
        }

        public override string RenameTo
        {
            // {0} is the current name and {1} is the new name, the same order as the Sqlite
            // template, so callers format both alike.
            get { return "exec sp_rename '{0}', '{1}'"; }
        }

        public override string ByteType
        {
            get { return "TINYINT"; }
        }

        public override string Int64Type
        {
            get { return "BIGINT"; }
        }

        public override string CreateTableBySelect
        {
            // {0} is the new table, {1} the column list, {2} the source table and {3} any text
            // that follows the source.
            get { return "SELECT {1} INTO {0} FROM {2} {3};"; }
        }

        public override string BooleanType
        {
            get { return "BIT"; }
        }

        public override string IdentityInsertOn
        {
            // Lets explicit values go into an IDENTITY column of table {0} until the Off statement
            // runs.
            get { return "SET IDENTITY_INSERT {0} ON;"; }
        }

        public override string IdentityInsertOff
        {
            get { return "SET IDENTITY_INSERT {0} OFF;"; }
        }

        public override string NtextType
        {
            // MAX gives unbounded length to the text and binary types.
            get { return "NVARCHAR(MAX)"; }
        }

        public override string VarbinaryType
        {
            get { return "VARBINARY(MAX)"; }
        }

        public override string NumericType
        {
            get { return "FLOAT"; }
        }
    }
}
