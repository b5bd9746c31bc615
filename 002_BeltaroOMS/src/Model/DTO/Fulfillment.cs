using System.Collections.Generic;

namespace Beltaro.OMS.Model.DTO
{
    // The order-management service's delivery group (fulfillment) as the controllers read it.
    // Json.NET matches the JSON member names without regard to case.

    public class Fulfillment
    {
        public string Status { get; set; }
        public string LocationId { get; set; }
        public decimal ShippingAmount { get; set; }
        public FulfillmentTotals Totals { get; set; }
        public Dictionary<string, ItemFulfillment> Items { get; set; }
        public Order Order { get; set; }
        public List<Exception> Exceptions { get; set; }
        public List<Treatments> Treatments { get; set; }
        public Carrier Carrier { get; set; }
        public Shipment Shipment { get; set; }
    }

    public class FulfillmentTotals
    {
        public decimal shippingAmount { get; set; }
    }

    public class ItemFulfillment
    {
        public string Id { get; set; }
        public string Sku { get; set; }
        public int Quantity { get; set; }
        public int OrderedQuantity { get; set; }
        public int ReturnedQuantity { get; set; }
        public int CanceledQuantity { get; set; }
        public ItemTotals totals { get; set; }
        public ItemTotals totalsRoundedDiff { get; set; }
        public ExtensionAttributes extensionAttributes { get; set; }
    }

    public class ItemTotals
    {
        public decimal price { get; set; }
        public decimal priceDiscounted { get; set; }
        public decimal giftPackagePrice { get; set; }
        public decimal proportionalShippingAmount { get; set; }
    }

    public class ExtensionAttributes
    {
        public string skuUx { get; set; }
    }

    public class Order
    {
        public decimal Total { get; set; }
        public decimal Discount { get; set; }
        public List<Item> Items { get; set; }
        public Customer Customer { get; set; }
    }

    public class Item
    {
        public string Sku { get; set; }
        public string Gtin { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public string AcquisitionType { get; set; }
    }

    public class Customer
    {
        public List<Document> Documents { get; set; }
    }

    public class Address { }

    public class Carrier
    {
        public string CompanyName { get; set; }
    }

    public class Shipment
    {
        public string CarrierName { get; set; }
    }

    /// <summary>An exception (return, refund or exchange) opened on the delivery group.</summary>
    public class Exception
    {
        public string id { get; set; }
        public string returnType { get; set; }
        public int refundProcessed { get; set; }
        public int returnProcessed { get; set; }
        public Refund refund { get; set; }
        public Dictionary<string, ExceptionItem> Items { get; set; }
    }

    public class ExceptionItem
    {
        public string sku { get; set; }
        public int quantity { get; set; }
        public ItemTotals totals { get; set; }
    }

    public class Refund
    {
        public decimal refundValue { get; set; }
        public decimal freightrefund { get; set; }
    }
}
