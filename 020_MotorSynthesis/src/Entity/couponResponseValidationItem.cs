/*
 * Maps one coupon of a validation response. Identifiers, sequence and amount come from attributes,
 * while the element's own text is read separately.
 */
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("coupon")]
    public class couponResponseValidationItem
    {
        /// <summary>
        /// Read as an int, so an ack attribute that is not numeric makes deserialization fail.
        /// </summary>
        [XmlAttribute]
        public int ack { get; set;}
        
        [XmlAttribute]
        public decimal amount { get; set;}
        
        [XmlAttribute]
        public string barcode { get; set;}
        
        [XmlAttribute]
        public string couponId { get; set;}
        
        [XmlAttribute]
        public int seq { get; set;}
        
        [XmlAttribute]
        public string benefitNro { get; set;}
        
        [XmlAttribute]
        public string encoding { get; set;}
        
        [XmlAttribute]
        public string format { get; set;}
        
        [XmlAttribute]
        public string promotionName { get; set;}
        
        [XmlAttribute]
        public string promotionNro { get; set;}
        
        /// <summary>
        /// XmlText takes the element's inner text, so the voucher content sits between the coupon
        /// tags, not in an attribute.
        /// </summary>
        [XmlText]
        public string voucherPrint { get; set;}
    }
}
