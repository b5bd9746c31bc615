/*
 * Identifies an e-commerce order to cancel by store code, order id and e-commerce order id and
 * group.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class CancelEcommerceRequest
    {
        public string StoreCode { get; set; }

        public string OrderId { get; set; }

        public string EcommerceOrderId { get; set; }

        public string EcommerceOrderGroup { get; set; }
    }
}
