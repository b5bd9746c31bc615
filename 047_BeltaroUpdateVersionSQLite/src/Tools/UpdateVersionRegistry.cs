using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Beltaro.UpdateVersion.Tools
{
    /// <summary>An installed application as the uninstall registry lists it.</summary>
    public class ApplicationVersion
    {
        public Version Version { get; set; }
    }

    public static class UpdateVersionRegistry
    {
        private static readonly string[] _UninstallKeys =
        {
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
        };

        /// <summary>
        /// The installed version of an application, found in the machine's uninstall entries by
        /// key name or DisplayName (an MSI's ProductName), with DisplayVersion (its FileVersion)
        /// as the version; null when it is not installed.
        /// </summary>
        public static ApplicationVersion GetCurrentVersion(string nomeAplicativo)
        {
            foreach (var uninstallKey in _UninstallKeys)
            {
                using (var key = Registry.LocalMachine.OpenSubKey(uninstallKey))
                {
                    if (key == null)
                        continue;
                    foreach (var subKeyName in key.GetSubKeyNames())
                    {
                        using (var subKey = key.OpenSubKey(subKeyName))
                        {
                            var displayName = Convert.ToString(subKey.GetValue("DisplayName"));
                            Version version;
                            if ((string.Equals(subKeyName, nomeAplicativo, StringComparison.OrdinalIgnoreCase) || string.Equals(displayName, nomeAplicativo, StringComparison.OrdinalIgnoreCase))
                                && Version.TryParse(Convert.ToString(subKey.GetValue("DisplayVersion")), out version))
                                return new ApplicationVersion { Version = version };
                        }
                    }
                }
            }
            return null;
        }
    }

    public static class UpdateVersionSecurity
    {
        /// <summary>The first IPv4 address of an interface of this type that is up; empty when none.</summary>
        public static string GetLocalIPv4(NetworkInterfaceType networkInterfaceType)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni => ni.NetworkInterfaceType == networkInterfaceType && ni.OperationalStatus == OperationalStatus.Up)
                .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                .Where(ua => ua.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(ua => ua.Address.ToString())
                .FirstOrDefault() ?? string.Empty;
        }
    }

    /// <summary>
    /// Keeps the passwords of the settings unreadable at rest: AES, Base64 text. Empty stays
    /// empty.
    /// </summary>
    public static class UpdateVersionCryption
    {
        private static readonly byte[] _Salt = Encoding.ASCII.GetBytes("Beltaro.UpdateVersion");

        public static string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (var aes = CreateAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (var aes = CreateAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                var bytes = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes("UpdateVersionCryption", _Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }
    }

    public static class UpdateVersionExtension
    {
        public static bool InList(this string value, IEnumerable<string> list)
        {
            return list.Contains(value);
        }
    }
}
