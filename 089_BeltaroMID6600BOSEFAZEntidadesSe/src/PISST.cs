/*
 * Six auto-properties that XML serialization maps to elements of the same names. The XmlElement
 * attributes fix each tag explicitly, so renaming a C# property leaves the XML unchanged.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PISST")]
    public class PISST : System.Object
    {
        [System.Xml.Serialization.XmlElementAttribute("vBC")]
        public string vBC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("pPIS")]
        public string pPIS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("qBCProd")]
        public string qBCProd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("vAliqProd")]
        public string vAliqProd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("vPIS")]
        public string vPIS { get; set; }

        /// <summary>
        /// indSomaPISST is a free string like the rest, and no set of allowed values is enforced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("indSomaPISST")]
        public string indSomaPISST { get; set; }
    }
}
