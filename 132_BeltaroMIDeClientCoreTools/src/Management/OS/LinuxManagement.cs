/*
 * Supplies machine identifiers on non-Windows systems without reading any hardware. Every
 * identifier is the same MD5 hash of the machine name, differing only by a text prefix. The hash
 * is computed once in the constructor and reused by each getter.
 */
using System;
using System.Linq;
using System.Management;
using Beltaro.MIDe.Client.Core.Tools.Management.Interfaces;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.MIDe.Client.Core.Tools.Management.OS
{
    public class LinuxManagement : IManagementOSPlataform
    {
        private string _universalId;

        /// <summary>
        /// Returns 32 uppercase hex characters, two per byte of the 16-byte hash. ASCII encoding
        /// turns non-ASCII characters into '?', so names differing only in such characters hash
        /// alike.
        /// </summary>
        public string CreateMD5(string input)
        {
            // Use input string to calculate MD5 hash
            using (MD5 md5 = MD5.Create())
            {
                var inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                var hashBytes = md5.ComputeHash(inputBytes);

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2"));
                }

                return sb.ToString();
            }
        }

        public LinuxManagement()
        {
            // A random GUID is used only if the machine name is null; in that case the identifiers
            // change each time an instance is created.
            var x = Environment.MachineName ?? Guid.NewGuid().ToString("N");

            _universalId = CreateMD5(x);
        }

        public string GetBIOSId()
        {
           // Same hash for every identifier, for example "biosid:<hash>" and "boardid:<hash>".
           return $"biosid:{_universalId}";
        }

        public string GetBoardId()
        {
           return $"boardid:{_universalId}";
        }

        public string GetCPUIdentifier()
        {
          return $"cpuid:{_universalId}";
        }

        public string GetDiskIdentifier()
        {
          return $"diskd:{_universalId}";
        }

        public string GetMacAddress()
        {
            return $"macaddr:{_universalId}";
        }

        public string GetVideoAdapterId()
        {
            return $"videoid:{_universalId}";
        }

        public string GetPhysicalMemoryAvailable()
        {
           // A constant "0" rather than a measured amount.
           return $"0";
        }
    }
}
