/*
 * Pairs an order-cancellation reason code with its description, both as strings.
 */
using Newtonsoft.Json;

namespace Beltaro.MobService.Model
{
    public class CancelOrderReason
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
