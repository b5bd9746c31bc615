/*
 * Carries database connection settings: SQL Server source, catalog and credentials, the database
 * type, and a nested LoginModel. It is a plain data holder with no validation.
 */
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;

namespace Beltaro.MIDe.Client.Core.Models
{
    public class DataBaseModel
    {
        public string DataSourceSQLServer { get; set; }
        public DataBaseType DBType { get; set; }
        public string InitialCatalogSQLServer { get; set; }
        public LoginModel LoginModelDB { get; set; }
        public string PasswordSQLServer { get; set; }
        public string UserIdSQLServer { get; set; }
    }
}
