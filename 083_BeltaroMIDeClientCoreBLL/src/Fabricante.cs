namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// The SAT device makers as the SAT product and Constants (WindowsLibraryNames,
    /// LinuxLibraryNames) name them; SAT reads the configured maker's code
    /// (fabricantes_autorizados.Id_fabricante) into it. The codes 0 to 12 are those
    /// fabricantes_autorizados and Nome_Fabricante give; RMD, which needs no maker's library, is
    /// the emulator (99, "Emulador"); NaoDefinido, the setting with no SAT, is the code
    /// fabricantes_autorizados names "Desabilitado" (90); Code, Appsat and ChangeDinamically
    /// follow RMD. It stands in
    /// this namespace, which encloses both Constants and SAT, so that it comes before the
    /// Common.Models.Fabricante SAT's using lines also bring. Written from its callers; no file
    /// held it.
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
        CsDevices = 12,
        NaoDefinido = 90,
        RMD = 99,
        Code,
        Appsat,
        ChangeDinamically
    }
}
