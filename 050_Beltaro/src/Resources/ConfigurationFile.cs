/*
 * Reads and writes appSettings entries in the running executable's configuration file. Each call
 * opens the configuration afresh, without keeping state between calls.
 */
using System.Configuration;

namespace Resources
{
    public static class ConfigurationFile
    {
        /// <summary>
        /// Adds the key if it is absent and overwrites its value if present. It then saves in
        /// Minimal mode, which writes only modified settings.
        /// </summary>
        public static void Set(string variable, string value)
        {
            // Open App.Config of executable
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Add an Application Setting.
            if (config.AppSettings.Settings[variable] == null)
            {
                config.AppSettings.Settings.Add(variable, value);
            }
            else
            {
                config.AppSettings.Settings[variable].Value = value;
            }

            // Save the configuration file.
            config.Save(ConfigurationSaveMode.Minimal);
        }

        /// <summary>
        /// Returns null when the key is absent. An existing key with an empty value returns its
        /// stored string.
        /// </summary>
        public static string Get(string variable)
        {
            // Open App.Config of executable
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Read an Application Setting.
            if (config.AppSettings.Settings[variable] != null)
            {
                return config.AppSettings.Settings[variable].Value;
            }

            return null;
        }
    }
}
