/*
 * Data shapes for one fulfillment's freight quote. A FulfillmentFreightQuotes holds the source
 * location, a Freightcosts summary and a ShipmentDelivery with carrier data, which nests Details
 * and then Provider. It also holds dictionaries of ItemsDeliveryListPos and Stocktypes keyed by
 * string. The types only hold data. The constructor pre-creates the cost, shipment and both
 * dictionary members, so a new instance can be filled without null checks on those four.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Showrooming
{
    public class FulfillmentFreightQuotes
    {
        public string id { get; set; }
        public string locationId { get; set; }
        public string locationType { get; set; }
        public string type { get; set; }
        public Freightcosts freightCosts { get; set; }
        public ShipmentDelivery shipment { get; set; }
        /// <summary>
        /// Add throws ArgumentException on a duplicate key, while the indexer overwrites the
        /// existing entry.
        /// </summary>
        public Dictionary<string, ItemsDeliveryListPos> items { get; set; }
        public Dictionary<string, Stocktypes> stockTypes { get; set; }
        public bool shipToStore { get; set; }

        /// <summary>
        /// Only freightCosts, shipment, items and stockTypes get instances. id, locationId,
        /// locationType, type and shipment.details stay null until assigned, and shipToStore starts
        /// false.
        /// </summary>
        public FulfillmentFreightQuotes()
        {
            this.freightCosts = new Freightcosts();
            this.shipment = new ShipmentDelivery();
            this.items = new Dictionary<string, ItemsDeliveryListPos>();
            this.stockTypes = new Dictionary<string, Stocktypes>();
        }
    }

    /// <summary>
    /// Prices here are float, which keeps about seven significant digits, so a value such as
    /// 12345.67 may not round-trip exactly. The Response namespace has a separate Freightcosts with
    /// int and decimal prices.
    /// </summary>
    public class Freightcosts
    {
        public float handlingPrice { get; set; }
        public float totalPrice { get; set; }
        public int handlingTime { get; set; }
        public int extraDeadlineTime { get; set; }
        public int recessDays { get; set; }
        public int totalTime { get; set; }
        /// <summary>
        /// Kept as a string, so no date format is checked here.
        /// </summary>
        public string deliveryEstimatedDate { get; set; }
        public float transferPrice { get; set; }
        public int transferTime { get; set; }
        public int stockArrivalTime { get; set; }
        public int waitingTransferTime { get; set; }
        public int totalUtilDays { get; set; }
    }

    /// <summary>
    /// Classe ShipmentDelivery
    /// </summary>
    public class ShipmentDelivery
    {
        public float shippingPrice { get; set; }
        public int shippingTime { get; set; }
        public string carrierId { get; set; }
        public string carrierName { get; set; }
        public string contractId { get; set; }
        public string methodId { get; set; }
        public string method { get; set; }
        /// <summary>
        /// No constructor creates this, so it is null on a new ShipmentDelivery and readers must
        /// check it before use.
        /// </summary>
        public Details details { get; set; }
        public int recessDays { get; set; }
    }

    /// <summary>
    /// Classe Details
    /// </summary>
    public class Details
    {
        public float minWeight { get; set; }
        public float maxWeight { get; set; }
        public float overweightFactor { get; set; }
        public float dimensionalFactor { get; set; }
        public string grisType { get; set; }
        public float grisValue { get; set; }
        public int grisMinValue { get; set; }
        public string adValorenType { get; set; }
        public float adValorenValue { get; set; }
        public float adValorenMinValue { get; set; }
        public float otherCharges { get; set; }
        public float icmsCost { get; set; }
        /// <summary>
        /// Also null until assigned, so reaching shipment.details.provider needs two null checks.
        /// </summary>
        public Provider provider { get; set; }
    }

    /// <summary>
    /// Classe Provider
    /// </summary>
    public class Provider
    {
        public string id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Classe ItensDelivery.
    /// </summary>
    public class ItemsDeliveryListPos
    {
        /// <summary>
        /// Campo SKU.
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// Campo quantity.
        /// </summary>
         public int quantity { get; set; }
        /// <summary>
        /// Campo deliveryDate.
        /// </summary>
        public object deliveryDate { get; set; }
        /// <summary>
        /// Campo daysToDelivery.
        /// </summary>
        public object daysToDelivery { get; set; }
        /// <summary>
        /// Campo salesStartsAt.
        /// </summary>
        public object salesStartsAt { get; set; }
        /// <summary>
        /// Campo salesEndsAt.
        /// </summary>
        public object salesEndsAt { get; set; }
        /// <summary>
        /// Campo billingStartsAt.
        /// </summary>
        public object billingStartsAt { get; set; }
    }

    /// <summary>
    /// Classe StockTypes.
    /// </summary>
    public class Stocktypes
    {
        /// <summary>
        /// Campo PHYSICAL.
        /// </summary>
        public int PHYSICAL { get; set; }
    }

}
