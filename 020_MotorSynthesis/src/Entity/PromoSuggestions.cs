/*
 * Maps a suggested promo element. Its hyphenated XML attribute names bind to underscore
 * properties, and every value is kept as text. ListSuggestionForArray uses these property names as
 * its column headers.
 */
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("promo")]
    public class PromoSuggestions
    {
        [XmlAttribute]
        public string id { get; set; }
        [XmlAttribute]
        public string descriptor { get; set; }
        [XmlAttribute("item-seq")]
        public string item_seq { get; set; }
        [XmlAttribute("payment-seq")]
        public string payment_seq { get; set; }
        [XmlAttribute("customer-seq")]
        public string customer_seq { get; set; }
        [XmlAttribute("event-seq")]
        public string event_seq { get; set; }
        [XmlAttribute("coupon-seq")]
        public string coupon_seq { get; set; }
        [XmlAttribute("loyaltycard-seq")]
        public string loyaltycard_seq { get; set; }
    }
}
