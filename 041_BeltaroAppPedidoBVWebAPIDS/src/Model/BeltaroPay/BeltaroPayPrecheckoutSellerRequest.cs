/*
 * Seller block of a precheckout request, with its creation date kept as text.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.BeltaroPay
{
    public class BeltaroPayPrecheckoutSellerRequest
    {
        public string idSeller { get; set; }
        public string name { get; set; }
        public string createdAt { get; set; }
    }
}
