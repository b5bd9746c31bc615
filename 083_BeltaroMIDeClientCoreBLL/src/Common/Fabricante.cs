namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    /// <summary>
    /// The SAT device makers whose native libraries Constants names (WindowsLibraryNames,
    /// LinuxLibraryNames). The codes 0 to 11 are those Nome_Fabricante names; Code, Appsat and
    /// ChangeDinamically follow them. Written from its callers; no file held it.
    /// </summary>
    public enum Fabricante
    {
        Dimep = 0,
        Urano = 1,
        Sweda = 2,
        Bematech = 3,
        Gertec = 4,
        Elgin = 5,
        Kryptus = 6,
        Tanca = 7,
        Nitere = 8,
        Daruma = 9,
        Epson = 10,
        Satid = 11,
        Code,
        Appsat,
        ChangeDinamically
    }
}
