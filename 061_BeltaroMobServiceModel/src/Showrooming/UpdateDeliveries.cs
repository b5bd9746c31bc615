/*
 * Carries an order id, a fulfillment id and a decimal valorAtualizado for one delivery.
 */
namespace Beltaro.MobService.Model.Showrooming
{
    public class UpdateDeliveries
    {
        public string orderID { get; set; }
        public string fulfillmentId { get; set; }
        public decimal valorAtualizado { get; set; }
    }
}
