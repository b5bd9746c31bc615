using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Addition of an import declaration (DI): one per adi element, null fields left out.
    /// </summary>
    [Serializable()]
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
