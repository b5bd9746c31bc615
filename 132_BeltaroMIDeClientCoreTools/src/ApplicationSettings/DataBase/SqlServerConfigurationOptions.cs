using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces;

namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase
{
    /// <summary>
    /// Carries the SQL Server host, user and password that ConfigureDataBase passes to
    /// SqlConnectionStringBuilder, with labels and length limits for input forms; ConfigureDataBase
    /// itself does not check these limits.
    /// </summary>
    public class SqlServerConfigurationOptions : IDataBaseConfigurationOptions
    {
        [Display(Name = "Data Source")]
        [DefaultValue(null)]
        [MaxLength(128, ErrorMessage = "Máximo de 128 dígitos!")]
        public string DataSource { get; set; }
        /// <summary>
        /// A plain field with no annotations, so the database name defaults to ClientDB unless it
        /// is overwritten.
        /// </summary>
        public string InitialCatalog = "ClientDB";
        [Display(Name = "User Id")]
        [DefaultValue(null)]
        [MaxLength(128, ErrorMessage = "Máximo de 128 dígitos!")]
        public string UserId { get; set; }
        [Display(Name = "Password")]
        [DefaultValue(null)]
        [MaxLength(32, ErrorMessage = "Máximo de 32 dígitos!")]
        public string Password { get; set; }
    }
}
