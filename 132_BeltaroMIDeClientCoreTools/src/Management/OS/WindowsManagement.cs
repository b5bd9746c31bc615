using System;
using System.Linq;
using System.Management;
using Beltaro.MIDe.Client.Core.Tools.Management.Interfaces;

namespace Beltaro.MIDe.Client.Core.Tools.Management.OS
{
    /// <summary>
    /// Hardware identifiers read through WMI; OSManagement picks this class on Windows only.
    /// </summary>
    public class WindowsManagement : IManagementOSPlataform
    {
        /// <summary>
        /// First non-empty value of the property over the instances of the WMI class, or "" when none.
        /// </summary>
        private static string GetFirstValue(string wmiClass, string property, string condition = null)
        {
            var query = $"SELECT {property} FROM {wmiClass}" + (condition == null ? string.Empty : $" WHERE {condition}");

            using (var searcher = new ManagementObjectSearcher(query))
            using (var results = searcher.Get())
            {
                return results.Cast<ManagementBaseObject>()
                              .Select(x => x[property]?.ToString()?.Trim())
                              .FirstOrDefault(x => !string.IsNullOrEmpty(x)) ?? string.Empty;
            }
        }

        public string GetCPUIdentifier()
        {
            return GetFirstValue("Win32_Processor", "ProcessorId");
        }

        public string GetBIOSId()
        {
            return GetFirstValue("Win32_BIOS", "SerialNumber");
        }

        public string GetDiskIdentifier()
        {
            return GetFirstValue("Win32_DiskDrive", "SerialNumber");
        }

        public string GetBoardId()
        {
            return GetFirstValue("Win32_BaseBoard", "SerialNumber");
        }

        public string GetVideoAdapterId()
        {
            return GetFirstValue("Win32_VideoController", "PNPDeviceID");
        }

        public string GetMacAddress()
        {
            return GetFirstValue("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled = TRUE");
        }

        public string GetPhysicalMemoryAvailable()
        {
            return GetFirstValue("Win32_OperatingSystem", "FreePhysicalMemory");
        }
    }
}
