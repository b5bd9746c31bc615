namespace Meldara.Core.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Configuration;
    using Meldara.Core.Data;

    public class ConfigurationHandler : IConfigurationHandler
    {
        /// <summary>
        /// Tipo de banco de dados que a aplicação está utilizando. Seta no Web.Config a chave DataBaseType.
        /// </summary>
        public static DatabaseTypeEnum DatabaseType
        {
            get
            {
                // Only SQL, ORACLE and SQLITE are accepted, after trimming and upper-casing, so "
                // Oracle " also matches. If the DataBaseType key is absent, Trim on null throws
                // NullReferenceException, not the exception below.
                switch (string.Intern(ConfigurationManager.AppSettings["DataBaseType"].Trim().ToUpper()))
                {
                    case "SQL":
                        return DatabaseTypeEnum.SQL;
                    case "ORACLE":
                        return DatabaseTypeEnum.Oracle;
                    case "SQLITE":
                        return DatabaseTypeEnum.SQLite;
                }

                throw new ConfigurationErrorsException("O banco de dados informado não é suportado.");
            }
        }

        /// <summary>
        /// Retorna um boleano de uma chave do Web.config.
        /// </summary>
        /// <param name="key">Chave a ser buscada no appSettings do Web.Config.</param>
        /// <returns>Valor booleano da chave passada.</returns>
        public bool GetAppSettingBoolean(string key)
        {
            try
            {
                // bool.Parse ignores case and surrounding spaces. A missing key or any other text
                // yields false.
                return bool.Parse(ConfigurationManager.AppSettings[key]);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica se a aplicação tem o banco de dados configurado.
        /// </summary>
        /// <returns>Boleano indicando se a aplicação tem o banco Configurado.</returns>
        public bool HasDatabaseConfigured()
        {
            try
            {
                return bool.Parse(ConfigurationManager.AppSettings["DatabaseConfigured"]);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Retorna uma string de uma chave do Web.config.
        /// </summary>
        /// <param name="key">Chave a ser buscada no appSettings do Web.Config.</param>
        /// <returns>Valor string da chave passada.</returns>
        public string GetAppSettingString(string key)
        {
            try
            {
                return ConfigurationManager.AppSettings[key];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Retorna a lista de bancos de dados da connection string.
        /// </summary>
        /// <returns>Lista com os bancos de dados da connection string.</returns>
        public IEnumerable<string> GetListOfDatabasesFromConnectionString()
        {
            // Inherited entries, such as those from machine.config, are included in this list too.
            return ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().Select(connection => connection.Name).AsEnumerable();
        }

        /// <summary>
        /// Retorna a Connection String do Web.Config.
        /// </summary>
        /// <param name="name">Nome da connection string</param>
        /// <returns>Connection string do Web.Config</returns>
        string IConfigurationHandler.GetConnectionString(string name)
        {
            // This delegates to the static method, so static callers and interface callers share
            // one lookup.
            return GetConnectionString(name);
        }

        public static string GetConnectionString(string name)
        {
            try
            {
                // An unknown name makes the indexer return null, so the caught exception turns it
                // into a null result.
                return ConfigurationManager.ConnectionStrings[name].ConnectionString;
            }
            catch
            {
                return null;
            }
        }

        public string GenerateSqlServerConnectionString(string server, string database, string user, string password)
        {
            // Values are inserted verbatim, so a value containing ';' or '=' changes the meaning
            // of the resulting string.
            return string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User Id={2};Password={3}", server, database, user, password);
        }

        public string GenerateOracleConnectionString(string service, string schema, string password)
        {
            return string.Format("Data Source={0};Persist Security Info=False;User ID={1};Password={2}", service, schema, password);
        }


        public void UpdateDatabaseConfigurationWebConfig(DatabaseTypeEnum databaseType, string connectionString)
        {
            var configuration = WebConfigurationManager.OpenWebConfiguration("~");

            var connectionStrings = (ConnectionStringsSection)configuration.GetSection("connectionStrings");
            // The "default" connection string must already exist in Web.config. A missing entry
            // makes the indexer return null, and this line then throws.
            connectionStrings.ConnectionStrings["default"].ConnectionString = connectionString;

            var appSettings = (AppSettingsSection)configuration.GetSection("appSettings");
            // The DatabaseConfigured and DatabaseType keys must already be present in appSettings,
            // or this line and the next throw.
            appSettings.Settings["DatabaseConfigured"].Value = "true";
            // ToString writes "SQL", "Oracle" or "SQLite". The DatabaseType getter upper-cases the
            // value, so each of these reads back as the same enum value.
            appSettings.Settings["DatabaseType"].Value = databaseType.ToString();

            // Saving rewrites Web.config, and ASP.NET restarts the application when that file
            // changes.
            configuration.Save();
        }
    }
}
