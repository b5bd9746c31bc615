/*
 * Names the order and the fulfillment whose reservation is being cancelled.
 */
namespace Beltaro.MobService.Model.Showrooming
{
    public class CancelReservationRequest
    {
        public string orderId { get; set; }
        public string fulfillmentId { get; set; }
    }
}
