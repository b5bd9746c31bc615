using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Arms group of an item: type, serial numbers of the weapon and barrel, description.
    /// </summary>
    [Serializable()]
    [XmlType("arma")]
    public class arma
    {
        [XmlElement("tpArma")]
        public string tpArma { get; set; }

        [XmlElement("nSerie")]
        public string nSerie { get; set; }

        [XmlElement("nCano")]
        public string nCano { get; set; }

        [XmlElement("descr")]
        public string descr { get; set; }
    }
}
