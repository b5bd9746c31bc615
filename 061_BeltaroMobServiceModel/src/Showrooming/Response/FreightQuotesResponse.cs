/*
 * Response shapes for a freight quote. Freights holds a quoteId and a Groups, whose light property
 * Newtonsoft.Json maps to the JSON name LX. Light holds pickup and shipment options keyed by
 * string, plus an array of PickupExceptions. The constructors chain, so new Freights() already
 * reaches empty pickup and shipment dictionaries, while pickupExceptions stays null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    /// <summary>
    /// This is separate from Showrooming.Freightcosts. Here handlingPrice is int and totalPrice is
    /// decimal, so a fractional handling price cannot be held.
    /// </summary>
    public class Freightcosts
    {
        public string deliveryEstimatedDate { get; set; }
        public int handlingPrice { get; set; }
        public int extraDeadlineTime { get; set; }
        public int handlingTime { get; set; }
        public int recessDays { get; set; }
        public decimal totalPrice { get; set; }
        public int stockArrivalTime { get; set; }
        public int totalTime { get; set; }
        public int totalUtilDays { get; set; }
    }
    public class Freights
    {
        public string quoteId { get; set; }
        public Groups groups { get; set; }

        public Freights() {
            this.groups = new Groups();
        }
    }
    public class Groups
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this property under the name LX, not light.
        /// </summary>
        [JsonProperty(PropertyName = "LX")]
        public Light light { get; set; }

        public Groups() 
        {
            this.light = new Light();
        }
    }
    public class Item
    {
        public string sku { get; set; }
        /// <summary>
        /// Typed as object, so whatever the serializer produces for the lot is kept as-is.
        /// </summary>
        public object lotId { get; set; }
        public int quantity { get; set; }
        public object deliveryDate { get; set; }
        public int daysToDelivery { get; set; }
        public object salesStartsAt { get; set; }
        public object salesEndsAt { get; set; }
        public object billingStartsAt { get; set; }
    }

    public class Light
    {
        public Dictionary<string,Pickup> pickup { get; set; }
        public Dictionary<string, Shipment> shipment { get; set; }       
        /// <summary>
        /// The constructor leaves this null, unlike the two dictionaries, so check it before
        /// iterating.
        /// </summary>
        public PickupExceptions[] pickupExceptions { get; set; }

        public Light()
        {
            this.pickup = new Dictionary<string, Pickup>();
            this.shipment = new Dictionary<string, Shipment>();
        }
    }
    public class Pickup
    {
        public string method { get; set; }
        public bool allowReservation { get; set; }
        public bool allowPrePaidPickup { get; set; }
        public Dictionary<string, PickupFulfillment> fulfillments { get; set; }
        public decimal price { get; set; }
        public int time { get; set; }
        public object reserveDeadline { get; set; }
        public object pickupDeadline { get; set; }
        /// <summary>
        /// Campo deliveryEstimatedDate
        /// </summary>
        public string deliveryEstimatedDate { get; set; }
        /// <summary>
        /// Campo shipToStore
        /// </summary>
        public bool shipToStore { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string locationID { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime deliveryDatePos { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string messageException { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string quoteId { get; set; }

        /// <summary>
        /// Only fulfillments is created here. The string fields stay null and price stays 0 until
        /// filled.
        /// </summary>
        public Pickup()
        {
            this.fulfillments = new Dictionary<string, PickupFulfillment>();
        }
    }
    public class PickupExceptions
    {
        public string locationId { get; set; }
        public bool canReceiveFromStore { get; set; }
        public string message { get; set; }
        public ItemPickupException[] items { get; set; }
    }
}
