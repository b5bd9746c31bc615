/*
 * Holds the client reference id, NSU, approval number, card brand and acquirer of a keyed-in card
 * payment, with no logic.
 */
namespace Beltaro.NFCe.FoxPro.Mfe
{
    public class DadosPagamentoCartaoDigitado
    {
        public int IdReferenciaClient { get; set; }
        public string NSU { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string Bandeira { get; set; }
        public string Adquirente { get; set; }
    }
}
