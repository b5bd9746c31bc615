/*
 * ack and seq must be integer text when read. info and type are taken as plain strings.
 */
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("error")]
    public class errorResponseValidationItem
    {
        [XmlAttribute]
        public int ack { get; set; }

        [XmlAttribute]
        public string info { get; set; }

        [XmlAttribute]
        public int seq { get; set; }

        [XmlAttribute]
        public string type { get; set; }
    }
}
