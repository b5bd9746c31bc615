/*
 * Identifies an item by seq. value, qty, magnitude and xprice are all decimal attributes, so
 * fractional quantities and prices are accepted.
 */
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("item")]
    public class ItemApply
    {
        [XmlAttribute]
        public int seq { get; set;}
        
        [XmlAttribute]
        public decimal value { get; set;}
        
        [XmlAttribute]
        public decimal qty { get; set;}
        
        [XmlAttribute]
        public decimal magnitude { get; set;}

        [XmlAttribute]
        public decimal xprice { get; set; }
    }
}
