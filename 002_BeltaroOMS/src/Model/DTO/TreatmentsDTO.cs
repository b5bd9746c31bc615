/*
 * Shapes for an OMS treatment record: Treatments holds its client, channel, location, type,
 * timestamps and processed flag, with its items keyed by string and an operator given by id and
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.OMS.Model.DTO
{
    public class Treatments
    {
        public string clientId { get; set; }
        public string channelId { get; set; }
        public string locationId { get; set; }
        /// <summary>
        /// Items form a dictionary, so the JSON must supply an object keyed by string rather than
        /// an array.
        /// </summary>
        public Dictionary<string, ItemsTreatments> items { get; set; }
        public Operator1 _operator { get; set; }
        public string type { get; set; }
        public string refunddesirable { get; set; }
        public DateTime placedAt { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime updatedAt { get; set; }
        public Boolean processed { get; set; }
        public string id { get; set; }
    }

    public class ItemsTreatments
    {
        public string sku { get; set; }
        public string reason { get; set; }
        public int quantity { get; set; }
        public string stockType { get; set; }
    }

    public class Operator1
    {
        public string id { get; set; }
        public string name { get; set; }
    }

}
