namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// A single receipt plus its processed XML, as carried in ListaIntegracaoSap.cupomfiscal.
    /// </summary>
    public class Cupomfiscal : CupomFiscalBase
    {
        public string xmlProc { get; set; }
    }
}
