/*
 * Maps the avulsa XML group to auto-properties, all strings, that XmlSerializer writes as child
 * elements.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Issuing tax office of a standalone NF-e (model 55), in the layout's order; null fields are left out.
    /// </summary>
    [Serializable()]
    [XmlType("avulsa")]
    public class avulsa
    {
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("xOrgao")]
        public string xOrgao { get; set; }

        [XmlElement("matr")]
        public string matr { get; set; }

        [XmlElement("xAgente")]
        public string xAgente { get; set; }

        [XmlElement("fone")]
        public string fone { get; set; }

        [XmlElement("UF")]
        public string UF { get; set; }

        [XmlElement("nDAR")]
        public string nDAR { get; set; }

        /// <summary>
        /// dEmi, like dPag, is a plain string, so the serializer writes the date exactly as
        /// assigned and the caller owns its format.
        /// </summary>
        [XmlElement("dEmi")]
        public string dEmi { get; set; }

        /// <summary>
        /// vDAR is an amount held as text; this class does no parsing or rounding.
        /// </summary>
        [XmlElement("vDAR")]
        public string vDAR { get; set; }

        [XmlElement("repEmi")]
        public string repEmi { get; set; }

        [XmlElement("dPag")]
        public string dPag { get; set; }
    }
}
