/*
 * Thin wrappers over ConfigurationManager for appSettings keys and for Hashtable-backed custom
 * sections; they differ in how they treat missing values (throw, null or default).
 */
using System.Configuration;

namespace Beltaro.MobHelper
{
    public static class ConfigurationExtension
    {
        /// <summary>
        /// A missing key returns null, or throws ConfigurationErrorsException when mandatory is
        /// true; an empty value is returned as it is.
        /// </summary>
        public static string GetConfiguration(string key, bool mandatory)
        {
            var value = ConfigurationManager.AppSettings.Get(key);

            if (value == null && mandatory)
            {
                throw new ConfigurationErrorsException(string.Format("The mandatory configuration key '{0}' was not found.", key));
            }

            return value;
        }

        public static string GetConfiguration(string key, string defaultValue)
        {
            var value = ConfigurationExtension.GetConfiguration(key, false);

            // Both a missing and an empty value fall back to defaultValue.
            if (string.IsNullOrEmpty(value)) value = defaultValue;

            return value;
        }

        /// <summary>
        /// Assumes that the section exists, is a Hashtable and contains the key; otherwise the cast
        /// or the ToString call throws.
        /// </summary>
        public static string GetSectionConfiguration(string section, string key)
        {
            object ConfigSection = ConfigurationManager.GetSection(section);
            var Config = (System.Collections.Hashtable)ConfigSection;

            return Config[key].ToString();
        }
    }
}
