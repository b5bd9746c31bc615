/*
 * Plain data holder that groups an order id, a shipment id and a decimal value.
 */
namespace Beltaro.MobService.Service.CustomParameter
{
    public class OrderItemSplitParam
    {
        public string OrderId { get; set; }
        public string ShipmentId { get; set; }
        public decimal Value { get; set; }
    }
}
