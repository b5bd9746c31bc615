/*
 * Defines the IPI tax block for XML serialization. IPI holds the header fields and nests two
 * detail objects, IPITrib and IPINT, and each carries its own CST. Values are strings, so their
 * text is written as given.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("IPI")]
    public class IPI
    {
        [XmlElement("clEnq")]
        public string clEnq { get; set; }

        [XmlElement("cSelo")]
        public string cSelo { get; set; }

        /// <summary>
        /// As an int, qSelo is written on every serialization and is 0 when never set, unlike the
        /// string fields, which are left out when null.
        /// </summary>
        [XmlElement("qSelo")]
        public int qSelo { get; set; }

        [XmlElement("cEnq")]
        public string cEnq { get; set; }

        /// <summary>
        /// Each of IPITrib and IPINT appears in the output only when it is non-null.
        /// </summary>
        [XmlElement("IPITrib")]
        public IPITrib IPITrib { get; set; }

        [XmlElement("IPINT")]
        public IPINT IPINT { get; set; }
    }

    [Serializable]
    [XmlType("IPINT")]
    public class IPINT
    {
        [XmlElement("CST")]
        public string CST { get; set; }
    }

    [Serializable]
    [XmlType("IPITrib")]
    public class IPITrib
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("pIPI")]
        public string pIPI { get; set; }

        [XmlElement("qUnid")]
        public string qUnid { get; set; }

        [XmlElement("vUnid")]
        public string vUnid { get; set; }

        [XmlElement("vIPI")]
        public string vIPI { get; set; }
    }
}
