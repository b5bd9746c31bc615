/*
 * Builds an e-commerce simulation request: store, customer document, pickup flag, postal code and
 * country, plus the items to simulate.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Unico
{
    /// <summary>
    /// One simulated line: product id, barcode, quantity, seller, salesman, price list, discount
    /// and SKU.
    /// </summary>
    public class SimulateEcommerceItem
    {
        public string Id { get; set; }

        public string Barcode { get; set; }

        public int Quantity { get; set; }

        public string Seller { get; set; }

        public string SalesmanCode { get; set; }

        public string PriceListId { get; set; }

        public decimal Discount { get; set; }

        public string SkuId { get; set; }
    }

    public class SimulateEcommerceRequest
    {
        public string StoreCode { get; set; }

        public string StoreEmail { get; set; }

        public string CustomerDocument { get; set; }

        public bool InStorePickup { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// Null until assigned; callers must create the list before adding items.
        /// </summary>
        public List<SimulateEcommerceItem> Items { get; set; }
    }
}
