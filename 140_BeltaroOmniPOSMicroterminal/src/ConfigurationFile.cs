using System.Configuration;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// The program's own settings (appSettings of its .config file), where the microterminal's
    /// windows keep their size and place. Get answers null for a setting not there.
    /// </summary>
    public static class ConfigurationFile
    {
        public static void Set(string variable, string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[variable] == null)
                config.AppSettings.Settings.Add(variable, value);
            else
                config.AppSettings.Settings[variable].Value = value;
            config.Save(ConfigurationSaveMode.Minimal);
        }

        public static string Get(string variable)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            return config.AppSettings.Settings[variable]?.Value;
        }
    }
}
