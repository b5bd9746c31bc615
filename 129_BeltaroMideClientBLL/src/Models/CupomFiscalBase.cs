namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// Shared fields of a fiscal receipt; every value is kept as a string, so dates and numbers
    /// arrive unparsed.
    /// </summary>
    public class CupomFiscalBase
    {
        public string cnpjEmitente { get; set; }

        public string dataEmissao { get; set; }

        public string modeloDocFiscal { get; set; }

        public string numCupomFiscal { get; set; }

        public string numSerie { get; set; }
    }
}
