/*
 * Describes a quoted fulfillment: id, location and location type, type, freight costs, shipment
 * details, items keyed by string, and stock types.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class QuoteFulfillment
    {
        public string id { get; set; }
        public string locationId { get; set; }
        public string locationType { get; set; }
        public string type { get; set; }
        public Freightcosts freightCosts { get; set; }            
        public ShipmentFulfillment shipment { get; set; }
        public Dictionary<string, Item> items { get; set; }
        public Stocktype stockTypes { get; set; }

        /// <summary>
        /// All four object members are created here, so a new quote can be filled in through them
        /// without null checks until one is reassigned.
        /// </summary>
        public QuoteFulfillment()
        {
            freightCosts = new Freightcosts();
            shipment = new ShipmentFulfillment();
            items = new Dictionary<string, Item>();
            stockTypes = new Stocktype();
        }
    }
}
