/*
 * Builds a SQLite connection string for Database\ClientDB.sqlite under a caller-given folder, or
 * the running assembly's folder when none is given, and exposes the matching provider name.
 */
using System;
using System.Configuration;
using System.Management;

namespace Beltaro.Mid_e.Client.DAL
{
    public class Connection
    {
        public static string GetConnectionString(string path = null)
        {
            var connectionString = GetConnection(path).ConnectionString;

            return connectionString;
        }

        public static string GetProvider()
        {
            return "Devart.Data.SQLite";
        }

        private static ConnectionStringSettings GetConnection(string path)
        {
            // With no path, the database is looked up beside the executing assembly.
            if (path == null)
            {
                path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
            // The leading backslash joins onto path, so "C:\App" gives "Data
            // Source=C:\App\Database\ClientDB.sqlite;Version=3".
            string dbPath = @"\Database\ClientDB.sqlite";
            // Settings are built in memory on each call, not read from a configuration file.
            var settings = new ConnectionStringSettings
            {
                Name = "ClientDBEntities",
                ProviderName = "Devart.Data.SQLite",
                ConnectionString = "Data Source=" + path + dbPath + ";Version=3",
            };
            return settings;
        }
    }
}
