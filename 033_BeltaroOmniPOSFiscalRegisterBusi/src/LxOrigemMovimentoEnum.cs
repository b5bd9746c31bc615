namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Source of a Z report's movement (LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO).
    /// </summary>
    public enum LxOrigemMovimentoEnum : byte
    {
        Ecf = 1,
        NFCe = 2,
        SAT = 3
    }
}
