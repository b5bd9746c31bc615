using System.Configuration;

namespace Beltaro.OmniPOS.Resources
{
    /// <summary>
    /// The point of sale's own settings (appSettings of the executable's .config file), where the
    /// NFC-e/NF-e monitor keeps its filters and dates, as the services monitor (050) and the
    /// microterminal (140) keep theirs. Get answers null for a setting not there.
    /// </summary>
    public static class ConfigurationFile
    {
        public static void Set(string variable, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (config.AppSettings.Settings[variable] == null)
                config.AppSettings.Settings.Add(variable, value);
            else
                config.AppSettings.Settings[variable].Value = value;

            config.Save(ConfigurationSaveMode.Minimal);
        }

        public static string Get(string variable)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            return config.AppSettings.Settings[variable]?.Value;
        }
    }
}
