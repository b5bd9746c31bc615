namespace Meldara.Core.Configuration
{
    /// <summary>
    /// The application's settings (ConfigurationHandler).
    /// </summary>
    public interface IConfigurationHandler
    {
        /// <summary>
        /// The connection string of that name; null when there is none.
        /// </summary>
        string GetConnectionString(string name);
    }
}
