namespace Beltaro.Mid_e.Client.DAL.Contracts
{
    /// <summary>
    /// Database-specific SQL keywords and type names, so shared scripts can run on SQLite or SQL
    /// Server.
    /// </summary>
    public interface IReservedWord
    {
        string AddColumn { get; }
        string AutoIncrement { get; }
        string BooleanType { get; }
        string ByteType { get; }
        string CreateTableBySelect { get; }
        string IdentityInsertOff { get; }
        string IdentityInsertOn { get; }
        string Int64Type { get; }
        string NtextType { get; }
        string NumericType { get; }
        string RenameTo { get; }
        string VarbinaryType { get; }
    }
}
