namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero is NFCe, so an unset value reads as NFCe.
    /// </summary>
    public enum TipoEmissao
    {
        NFCe = 0,
        CFe = 1,
        // configuracoes.utilizaSAT: 0 no SAT, 1 SAT (021's scripts; its old value 2 became 1).
        Nenhum = NFCe,
        SAT = CFe,
        Normal = CFe,
        CFe_SAT_CF_e = CFe
    }
}
