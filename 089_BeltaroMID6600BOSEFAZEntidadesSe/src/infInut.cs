/*
 * Holds the fields of a number inutilization request for XML. A series and model identify the
 * range nNFIni to nNFFin.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("infInut")]
    public class infInut
    {
        [XmlElement("tpAmb")]
        public int tpAmb { get; set; }

        [XmlElement("xServ")]
        public string xServ { get; set; }

        [XmlElement("cUF")]
        public int cUF { get; set; }

        [XmlElement("ano")]
        public int ano { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("mod")]
        public int mod { get; set; }

        [XmlElement("serie")]
        public int serie { get; set; }

        /// <summary>
        /// The range bounds are long. Like the int fields, they are always written, as 0 if unset.
        /// </summary>
        [XmlElement("nNFIni")]
        public long nNFIni { get; set; }

        [XmlElement("nNFFin")]
        public long nNFFin { get; set; }

        /// <summary>
        /// xJust is the only free-text field. When it is null it is left out of the output.
        /// </summary>
        [XmlElement("xJust")]
        public string xJust { get; set; }
    }
}
