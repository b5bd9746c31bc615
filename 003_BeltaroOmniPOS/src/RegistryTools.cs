using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS.ClientTools
{
    /// <summary>
    /// Values kept under HKEY_CURRENT_USER\Software\{key}.
    /// </summary>
    public static class RegistryTools
    {
        /// <summary>Creates the key when missing; a null value is stored as "".</summary>
        public static void CurrentUserWriteValue(string key, string registry, string value)
        {
            using (RegistryKey reg = Registry.CurrentUser.CreateSubKey($@"Software\{key}"))
            {
                reg.SetValue(registry, value ?? "");
                reg.Flush();
            }
        }

        /// <summary>A missing key or value reads as "".</summary>
        public static string CurrentUserReadValue(string key, string registry)
        {
            using (RegistryKey reg = Registry.CurrentUser.OpenSubKey($@"Software\{key}"))
                return reg == null ? "" : reg.GetValue(registry, "").ToString();
        }

        /// <summary>Names of the key's values; a missing key gives an empty list.</summary>
        public static List<string> CurrentUserEnumValues(string key)
        {
            using (RegistryKey reg = Registry.CurrentUser.OpenSubKey($@"Software\{key}"))
                return reg == null ? new List<string>() : reg.GetValueNames().ToList();
        }

        /// <summary>Removes the key and its values; a missing key is ignored.</summary>
        public static void CurrentUserDeleteKey(string key)
        {
            Registry.CurrentUser.DeleteSubKeyTree($@"Software\{key}", false);
            Registry.CurrentUser.Flush();
        }
    }
}
