/*
 * Builds a precheckout payload from an order id, a customer block, a seller block and a list of
 * addresses. The address list stays null until assigned.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.BeltaroPay
{
    public class BeltaroPayPrecheckoutRequest
    {
        public string orderId { get; set; }
        public BeltaroPayPrecheckoutCustomerRequest customer { get; set; }
        public BeltaroPayPrecheckoutSellerRequest seller { get; set; }
        public IList<BeltaroPayPrecheckoutAddressRequest> addressList { get; set; }
        public string type { get; set; }
        public string filial { get; set; }
    }
}
