/*
 * Holds the database provider and connection string, and for SQLite turns a path relative to the
 * current folder into one under the app's working directory.
 */
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase
{
    public class DataBaseOptions
    {
        private string _connectionString;

        public string ProviderName { get; set; }
        public string ConnectionString 
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = NormalizeConnectionStringPath(value);
            }
        }

        /// <summary>
        /// Runs on every set, using whatever ProviderName holds at that moment; provider matching
        /// ignores case, but the prefix match is ordinal and case-sensitive, and null passes
        /// through unchanged.
        /// </summary>
        private string NormalizeConnectionStringPath(string connectionString)
        {
            if (string.Equals(ProviderName, Helpers.Constants.EntityFrameworkCoreSqliteProvider, System.StringComparison.InvariantCultureIgnoreCase))
            {
                if (connectionString != null && (connectionString.StartsWith("DataSource=.", System.StringComparison.Ordinal) || connectionString.StartsWith("DataSource =.", System.StringComparison.Ordinal)))
                {
                    // For "DataSource =.\DataBase\ClientDB.sqlite", IndexOf('=') finds the equals
                    // sign and +2 skips it and the dot, leaving "\DataBase\ClientDB.sqlite".
                    var connectionStringSearch = connectionString.Substring(connectionString.IndexOf('=') + 2);

                    var path = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectory, connectionStringSearch);

                    connectionString = $"DataSource={path}";
                }
            }

            return connectionString;
        }
    }
}
