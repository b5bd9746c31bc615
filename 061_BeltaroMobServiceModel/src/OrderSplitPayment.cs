/*
 * Links a payment to a shipment by string Ids and records its share as both a decimal Ratio and a
 * Value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MobService.Model
{
    public class OrderSplitPayment
    {
        public string Id { get; set; }
        public string PaymentId { get; set; }
        public string ShipmentId { get; set; }
        public decimal Ratio { get; set; }
        public decimal Value { get; set; }
    }

}
