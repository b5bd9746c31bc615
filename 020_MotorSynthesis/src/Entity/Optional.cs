/*
 * Each promo child element becomes one entry in the promo list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("optional")]
    public class Optional
    {
        [XmlElement("promo")]
        public List<Promo> promo { get; set; }
    }
}
