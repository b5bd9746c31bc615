namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Outcome of one ERP call for a receipt; all fields are text as returned (after 083's twin).
    /// </summary>
    public class RetornoSap
    {
        public string CupomFiscal { get; set; }
        public string Mensagem { get; set; }
        public string OrdemVenda { get; set; }
        public string StatusProcessamento { get; set; }
    }
}
