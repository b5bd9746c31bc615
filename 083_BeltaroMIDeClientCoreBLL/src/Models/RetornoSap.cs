/*
 * Four string fields describing one result: coupon, message, sales order and processing status; it
 * has no logic.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class RetornoSap
    {
        public string CupomFiscal { get; set; }
        public string Mensagem { get; set; }
        public string OrdemVenda { get; set; }
        public string StatusProcessamento { get; set; }
    }
}
