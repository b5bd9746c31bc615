/*
 * Supplies engine-specific SQL keywords and statement templates through IReservedWord, with one
 * subclass for SQLite and one for SQL Server. The templates use composite-format placeholders. In
 * CreateTableBySelect, {0} is the new table, {1} the column list, {2} the source table and {3} a
 * trailing clause. RenameTo takes the old name and then the new one.
 */
using Beltaro.MIDe.Client.Core.DAL.Contracts;

namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    abstract class ReservedWordSql : IReservedWord
    {
        protected ReservedWordSql() { }
        public abstract string AddColumn { get; }
        public abstract string AutoIncrement { get; }
        public abstract string BooleanType { get; }
        public abstract string ByteType { get; }
        public abstract string CreateTableBySelect { get; }
        public abstract string IdentityInsertOff { get; }
        public abstract string IdentityInsertOn { get; }
        public abstract string Int64Type { get; }
        public abstract string NtextType { get; }
        public abstract string NumericType { get; }
        public abstract string RenameTo { get; }
        public abstract string VarbinaryType { get; }
    }

    class ReservedWordSqlite : ReservedWordSql
    {
        public ReservedWordSqlite() { }
        public override string AddColumn => "ADD COLUMN";
        public override string AutoIncrement => "AUTOINCREMENT";
        public override string BooleanType => "BOOLEAN";
        public override string ByteType => "BYTE";
        /// <summary>
        /// With {0}=T2, {1}=a,b, {2}=T1 and {3} empty, this gives CREATE TABLE T2 AS SELECT a,b
        /// FROM T1 ;.
        /// </summary>
        public override string CreateTableBySelect => "CREATE TABLE {0} AS SELECT {1} FROM {2} {3};";
        /// <summary>
        /// The identity-insert pair is empty for SQLite, so code that emits it produces no
        /// statement for this engine.
        /// </summary>
        public override string IdentityInsertOff => "";
        public override string IdentityInsertOn => "";
        public override string Int64Type => "INT64";
        public override string NtextType => "NTEXT";
        public override string NumericType => "NUMERIC";
        public override string RenameTo => "ALTER TABLE {0} RENAME TO {1};";
        public override string VarbinaryType => "VARBINARY";
    }

    class ReservedWordSqlServer : ReservedWordSql
    {
        public ReservedWordSqlServer() { }
        public override string AddColumn => "ADD";
        public override string AutoIncrement => "IDENTITY";
        public override string BooleanType => "BIT";
        public override string ByteType => "TINYINT";
        /// <summary>
        /// Takes the same four arguments in SELECT ... INTO order, so the same values give SELECT
        /// a,b INTO T2 FROM T1 ;.
        /// </summary>
        public override string CreateTableBySelect => "SELECT {1} INTO {0} FROM {2} {3};";
        public override string IdentityInsertOff => "SET IDENTITY_INSERT {0} OFF;";
        /// <summary>
        /// {0} is the table name. These statements bracket explicit inserts into an IDENTITY
        /// column.
        /// </summary>
        public override string IdentityInsertOn => "SET IDENTITY_INSERT {0} ON;";
        public override string Int64Type => "BIGINT";
        public override string NtextType => "NVARCHAR(MAX)";
        public override string NumericType => "FLOAT";
        /// <summary>
        /// sp_rename receives both names as quoted strings, and unlike the SQLite template this one
        /// has no trailing semicolon.
        /// </summary>
        public override string RenameTo => "exec sp_rename '{0}', '{1}'";
        public override string VarbinaryType => "VARBINARY(MAX)";
    }
}
