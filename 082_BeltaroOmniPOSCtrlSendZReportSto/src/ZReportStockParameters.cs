using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    /// <summary>
    /// The sending workers' settings (waits between rounds, the messages shown once a file is
    /// transmitted), read from the program's appSettings.
    /// </summary>
    public static class ZReportStockParameters
    {
        private static readonly Dictionary<string, string> _Cache = new Dictionary<string, string>();

        /// <summary>
        /// The setting converted to T; a missing, empty or unconvertible one gives defaultValue.
        /// With inCache, a value read once is kept for the process.
        /// </summary>
        public static T GetParameter<T>(string name, T defaultValue, bool inCache = true)
        {
            string value;
            lock (_Cache)
            {
                if (!inCache || !_Cache.TryGetValue(name, out value))
                {
                    value = ConfigurationManager.AppSettings[name];
                    _Cache[name] = value;
                }
            }
            if (string.IsNullOrWhiteSpace(value))
                return defaultValue;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
