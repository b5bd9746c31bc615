/*
 * Names the settings folder and files, and the Entity Framework Core provider names that the
 * settings code writes and compares.
 */
namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers
{
    public static class Constants
    {
        public const string AppSettingsPath = "Settings";
        /// <summary>
        /// DataBaseOptions compares this case-insensitively when deciding whether to rewrite a
        /// SQLite path.
        /// </summary>
        public const string EntityFrameworkCoreSqliteProvider = "Microsoft.EntityFrameworkCore.Sqlite";
        public const string EntityFrameworkSQLServerProvider = "Microsoft.EntityFrameworkCore.SqlServer";
        public const string AppSettingsFileName = "appsettings.json";
        public const string AppSettingsDataBaseFileName = "appsettings.db.json";
    }
}
