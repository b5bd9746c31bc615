namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Values have gaps; keep them explicit.
    /// </summary>
    public enum Produto
    {
        NFe = 1,
        NFCe = 2,
        Entrada = 5,
        CFe = 7,

        // Other spellings of the members above.
        NFCE = NFCe,
        NFce = NFCe,
        NFE = NFe,
        SAT = CFe,
        Sat = CFe,
        // The NFC-e branch of AutorizaAsync: NFCe_SAT is the NFC-e, NFCeSAT the SAT's CF-e.
        NFCe_SAT = NFCe,
        NFCeSAT = CFe,
        // 102's TipoProduto.MFE.
        MFE = 6,
        // Chosen value (no file gives one): the MDF-e's document model, 58.
        Mdfe = 58,
        MDFe = Mdfe,
        // The CF-e kept for upload: 060 reports autorizacoesPendentesBLL.GetGuardaMonitoria's count of
        // these as QuantidadeCfePendente.
        GuardaFiscal = CFe,
        // 060's cleanup of the SAT's CF-e rows (083's SAT stores them as Produto.SAT).
        SAT_CFe_N_Fiscal = CFe
    }
}
