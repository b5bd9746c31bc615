using System;
using System.Configuration;
using System.Data.EntityClient;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Util as the rules and services hold it in a using block (TcsUsuarioRules.ResetSenha, MidContingenciaUfDS):
    /// the MID6601 model's connection and the database behind it.
    /// </summary>
    public partial class Util : IDisposable
    {
        /// <summary>
        /// The MID6601 model's connection string (CacheAccessHelper's, a configured "name=" resolved) and, in
        /// database, the database model it runs on: "Oracle" for an Oracle provider, else "SQLServer" (the
        /// callers pick their SQL by whether it is "Oracle").
        /// </summary>
        public string getConnectionStringEDM_MID6601(out string database)
        {
            string connectionString = CacheAccessHelper.GetConnectionString("MID6601");
            if (connectionString.StartsWith("name=", StringComparison.OrdinalIgnoreCase))
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionString.Substring(5)];
                if (settings != null)
                    connectionString = settings.ConnectionString;
            }
            string provider = connectionString.StartsWith("name=", StringComparison.OrdinalIgnoreCase) ? string.Empty
                : new EntityConnectionStringBuilder(connectionString).Provider ?? string.Empty;
            database = provider.IndexOf("Oracle", StringComparison.OrdinalIgnoreCase) >= 0 ? "Oracle" : "SQLServer";
            return connectionString;
        }

        public void Dispose()
        {
        }
    }
}
