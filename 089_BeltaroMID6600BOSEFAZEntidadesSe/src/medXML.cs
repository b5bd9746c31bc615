/*
 * Groups three small item detail blocks for XmlSerializer: seals (lacres), medicine data (med) and
 * payment entries (MP). All of their values are strings, written verbatim, and a null field is
 * left out.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// lacres holds one seal number per instance.
    /// </summary>
    [Serializable]
    [XmlType("lacres")]
    public class lacres
    {
        [XmlElement("nLacre")]
        public string nLacre { get; set; }
    }

    [Serializable]
    [XmlType("med")]
    public class med
    {
        [XmlElement("cProdANVISA")]
        public string cProdANVISA { get; set; }

        [XmlElement("xMotivoIsencao")]
        public string xMotivoIsencao { get; set; }

        [XmlElement("nLote")]
        public string nLote { get; set; }

        [XmlElement("qLote")]
        public string qLote { get; set; }

        /// <summary>
        /// dFab and dVal are strings, so no date conversion is done during serialization.
        /// </summary>
        [XmlElement("dFab")]
        public string dFab { get; set; }

        [XmlElement("dVal")]
        public string dVal { get; set; }

        [XmlElement("vPMC")]
        public string vPMC { get; set; }
    }

    /// <summary>
    /// The MP values are strings, so vMP keeps whatever decimal format the caller set.
    /// </summary>
    [Serializable]
    [XmlType("MP")]
    public class MP
    {
        [XmlElement("cMP")]
        public string cMP { get; set; }

        [XmlElement("vMP")]
        public string vMP { get; set; }

        [XmlElement("cAdmC")]
        public string cAdmC { get; set; }
    }
}
