/*
 * Plain data holder that groups an id, an order id, an integer type code and a decimal value.
 */
using System;

namespace Beltaro.MobService.Service.CustomParameter
{
    public class OrderPaymentSplitParam
    {
        public string Id { get; set; }
        public string OrderId { get; set; }
        public int Type { get; set; }
        public decimal Value { get; set; }
    }
}
