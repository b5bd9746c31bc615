/*
 * Asks for e-commerce inventory of a product by store, price table and variation codes, with an
 * optional list of SKUs and their variations.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class GetEcommerceInventoryRequest
    {
        public string StoreCode { get; set; }

        public string ProductCode { get; set; }

        public string PriceTable { get; set; }

        public string Variation1Code { get; set; }

		public string Variation2Code { get; set; }

		public System.Collections.Generic.List<GetEcommerceSku> SkuList { get; set; }
    }

    public class GetEcommerceSku
    {
        public string Sku { get; set; }

        public string Variation1 { get; set; }

        public string Variation2 { get; set; }

        /// <summary>
        /// Byte order value, limited to 0 through 255, defaults to 0.
        /// </summary>
        public byte Variation2Order { get; set; }
    }
}
