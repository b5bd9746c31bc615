namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// The NF-e/NFC-e emission type (ide/tpEmis). NFCe.VerificaEpecAutorizadaParaEnvio compares the
    /// note's tpEmis with the EPEC value; only the member its callers name is held.
    /// </summary>
    public enum tpEmiss : byte
    {
        /// <summary>Contingency through the prior issue event (EPEC): tpEmis 4.</summary>
        _ContingenciaEpec = 4
    }
}
