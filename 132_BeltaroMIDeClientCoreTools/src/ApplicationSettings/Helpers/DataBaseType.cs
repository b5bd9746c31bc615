using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers
{
    /// <summary>
    /// Selects the provider in ConfigureDataBase, where any value other than SqLite is treated as
    /// SQL Server.
    /// </summary>
    public enum DataBaseType
    {
        [Display(Name = "SQLite")]
        SqLite = 0,
        [Display(Name = "SQL Server")]
        SqlServer = 1
    }
}
