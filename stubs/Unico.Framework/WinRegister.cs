// Stand-in for Unico.Framework.WinRegister (Unico framework library): values kept in the
// registry under Software\<folder>[\<registry>], one value per key. Encrypted values are not
// supported by this stand-in.
using System;
using Microsoft.Win32;

namespace Unico.Framework
{
    public static class WinRegister
    {
        public enum WinRegLocationEnum { CurrentUser, LocalMachine }

        static RegistryKey Open(WinRegLocationEnum location, string registry, string folder, bool write)
        {
            var root = location == WinRegLocationEnum.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
            var path = @"Software\" + folder + (string.IsNullOrEmpty(registry) ? "" : @"\" + registry);
            return write ? root.CreateSubKey(path) : root.OpenSubKey(path);
        }

        static void NoCrypto(bool crypt)
        {
            if (crypt) throw new NotSupportedException("Encrypted registry values are not available in this stand-in.");
        }

        /// <summary>Returns "" when the key or value is missing.</summary>
        public static string Read(WinRegLocationEnum location, string key, string registry, string folder, bool decrypt = false)
        {
            NoCrypto(decrypt);
            using (var k = Open(location, registry, folder, false))
                return Convert.ToString(k?.GetValue(key)) ?? "";
        }

        public static void Write(WinRegLocationEnum location, string registry, string key, string value, string appName, bool encrypt = false)
        {
            NoCrypto(encrypt);
            using (var k = Open(location, registry, appName, true))
                k.SetValue(key, value ?? "");
        }

        public static void DeleteValue(WinRegLocationEnum location, string key, string registry, string appName)
        {
            using (var k = Open(location, registry, appName, true))
                k.DeleteValue(key, false);
        }
    }
}
