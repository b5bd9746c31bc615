/*
 * Looks up one e-commerce order by id, price table and store code.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class QueryEcommerceRequest
    {
        public string orderId { get; set; }

        public string priceTable { get; set; }

        public string storeCode { get; set; }
    }
}
