using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Loyalty card in loyaltycard-add or loyaltycard-void lists. Unlike type, id has no
    /// ShouldSerialize method, so it is always written.
    /// </summary>
    [XmlRoot]
    public class loyaltycard
    {
        [XmlAttribute]
        public int seq { get; set;}
        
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
        
        [XmlAttribute]
        public string id { get; set;}
        
        /// <summary>
        /// The amount, chargeAmount and consumeAmount attributes are each omitted when exactly 0.
        /// </summary>
        [XmlAttribute]
        public decimal amount { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize amount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeamount()
        {
            return amount != 0;
        }
        
        [XmlAttribute]
        public decimal chargeAmount { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize chargeAmount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializechargeAmount()
        {
            return chargeAmount != 0;
        }
        
        [XmlAttribute]
        public decimal consumeAmount { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize consumeAmount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeconsumeAmount()
        {
            return consumeAmount != 0;
        }
        
        [XmlAttribute]
        public string status { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize status property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializestatus()
        {
            return !string.IsNullOrEmpty(status);
        }
    }
}
