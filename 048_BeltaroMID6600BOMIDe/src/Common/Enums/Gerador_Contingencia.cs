namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// Which application generated an NFC-e in offline contingency (MID_NOTA_NFC.GERADOR_CONTINGENCIA),
    /// told by the end of the XML's verProc: "...Ce" the client/server, "...Cl" the client
    /// application, anything else another. The values are chosen (no file gives them); 0/null
    /// stays "not known".
    /// </summary>
    public enum Gerador_Contingencia : short
    {
        Client_Server = 1,
        Application_Client = 2,
        Outra = 3
    }
}
