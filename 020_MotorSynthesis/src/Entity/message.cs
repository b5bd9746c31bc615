using System.Collections.Generic;
using System.Xml.Serialization;
using Unico;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Root request sent to the promotion engine. Boolean attributes are written only when true and
    /// strings only when non-empty, so a false flag and an unset flag look the same on the wire.
    /// </summary>
    [XmlRoot]
    public class message
    {
        [XmlAttribute]
        public string store { get; set; }

        /// <summary>
        /// terminal and messageId have no ShouldSerialize method and are always written, even as 0.
        /// </summary>
        [XmlAttribute]
        public int terminal { get; set; }

        /// <summary>
        /// Hyphenated XML names differ from the C# names; renaming a property keeps the wire name
        /// only if AttributeName stays.
        /// </summary>
        [XmlAttribute(AttributeName = "date-time")]
        public string date_time { get; set; }

        [XmlAttribute]
        public int messageId { get; set; }

        [XmlAttribute(AttributeName = "void-trx")]
        public bool void_trx { get; set; }

        /// <summary>
        /// Used to check whether to serialize void_trx property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializevoid_trx()
        {
            // Returning the value itself means void-trx="false" is never sent; the receiver has to
            // treat a missing attribute as false.
            return void_trx;
        }

        [XmlAttribute]
        public bool response { get; set; }

        /// <summary>
        /// Used to check whether to serialize response property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializeresponse()
        {
            return response;
        }

        [XmlAttribute(AttributeName = "init-tck")]
        public bool init_tck { get; set; }

        /// <summary>
        /// Used to check whether to serialize init_tck property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializeinit_tck()
        {
            return init_tck;
        }

        [XmlAttribute]
        public bool evaluate { get; set; }

        /// <summary>
        /// Used to check whether to serialize evaluate property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializeevaluate()
        {
            return evaluate;
        }

        [XmlAttribute]
        public string status { get; set; }

        /// <summary>
        /// Used to check whether to serialize status property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializestatus()
        {
            return !string.IsNullOrEmpty(status);
        }

        [XmlAttribute(AttributeName = "msg-version")]
        public string msg_version { get; set; }

        /// <summary>
        /// Used to check whether to serialize msg_version property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializemsg_version()
        {
            return !string.IsNullOrEmpty(msg_version);
        }

        /// <summary>
        /// A map version of 0 is omitted, so 0 cannot be sent as a real version.
        /// </summary>
        [XmlAttribute(AttributeName = "map-version")]
        public int map_version { get; set; }

        /// <summary>
        /// Used to check whether to serialize map_version property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializemap_version()
        {
            return map_version != 0;
        }

        [XmlAttribute(AttributeName = "companyId")]
        public string companyId { get; set; }

        /// <summary>
        /// Used to check whether to serialize companyId property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializecompanyId()
        {
            return !string.IsNullOrEmpty(companyId);
        }

        [XmlAttribute]
        public bool suggest { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializesuggest()
        {
            return suggest;
        }

        /// <summary>
        /// A suggestion sequence of 0 is omitted in the same way.
        /// </summary>
        [XmlAttribute(AttributeName = "suggest-seq")]
        public int suggest_seq { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest_seq property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializesuggest_seq()
        {
            return suggest_seq != 0;
        }

        [XmlAttribute(AttributeName = "suggest-seq-type")]
        public string suggest_seq_type { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest_seq_type property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializesuggest_seq_type()
        {
            return !string.IsNullOrEmpty(suggest_seq_type);
        }

        [XmlAttribute(AttributeName = "suggest-per-type")]
        public bool suggest_per_type { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest_per_type property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializesuggest_per_type()
        {
            return suggest_per_type;
        }

        [XmlAttribute(AttributeName = "suggest-filter-type")]
        public string suggest_filter_type { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest_filter_type property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializesuggest_filter_type()
        {
            return !string.IsNullOrEmpty(suggest_filter_type);
        }

        [XmlAttribute(AttributeName = "suggest-extended")]
        public bool suggest_extended { get; set; }

        /// <summary>
        /// Used to check whether to serialize suggest_extended property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializesuggest_extended()
        {
            return suggest_extended;
        }

        [XmlAttribute]
        public bool offline { get; set; }

        /// <summary>
        /// Used to check whether to serialize offline property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializeoffline()
        {
            return offline;
        }

        [XmlAttribute]
        public string originalTransaction { get; set; }

        /// <summary>
        /// Used to check whether to serialize originalTransaction property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeoriginalTransaction()
        {
            return !string.IsNullOrEmpty(originalTransaction);
        }

        /// <summary>
        /// Each list is written as repeated elements with no wrapper; a null or empty list writes
        /// nothing, and on read an absent list stays null.
        /// </summary>
        [XmlElement("item-add")]
        public List<item> item_add { get; set; }

        [XmlElement("item-void")]
        public List<item> item_void { get; set; }

        [XmlElement("event-add")]
        public List<itemevent> event_add { get; set; }

        [XmlElement("event-void")]
        public List<itemevent> event_void { get; set; }

        [XmlElement("coupon-add")]
        public List<coupon> coupon_add { get; set; }

        [XmlElement("coupon-void")]
        public List<coupon> coupon_void { get; set; }

        [XmlElement("loyaltycard-add")]
        public List<loyaltycard> loyaltycard_add { get; set; }

        [XmlElement("loyaltycard-void")]
        public List<loyaltycard> loyaltycard_void { get; set; }

        [XmlElement("customer-add")]
        public List<customer> customer_add { get; set; }

        [XmlElement("customer-void")]
        public List<customer> customer_void { get; set; }

        [XmlElement("payment-add")]
        public List<payment> payment_add { get; set; }

        [XmlElement("payment-void")]
        public List<payment> payment_void { get; set; }

        /// <summary>
        /// The properties marked XmlIgnore below never reach the XML body and only carry data used
        /// inside the process.
        /// </summary>
        [XmlIgnore]
        public string UrlMotor { get; set; }

        [XmlIgnore]
        public bool ReturnArray { get; set; }

        [XmlIgnore]
        public bool DiscountForItem { get; set; }
    }
}
