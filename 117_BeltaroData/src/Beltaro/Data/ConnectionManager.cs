using System.Configuration;

namespace Beltaro.Data
{
    /// <summary>
    /// Connection strings of the configuration file by name (the "name=X" entries that
    /// CacheAccessHelper hands back for providers that cannot resolve such a name themselves).
    /// </summary>
    public static class ConnectionManager
    {
        public static string GetConnectionString(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            return settings == null ? null : settings.ConnectionString;
        }
    }
}
