using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("customers")]
    public class customerResponseValidation
    {
        [XmlElement("customer")]
        public List<customer> customer { get; set; }
    }
}
