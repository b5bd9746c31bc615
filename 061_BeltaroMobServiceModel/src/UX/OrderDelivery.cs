
/*
 * Links a serialized shipment payload string with its shipment and fulfillment identifiers.
 */
namespace Beltaro.MobService.Model.UX
{
    public class OrderDelivery
    {
        public string ShipmentJson { get; set; }

        public string ShipmentId { get; set; }

        public string FulfillmentId { get; set; }
    }

}
