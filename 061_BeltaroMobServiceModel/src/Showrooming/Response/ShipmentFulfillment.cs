/*
 * Holds a shipment's carrier and contract, method and method id, decimal shipping price, and
 * shipping time and recess days as integers.
 */
namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class ShipmentFulfillment
    {
        public decimal shippingPrice { get; set; }
        public int shippingTime { get; set; }
        public string carrierId { get; set; }
        public string carrierName { get; set; }
        public string contractId { get; set; }
        public string methodId { get; set; }
        public string method { get; set; }
        public int recessDays { get; set; }
    }
}
