/*
 * Maps one benefit element whose data arrives almost entirely as XML attributes, plus one nested
 * apply element listing the items it affects. The class has no ShouldSerialize methods, so decimal
 * and int attributes are written even when zero; null strings are left out.
 */
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// The root name applies only when a Benefit is the document root. When it is nested, the name
    /// comes from the property that holds it.
    /// </summary>
    [XmlRoot("benefit")]
    public class Benefit
    {
        [XmlAttribute]
        public int order { get; set;}
        
        [XmlAttribute]
        public string benefitType { get; set;}
        
        [XmlAttribute]
        public string displayMessage { get; set;}
        
        [XmlAttribute]
        public string printerMessage { get; set;}
        
        [XmlAttribute]
        public string applicationMethod { get; set;}
        
        [XmlAttribute]
        public decimal baseAmount { get; set;}
        
        [XmlAttribute]
        public string TLOGMessage { get; set;}
        
        [XmlAttribute]
        public string account { get; set;}
        
        [XmlAttribute]
        public string nro { get; set;}
        
        [XmlAttribute]
        public string name { get; set;}
        
        [XmlAttribute]
        public decimal discountPercentage { get; set;}
        
        [XmlAttribute]
        public string prorationMethod { get; set;}
        
        [XmlAttribute]
        public string unit { get; set;}

        /// <summary>
        /// A child element rather than an attribute. Its item entries are read into Apply.item.
        /// </summary>
        [XmlElement("apply")]
        public Apply apply { get; set;}
        
        [XmlAttribute]
        public string giftId { get; set;}
        
        [XmlAttribute]
        public string giftType { get; set;}
        
        [XmlAttribute]
        public decimal qty { get; set;}
        
        [XmlAttribute]
        public decimal discountAmount { get; set;}
        
        [XmlAttribute]
        public string couponId { get; set;}
        
        /// <summary>
        /// amount and percentage are plain strings, unlike the decimal discountAmount and
        /// discountPercentage, so their text is never parsed as a number.
        /// </summary>
        [XmlAttribute]
        public string amount { get; set;}
        
        [XmlAttribute]
        public string percentage { get; set;}
    }
}
