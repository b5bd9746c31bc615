using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Resources
{
    /// <summary>
    /// The microterminal's parameters (table Parameters of its own database), read once and kept;
    /// getInDatabase reads the table again.
    /// </summary>
    public static class ParametersTools
    {
        private static readonly Dictionary<string, object> _Parameters = new Dictionary<string, object>();

        public static T GetParameter<T>(string parameter, T defaultValue, bool getInDatabase = false)
        {
            parameter = parameter.TrimEnd();
            object value;
            lock (_Parameters)
            {
                if (getInDatabase || !_Parameters.TryGetValue(parameter, out value))
                {
                    var name = parameter.ToLower();
                    var row = Tables.Parameters.Query(it => it.Parameter.ToLower() == name).FirstOrDefault();
                    if (row == null)
                        return defaultValue;
                    _Parameters[parameter] = value = row.Value ?? "";
                }
            }
            // An empty value reads as false or zero, a value that does not convert as the default.
            if (value.ToString() == "")
                value = typeof(T) == typeof(bool) ? "False" : typeof(T) == typeof(string) ? "" : "0";
            try
            {
                if (typeof(T) == typeof(Guid))
                    return (T)(object)Guid.Parse(value.ToString());
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                return defaultValue;
            }
        }
    
        /// <summary>Writes the parameter (adding it when missing) and keeps its new value.</summary>
        public static bool SetParameter(string parameter, object value)
        {
            parameter = parameter.TrimEnd();
            var name = parameter.ToLower();
            var row = Tables.Parameters.Query(it => it.Parameter.ToLower() == name).FirstOrDefault();
            if (row == null)
            {
                var ids = Tables.Parameters.Query();
                row = new Tables.Parameters { Id = ids.Count == 0 ? 1 : ids.Max(it => it.Id) + 1, Parameter = parameter };
            }
            row.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (!row.Save())
                return false;
            lock (_Parameters)
                _Parameters[parameter] = row.Value;
            return true;
        }
    }
}
