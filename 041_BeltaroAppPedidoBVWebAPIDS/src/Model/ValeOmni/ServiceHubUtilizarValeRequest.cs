/*
 * Voucher use request with an amount and a voucher number.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.ValeOmni
{
    public class ServiceHubUtilizarValeRequest
    {
        public string Value { get; set; }
        public string Number { get; set; }
    }
}
