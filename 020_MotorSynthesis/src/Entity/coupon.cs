using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Coupon sent in coupon-add or coupon-void lists. Only seq is always written; the other
    /// attributes are left out when zero or empty.
    /// </summary>
    [XmlRoot]
    public class coupon
    {
        [XmlAttribute]
        public int seq { get; set;}
        
        [XmlAttribute]
        public decimal amount { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize amount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeamount()
        {
            // An amount of exactly 0 cannot be sent; it is treated the same as not set.
            return amount != 0 ;
        }
        
        [XmlAttribute]
        public string type { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize type property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializetype()
        {
            return !string.IsNullOrEmpty(type);
        }
        
        /// <summary>
        /// Quantity 0 is omitted, so the receiver sees no qty rather than qty="0".
        /// </summary>
        [XmlAttribute]
        public int qty { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize qty property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeqty()
        {
            return qty != 0;
        }
        
        [XmlAttribute]
        public string id { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize id property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeid()
        {
            return !string.IsNullOrEmpty(id);
        }
    }
}
