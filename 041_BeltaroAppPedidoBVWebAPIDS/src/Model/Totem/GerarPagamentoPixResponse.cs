/*
 * Pix payment creation result with a validity flag, messages, QR code and payment id.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class GerarPagamentoPixResponse
    {
        public bool Valido { get; set; }
        public string Mensagem { get; set; }
        public string QrCode { get; set; }
        public string IdPagamentoPix { get; set; }
        public string MensagemErro { get; set; }
    }
}
