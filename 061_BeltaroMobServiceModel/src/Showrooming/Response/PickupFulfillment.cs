/*
 * Describes a pickup fulfillment: its id, location and location type, type, a dependsOn reference,
 * freight costs, items keyed by string, and stock types.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class PickupFulfillment
    {
        public string id { get; set; }
        public string locationId { get; set; }
        public string locationType { get; set; }
        public string type { get; set; }
        public string dependsOn { get; set; }
        public Freightcosts freightCosts { get; set; }
        public Dictionary<string, Item> items { get; set; }
        public Stocktype stockTypes { get; set; }

        /// <summary>
        /// The constructor creates the freight costs, the item map and the stock types, so a new
        /// instance holds no null in them until a caller assigns one.
        /// </summary>
        public PickupFulfillment()
        {
            freightCosts = new Freightcosts();
            items        = new Dictionary<string, Item>();
            stockTypes   = new Stocktype();
        }
    }
}
