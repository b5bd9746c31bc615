/*
 * Request fields for an e-commerce lookup by state, price table, store code and store email.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class EnumEcommerceByStateRequest
    {
        public string state { get; set; }

        public string priceTable { get; set; }

        public string storeCode { get; set; }

        public string storeEmail { get; set; }
    }
}
