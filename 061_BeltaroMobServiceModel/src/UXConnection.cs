/*
 * Holds a process-wide connection string to a local SQLite database file; as a public static field
 * that is not readonly, any code can replace it.
 */
using System;

namespace Beltaro.MobService.Model
{
    public static class UXConnection
    {
        public static String connectionString = "Data Source=C:\\Beltaro OmniPOS\\Database\\Database.sqlite;";
    }
}
