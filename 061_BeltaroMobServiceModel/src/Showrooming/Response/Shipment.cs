/*
 * Describes a shipping option with its method, price, time in whole units and estimated date as a
 * string. It holds its quoted fulfillments in a map keyed by string, plus a POS delivery date, a
 * quote id and a countFf integer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    [ComVisible(true)]
    public class Shipment
    {
        public string id { get; set; }
        public string method { get; set; }
        public string methodId { get; set; }
        /// <summary>
        /// Price is a float here, while ShipmentFulfillment keeps shippingPrice as a decimal.
        /// </summary>
        public float price { get; set; }
        public int time { get; set; }
        public string deliveryEstimatedDate { get; set; }
        public Dictionary<string, QuoteFulfillment> fulfillments { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime deliveryDatePos { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string quoteId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int32 countFf { get; set; }

        /// <summary>
        /// Starts fulfillments as an empty map so entries can be added without a null check.
        /// </summary>
        public Shipment()
        {
            fulfillments = new Dictionary<string, QuoteFulfillment>();
        }
    }
}
