/*
 * One item line of an e-commerce order submission: product and SKU identity, position, quantity,
 * seller, price and discount, gift data, shipping price, salesman, inventory store, variations,
 * price list and the chosen delivery options.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class SubmitEcommerceItem
    {
        public string Id { get; set; }

        public string ProductCode { get; set; }

        public string SkuId { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// Int position of the item that defaults to 0 when not set.
        /// </summary>
        public int Index { get; set; }

        public int Quantity { get; set; }

        public string Seller { get; set; }

        public decimal Price { get; set; }

        public decimal Discount { get; set; }

        /// <summary>
        /// Defaults to false. GiftMessage is stored separately and is not cleared when this is
        /// false.
        /// </summary>
        public bool IsGift { get; set; }

        public string GiftMessage { get; set; }

        public decimal ShippingPrice { get; set; }

        public string SalesmanCode { get; set; }

        public string InventoryStoreCode { get; set; }

        public string Variation1 { get; set; }

        public string Variation2 { get; set; }

        public string PriceListId { get; set; }

        public string SelectedSla { get; set; }

        public string FreightName { get; set; }

        public string CarrierName { get; set; }
    }
}
