using SQLite;

namespace SQLiteMicroterminal
{
    /// <summary>
    /// The microterminal's own database: its models, terminals, parameters and errors. The point
    /// of sale's database is Beltaro.OmniPOS.DatabaseModel.
    /// </summary>
    public class DatabaseModel
    {
        public static SQLiteConnection Connection { get; set; }
    }
}
