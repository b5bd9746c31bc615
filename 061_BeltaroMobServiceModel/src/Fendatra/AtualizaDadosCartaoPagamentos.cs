/*
 * Carries the card data for one payment: an integer payment id, then NSU, authorization code, TEF
 * receipt text and a QR payment id, all as strings.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class AtualizaDadosCartaoPagamentos
    {
        public int IdPagamento { get; set; }
        public string NSU { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string ComprovanteTEF { get; set; }
        public string PagamentoQrBeltaroId { get; set; }
    }
}
