/*
 * Defines the XML shape of the engine's reply message: header attributes, repeated optional and
 * suggestions elements, and an optional loyalty element. ackMessage and arraymotor are marked
 * XmlIgnore and take no part in XML serialization, and the sale class marks every one of its
 * properties the same way.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace MotorSynthesis.Entity
{
    [XmlRoot("message")]
    public class ResponseMessage
    {
        [XmlAttribute]
        public string mapversion { get; set; }
        [XmlAttribute]
        public string store { get; set; }
        [XmlAttribute]
        public int terminal { get; set; }
        [XmlAttribute]
        public int messageId { get; set; }
        [XmlAttribute]
        public string engine { get; set; }
        [XmlAttribute]
        public int ack { get; set; }
        [XmlAttribute]
        public string transaction { get; set; }
        [XmlElement("optional")]
        public List<Optional> optional { get; set; }
        [XmlElement("suggestions")]
        public List<Suggestions> suggestions { get; set; }
        /// <summary>
        /// An absent loyalty element leaves this property null. When serializing, a null value is
        /// written as a loyalty element marked xsi:nil instead of being left out.
        /// </summary>
        [XmlElement("loyalty", IsNullable = true)]
        public loyalty loyalty { get; set; }

        [XmlIgnore]
        public string ackMessage { get; set; }
        [XmlIgnore]
        public string[,] arraymotor { get; set; }
    }

    [XmlRoot]
    class sale
    {
        [XmlIgnore]
        public string Opvenda { get; set; }
        [XmlIgnore]
        public string Tabpreco { get; set; }
        [XmlIgnore]
        public bool Exchange { get; set; }
        [XmlIgnore]
        public bool GiftCard { get; set; }
        [XmlIgnore]
        public bool TicketPresente { get; set; }
    }
}  
