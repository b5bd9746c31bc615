/*
 * Keeps application settings in static state, reading and writing two JSON files in a Settings
 * folder beside the executable. Load must run first: it stores the IConfiguration and the file
 * names that ConfigureEnvironment and ConfigureDataBase write to. GetCurrentAppSettings and
 * GetCurrentDataBaseAppSettings instead read the fixed names in Constants and replace the public
 * option objects. The writers use Newtonsoft.Json to edit a file in place, keeping keys they do
 * not set. A write does not refresh the static properties, so a read call is needed afterwards to
 * see new values.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.Json;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Communication;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Login;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings
{
    public static class ConfigurationAppSettings
    {
        /// <summary>
        /// Set only by Load; ConfigureDataBase dereferences it, so calling that method before Load
        /// throws NullReferenceException.
        /// </summary>
        private static IConfiguration _configuration { get; set; }
         /// <summary>
         /// File names used only by the write methods; if they differ from the Constants names the
         /// readers use, a write is never seen by the next read.
         /// </summary>
         private static string _appSettingsName { get; set; }
        private static string _appSettingsDataBaseName { get; set; }
        /// <summary>
        /// Filled by GetCurrentAppSettings from the file's Environment key; ConfigureEnvironment
        /// changes the file but not this property.
        /// </summary>
        public static string Environment { get; set; }
        /// <summary>
        /// Stays null until GetCurrentDataBaseAppSettings finds the database settings file; when
        /// the file is missing, any earlier value is kept.
        /// </summary>
        public static DataBaseOptions DataBaseOptions { get; set; }
        public static CommunicationOptions CommunicationOptions { get; set; }
        public static LoginOptions LoginOptions { get; set; }

        public static void Load(IConfiguration configuration, string appSettingsFileName, string appSettingsDataBaseFileName)
        {
            _configuration = configuration;
            _appSettingsName = appSettingsFileName;
            _appSettingsDataBaseName = appSettingsDataBaseFileName;
        }

        /// <summary>
        /// A missing key makes GetProperty throw KeyNotFoundException, and a non-string value makes
        /// GetString throw InvalidOperationException, while a JSON null yields a null string. All
        /// values are read before any property is assigned, so a failure leaves the previous
        /// options in place.
        /// </summary>
        public static void GetCurrentAppSettings()
        {
            try
            {
                var jsonString = File.ReadAllText(PathExtensions.PathCombineOSPlatform(AppContext.BaseDirectory , "Settings" , Constants.AppSettingsFileName));
                var appSettings = JsonDocument.Parse(jsonString).RootElement;

                var environment = appSettings.GetProperty("Environment").GetString();
                var applicationId = appSettings.GetProperty("CommunicationOptions").GetProperty("ApplicationId").GetString();
                var urlHomologation = appSettings.GetProperty("CommunicationOptions").GetProperty("UrlHomologation").GetString();
                var urlProduction = appSettings.GetProperty("CommunicationOptions").GetProperty("UrlProduction").GetString();
                var urlProductionAux = appSettings.GetProperty("CommunicationOptions").GetProperty("UrlProductionAux").GetString();
                var identitySchemeName = appSettings.GetProperty("LoginOptions").GetProperty("IdentitySchemeName").GetString();
                // Needs a JSON number that fits an int; a quoted "30" throws instead of
                // converting.
                var timeoutLoginInMinutes = appSettings.GetProperty("LoginOptions").GetProperty("TimeoutLoginInMinutes").GetInt32();

                Environment = environment;
                // New objects replace the old ones rather than being updated, so references taken
                // earlier keep the old values.
                CommunicationOptions = new CommunicationOptions();
                CommunicationOptions.ApplicationId = applicationId;
                CommunicationOptions.UrlHomologation = urlHomologation;
                CommunicationOptions.UrlProduction = urlProduction;
                CommunicationOptions.UrlProductionAux = urlProductionAux;
                LoginOptions = new LoginOptions();
                LoginOptions.IdentitySchemeName = identitySchemeName;
                LoginOptions.TimeoutLoginInMinutes = timeoutLoginInMinutes;

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Unlike GetCurrentAppSettings, a missing file is not an error here: the method returns
        /// without changing anything.
        /// </summary>
        public static void GetCurrentDataBaseAppSettings()
        {
            try
            {
                var dataBaseAppSettingsPath = PathExtensions.PathCombineOSPlatform(AppContext.BaseDirectory, "Settings", Constants.AppSettingsDataBaseFileName);

                if (File.Exists(dataBaseAppSettingsPath))
                {
                    var jsonString = File.ReadAllText(dataBaseAppSettingsPath);
                    var appSettings = JsonDocument.Parse(jsonString).RootElement;

                    var providerName = appSettings.GetProperty("ProviderName").GetString();
                    var connectionString = appSettings.GetProperty("ConnectionString").GetString();

                    DataBaseOptions = new DataBaseOptions();
                    // ProviderName has to be assigned first, because the ConnectionString setter
                    // checks it to decide whether to rewrite a relative SQLite path.
                    DataBaseOptions.ProviderName = providerName;
                    DataBaseOptions.ConnectionString = connectionString;
                }

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive values Homologacao and Producao are accepted; anything
        /// else, null included, throws InvalidOperationException before the file is touched.
        /// </summary>
        public static void ConfigureEnvironment(string environment)
        {
            var environments = new List<string>() { "Homologacao", "Producao" };

            if (environments.Any(x => x == environment))
            {
                WriteEnvironmentAppSettingsFile(environment);
            }
            else
            {
                throw new InvalidOperationException("O ambiente escolhido não é válido");
            }
        }

        /// <summary>
        /// The options object must match the type: SqLite needs SqLiteConfigurationOptions, and
        /// every other value is treated as SQL Server and needs SqlServerConfigurationOptions; a
        /// mismatch throws InvalidCastException.
        /// </summary>
        public static void ConfigureDataBase(DataBaseType dataBaseType, IDataBaseConfigurationOptions dataBaseConfigurationOptions)
        {
            var dataBaseProvider = _configuration.GetSection("DataBaseOptions").Get<DataBaseOptions>();

            var providerName = string.Empty;
            var connectionString = string.Empty;

            if (dataBaseType == DataBaseType.SqLite)
            {
                providerName = Constants.EntityFrameworkCoreSqliteProvider;
                var sqLiteConfiguration = (SqLiteConfigurationOptions)dataBaseConfigurationOptions;
                // The relative path is written as-is; it becomes absolute only when read back
                // through DataBaseOptions.
                connectionString = sqLiteConfiguration.ConnectionString;
            }
            else
            {
                providerName = Constants.EntityFrameworkSQLServerProvider;
                SqlServerConfigurationOptions sqlServerConfiguration = (SqlServerConfigurationOptions)dataBaseConfigurationOptions;
                // The builder turns the separate values into one connection string; with
                // IntegratedSecurity false, SQL Server login uses the given user ID and password.
                connectionString = new SqlConnectionStringBuilder()
                {
                    DataSource = sqlServerConfiguration.DataSource,
                    InitialCatalog = sqlServerConfiguration.InitialCatalog,
                    UserID = sqlServerConfiguration.UserId,
                    Password = sqlServerConfiguration.Password,
                    IntegratedSecurity = false
                }.ConnectionString;
            }

            WriteDbProviderAppSettingsFile(providerName, connectionString);
        }

        /// <summary>
        /// Rewrites the whole file with indented formatting. A missing file makes ReadAllText throw
        /// FileNotFoundException, and the indexer assumes the JSON root is an object.
        /// </summary>
        private static void WriteEnvironmentAppSettingsFile(string environment)
        {
            var filePath = PathExtensions.PathCombineOSPlatform(AppContext.BaseDirectory, "Settings", _appSettingsName);
            var fileContents = File.ReadAllText(filePath);
            dynamic jsonEnvironment = JsonConvert.DeserializeObject(fileContents);
            jsonEnvironment["Environment"] = environment;
            var output = JsonConvert.SerializeObject(jsonEnvironment, Formatting.Indented);
            File.WriteAllText(filePath, output);
        }
        
        /// <summary>
        /// When the file does not exist, it is created with just these two keys; otherwise only
        /// these two keys are overwritten and any others are kept.
        /// </summary>
        private static void WriteDbProviderAppSettingsFile(string provider, string connectionString)
        {
            var filePath = PathExtensions.PathCombineOSPlatform(AppContext.BaseDirectory, "Settings", _appSettingsDataBaseName);
            var output = string.Empty;

            if (!File.Exists(filePath))
            {
                JObject providerObject = new JObject();
                providerObject.Add("ProviderName", provider);
                providerObject.Add("ConnectionString", connectionString);
                output = JsonConvert.SerializeObject(providerObject, Formatting.Indented);
            }
            else
            {
                var fileContents = File.ReadAllText(filePath);
                dynamic jsonProvider = JsonConvert.DeserializeObject(fileContents);
                jsonProvider["ProviderName"] = provider;
                jsonProvider["ConnectionString"] = connectionString;
                output = JsonConvert.SerializeObject(jsonProvider, Formatting.Indented);
            }
            
            File.WriteAllText(filePath, output);
        }
    }
}
