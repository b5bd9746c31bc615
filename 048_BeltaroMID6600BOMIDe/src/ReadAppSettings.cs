using System.Configuration;

namespace Beltaro.MID6600.BO.MIDe
{
    /// <summary>
    /// Reads the settings of the application's configuration (the web.config's appSettings).
    /// Written from its callers; no file held it.
    /// </summary>
    public static class ReadAppSettings
    {
        /// <summary>
        /// The value of the setting, "" when the configuration does not hold it.
        /// </summary>
        public static string GetKey(string sChave)
        {
            return ConfigurationManager.AppSettings[sChave] ?? "";
        }
    }
}
