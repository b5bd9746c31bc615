/*
 * Maps a suggestions element whose repeated promo children fill the promo list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("suggestions")]
    public class Suggestions
    {
        [XmlElement("promo")]
        public List<PromoSuggestions> promo { get; set; }
    }
}
