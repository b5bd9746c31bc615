/*
 * Describes one referenced document in XML. It offers keys given as strings and three nested
 * reference types. Only the members that are non-null are written.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("NFref")]
    public class NFref
    {
        [XmlElement("refNFe")]
        public string refNFe { get; set; }

        [XmlElement("refNFeSig")]
        public string refNFeSig { get; set; }

        /// <summary>
        /// refNF, refNFP and refECF are nested objects, not plain keys, so each is written as a
        /// child element with its own fields.
        /// </summary>
        [XmlElement("refNF")]
        public refNF refNF { get; set; }

        [XmlElement("refNFP")]
        public refNFP refNFP { get; set; }

        [XmlElement("refCTe")]
        public string refCTe { get; set; }

        [XmlElement("refECF")]
        public refECF refECF { get; set; }
    }
}
