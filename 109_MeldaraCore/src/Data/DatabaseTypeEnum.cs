namespace Meldara.Core.Data
{
    /// <summary>
    /// The databases the application runs on, as the DataBaseType setting names them (SQL,
    /// ORACLE, SQLITE; ConfigurationHandler.DatabaseType).
    /// </summary>
    public enum DatabaseTypeEnum
    {
        SQL,
        Oracle,
        SQLite
    }
}
