using System;
using System.Management;
using Beltaro.MIDe.Client.Core.Tools.Management.Interfaces;

namespace Beltaro.MIDe.Client.Core.Tools.Management.OS
{
    /// <summary>
    /// Hardware identifiers read through WMI, made of the same WMI properties as the store client's
    /// machine identifiers (090's Util: cpuId, biosId, diskId, baseId, videoId, macId); OSManagement
    /// picks this class on Windows only.
    /// </summary>
    public class WindowsManagement : IManagementOSPlataform
    {
        /// <summary>
        /// The property of the first instance of the WMI class that has it; with wmiMustBeTrue, only
        /// instances whose flag is "True" count. "" when none.
        /// </summary>
        private static string Identificador(string wmiClass, string wmiProperty, string wmiMustBeTrue = null)
        {
            string result = "";
            using (var mc = new ManagementClass(wmiClass))
            using (var moc = mc.GetInstances())
            {
                foreach (ManagementObject mo in moc)
                {
                    if (wmiMustBeTrue != null && mo[wmiMustBeTrue]?.ToString() != "True")
                        continue;
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        public string GetCPUIdentifier()
        {
            string retVal = Identificador("Win32_Processor", "UniqueId");
            if (retVal == "")
            {
                retVal = Identificador("Win32_Processor", "ProcessorId");
                if (retVal == "")
                {
                    retVal = Identificador("Win32_Processor", "Name");
                    if (retVal == "")
                    {
                        retVal = Identificador("Win32_Processor", "Manufacturer");
                    }
                    retVal += Identificador("Win32_Processor", "MaxClockSpeed");
                }
            }
            return retVal;
        }

        public string GetBIOSId()
        {
            return Identificador("Win32_BIOS", "Manufacturer")
                 + Identificador("Win32_BIOS", "SMBIOSBIOSVersion")
                 + Identificador("Win32_BIOS", "IdentificationCode")
                 + Identificador("Win32_BIOS", "SerialNumber")
                 + Identificador("Win32_BIOS", "ReleaseDate")
                 + Identificador("Win32_BIOS", "Version");
        }

        public string GetDiskIdentifier()
        {
            return Identificador("Win32_DiskDrive", "Model")
                 + Identificador("Win32_DiskDrive", "Manufacturer")
                 + Identificador("Win32_DiskDrive", "Signature")
                 + Identificador("Win32_DiskDrive", "TotalHeads");
        }

        public string GetBoardId()
        {
            return Identificador("Win32_BaseBoard", "Model")
                 + Identificador("Win32_BaseBoard", "Manufacturer")
                 + Identificador("Win32_BaseBoard", "Name")
                 + Identificador("Win32_BaseBoard", "SerialNumber");
        }

        public string GetVideoAdapterId()
        {
            return Identificador("Win32_VideoController", "DriverVersion")
                 + Identificador("Win32_VideoController", "Name");
        }

        public string GetMacAddress()
        {
            return Identificador("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled");
        }

        public string GetPhysicalMemoryAvailable()
        {
            return Identificador("Win32_OperatingSystem", "FreePhysicalMemory");
        }
    }
}
