namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    /// <summary>
    /// The issuer's flags as numbers (DadosEmissor.Permite_Contingencia: 1 lets the issuer go in
    /// contingency, as Envia_Cancela compares it). Written from NFCe's callers; no file held it.
    /// </summary>
    public static class n_EmpresasCNPJs
    {
        public enum Permite_Contingencia
        {
            Nao = 0,
            Sim = 1
        }
    }
}
