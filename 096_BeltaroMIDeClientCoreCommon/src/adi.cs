/*
 * Maps an XML element named adi to five string properties, each bound to a child element of the
 * same name, so the values are kept as text with no numeric parsing.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType("adi")]
    public class adi
    {
        [XmlElement("nAdicao")]
        public string nAdicao { get; set; }

        [XmlElement("nSeqAdic")]
        public string nSeqAdic { get; set; }

        [XmlElement("cFabricante")]
        public string cFabricante { get; set; }

        [XmlElement("vDescDI")]
        public string vDescDI { get; set; }

        [XmlElement("nDraw")]
        public string nDraw { get; set; }
    }
}
