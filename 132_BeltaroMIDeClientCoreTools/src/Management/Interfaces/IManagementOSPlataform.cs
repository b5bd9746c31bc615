namespace Beltaro.MIDe.Client.Core.Tools.Management.Interfaces
{
    /// <summary>
    /// Declares methods that each return a hardware or system value as a string, such as CPU, BIOS,
    /// disk and MAC identifiers.
    /// </summary>
    public interface IManagementOSPlataform
    {
        string GetCPUIdentifier();
        string GetBIOSId();
        string GetDiskIdentifier();
        string GetBoardId();
        string GetVideoAdapterId();
        string GetMacAddress();
        string GetPhysicalMemoryAvailable();
    }
}
