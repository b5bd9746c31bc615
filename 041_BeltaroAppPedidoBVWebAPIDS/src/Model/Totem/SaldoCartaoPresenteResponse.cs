/*
 * Holds Status, Saldo and MensagemErro all as strings, so callers parse any numbers themselves.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class SaldoCartaoPresenteResponse
    {
        public string Status { get; set; }
        public string Saldo { get; set; }
        public string MensagemErro { get; set; }
    }
}
