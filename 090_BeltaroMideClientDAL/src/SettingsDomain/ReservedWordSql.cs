/*
 * Declares the SQL keywords, type names and statement templates that IReservedWord requires, and
 * each database dialect fills them in through a subclass.
 */
using Beltaro.Mid_e.Client.DAL.Contracts;

namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    abstract class ReservedWordSql : IReservedWord
    {
        public abstract string AutoIncrement { get; }
        public abstract string AddColumn { get; }
        public abstract string RenameTo { get; }
        public abstract string ByteType { get; }
        public abstract string Int64Type { get; }
        public abstract string CreateTableBySelect { get; }
        public abstract string BooleanType { get; }
        /// <summary>
        /// The templates take the table name as {0} when they are formatted.
        /// </summary>
        public abstract string IdentityInsertOn { get; }
        public abstract string IdentityInsertOff { get; }
        public abstract string NtextType { get; }
        public abstract string VarbinaryType { get; }
        public abstract string NumericType { get; }
    }
}
