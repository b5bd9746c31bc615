/*
 * Chooses the platform implementation once, on the first read of Instance: WindowsManagement on
 * Windows and LinuxManagement on any other OS. That same object is then returned for the life of
 * the process, and Lazy's default mode keeps concurrent first reads to one creation.
 */
using System;
using System.Runtime.InteropServices;
using Beltaro.MIDe.Client.Core.Tools.Management.Interfaces;

namespace Beltaro.MIDe.Client.Core.Tools.Management.OS
{
    public static class OSManagement
    {
        private static readonly Lazy<IManagementOSPlataform> _managementInstance = new Lazy<IManagementOSPlataform>(
            () =>
            {
                return (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) ? (IManagementOSPlataform)new WindowsManagement() : (IManagementOSPlataform)new LinuxManagement();
            }
        );

        public static IManagementOSPlataform Instance { get => _managementInstance.Value; }
    }
}
