/*
 * Reservation payloads. ReservationObject nests the chosen option under freightQuotes.light, while
 * SetReservationRequest carries the same id, type, method, price and time flat beside orderId and
 * quoteId.
 */
namespace Beltaro.MobService.Model.Showrooming
{
    public class FreightQuotes
    {
        public Light light { get; set; }
    }

    public class Light
    {
        public string id { get; set; }
        public string type { get; set; }
        public string method { get; set; }
        /// <summary>
        /// price is double here but decimal in SetReservationRequest, so copying between the two
        /// needs an explicit conversion.
        /// </summary>
        public double price { get; set; }
        public int time { get; set; }
    }

        public class ReservationObject
        {
            public string quoteId { get; set; }
            public string clientId { get; set; }
            public string channelId { get; set; }
            public string orderId { get; set; }
            public Model.Showrooming.FreightQuotes freightQuotes { get; set; }
        }

    public class SetReservationRequest
    {
        public string orderId { get; set; }
        public string quoteId { get; set; }
        public string id { get; set; }
        public string method { get; set; }
        public string type { get; set; }
        public decimal price { get; set; }
        public int time { get; set; }
    }
}
