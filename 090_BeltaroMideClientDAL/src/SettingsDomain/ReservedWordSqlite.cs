/*
 * Supplies SQLite keywords, column types and statement templates for the ReservedWordSql slots, so
 * the same formatting code produces SQLite schema SQL.
 */
namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    class ReservedWordSqlite : ReservedWordSql
    {
        public override string AutoIncrement
        {
            get { return "AUTOINCREMENT"; }
        }

        public override string AddColumn
        {
            get { return "ADD COLUMN"; }
        }

        public override string RenameTo
        {
            // Uses the same {0} old name and {1} new name order as the SQL Server sp_rename
            // template.
            get { return "ALTER TABLE {0} RENAME TO {1};"; }
        }

        public override string ByteType
        {
            get { return "BYTE"; }
        }

        public override string Int64Type
        {
            get { return "INT64"; }
        }

        public override string CreateTableBySelect
        {
            // Builds the new table {0} from SELECT {1} FROM {2}, with {3} appended after the
            // source, using the same slots as SQL Server.
            get { return "CREATE TABLE {0} AS SELECT {1} FROM {2} {3};"; }
        }

        public override string BooleanType
        {
            get { return "BOOLEAN"; }
        }

        public override string IdentityInsertOn
        {
            // Unlike SQL Server, no identity-insert statement is given for either switch.
            get { return ""; }
        }

        public override string IdentityInsertOff
        {
            get { return ""; }
        }

        public override string NtextType
        {
            get { return "NTEXT"; }
        }

        public override string VarbinaryType
        {
            get { return "VARBINARY"; }
        }

        public override string NumericType
        {
            // Maps the numeric slot to NUMERIC, where SQL Server uses FLOAT.
            get { return "NUMERIC"; }
        }
    }
}
