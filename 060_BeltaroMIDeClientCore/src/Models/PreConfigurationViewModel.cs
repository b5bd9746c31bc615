/*
 * Holds the pre-configuration form: the main issuer CNPJ, the chosen database type and the
 * settings for each database. It can also prefill these from the current database options.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using Beltaro.MIDe.Client.Core.Helpers.Validators;
using Microsoft.Data.SqlClient;

namespace Beltaro.MIDe.Client.Core.Models
{
    public class PreConfigurationViewModel
    {
        public PreConfigurationViewModel()
        {
            SqLiteConfigurationOptions = new SqLiteConfigurationOptions();
            SqlServerConfigurationOptions = new SqlServerConfigurationOptions();
        }

        /// <summary>
        /// Fourteen characters allow only the bare digits; a masked CNPJ with dots, slash and dash
        /// is 18 characters and fails MaxLength.
        /// </summary>
        [Display(Name = "CNPJ")]
        [CNPJ(ErrorMessage = "CNPJ inválido!")]
        [MaxLength(14, ErrorMessage = "Máximo de 14 dígitos!")]
        public string EmissorPrincipalCNPJ { get; set; }
        public DataBaseType DBType { get; set; }
        public SqLiteConfigurationOptions SqLiteConfigurationOptions { get; set; }
        public SqlServerConfigurationOptions SqlServerConfigurationOptions { get; set; }

        public void SetCurrentDbAppSettings(DataBaseOptions dataBaseOptions)
        {
            // Only the exact SQL Server EF Core provider name selects SQL Server; any other name,
            // null included, is treated as SQLite.
            if (dataBaseOptions.ProviderName == "Microsoft.EntityFrameworkCore.SqlServer")
            {
                this.DBType = DataBaseType.SqlServer;
                // The stored connection string is parsed into its parts; a malformed string makes
                // the builder throw.
                var conn = new SqlConnectionStringBuilder(dataBaseOptions.ConnectionString);

                this.SqlServerConfigurationOptions.DataSource = conn.DataSource;
                this.SqlServerConfigurationOptions.InitialCatalog = conn.InitialCatalog;
                this.SqlServerConfigurationOptions.UserId = conn.UserID;
                this.SqlServerConfigurationOptions.Password = conn.Password;
            }
            else
            {
                this.DBType = DataBaseType.SqLite;
                // The SQL Server fields are reset to blank. In neither branch are the SQLite
                // options filled from dataBaseOptions.
                this.SqlServerConfigurationOptions = new SqlServerConfigurationOptions();
            }
        }
    }
}
