namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// The application that generated a contingency NFC-e (MID_NOTA_NFC.GERADOR_CONTINGENCIA), as
    /// NFCe reads it from the end of the XML's verProc: "...Ce", "...Cl" or anything else. Values
    /// chosen (no file gives them).
    /// </summary>
    public enum Gerador_Contingencia : short
    {
        Client_Server = 1,
        Application_Client = 2,
        Outra = 3
    }

    /// <summary>
    /// Emission types of the note's tpEmis tag: 4 is EPEC contingency, as NFCe's own message asks
    /// for "TpEmis = 4".
    /// </summary>
    public enum tpEmiss : byte
    {
        _ContingenciaEpec = 4
    }
}
