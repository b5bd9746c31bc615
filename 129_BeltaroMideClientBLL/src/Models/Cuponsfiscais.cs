namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// One entry of the ListaIntegracaoSap.cuponsfiscais list, carrying the receipt XML rather than
    /// the processed one.
    /// </summary>
    public class Cuponsfiscais : CupomFiscalBase
    {
        public string xmlNfe { get; set; }
    }
}
