/*
 * Maps a promo XML element: code, id and nro come from its attributes, and each benefit child
 * element becomes one Benefit in the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("promo")]
    public class Promo
    {
        [XmlAttribute]
        public string code { get; set; }
        [XmlAttribute]
        public string id { get; set; }
        [XmlAttribute]
        public string nro { get; set; }

        [XmlElement("benefit")]
        public List<Benefit> benefit { get; set; }
    }
}
