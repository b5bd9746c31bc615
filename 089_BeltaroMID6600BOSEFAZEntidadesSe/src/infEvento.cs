/*
 * Carries the event information fields for XML. The ints are always written, and the strings are
 * written only when non-null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("infEvento")]
    public class infEvento
    {
        [XmlElement("cOrgao")]
        public int cOrgao { get; set; }

        [XmlElement("tpAmb")]
        public int tpAmb { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("chNFe")]
        public string chNFe { get; set; }

        [XmlElement("dhEvento")]
        public string dhEvento { get; set; }

        /// <summary>
        /// tpEvento and nSeqEvento are ints, so 0 is written when they are not set.
        /// </summary>
        [XmlElement("tpEvento")]
        public int tpEvento { get; set; }

        [XmlElement("nSeqEvento")]
        public int nSeqEvento { get; set; }

        [XmlElement("verEvento")]
        public string verEvento { get; set; }
    }
}
