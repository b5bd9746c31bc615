/*
 * Holds four strings that XML serialization writes as the CST, vBC, pPIS and vPIS elements. The
 * XmlType name is PisAliq, but when it is reached through PIS the tag is PISAliq, which comes from
 * the XmlElement attribute on that property. Values are kept as text, so nothing here parses,
 * rounds or checks them.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PisAliq")]
    public class PISAliq
    {
        private string cSTField;

        /// <summary>
        /// vBC, pPIS and vPIS are independent strings; no code derives vPIS from the other two, so
        /// changing one does not update the rest.
        /// </summary>
        private string vBCField;

        private string pPISField;

        private string vPISField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CST")]
        public string CST
        {
            get
            {
                return this.cSTField;
            }
            set
            {
                this.cSTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vBC")]
        public string vBC
        {
            get
            {
                return this.vBCField;
            }
            set
            {
                this.vBCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pPIS")]
        public string pPIS
        {
            get
            {
                return this.pPISField;
            }
            set
            {
                this.pPISField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vPIS")]
        public string vPIS
        {
            get
            {
                return this.vPISField;
            }
            set
            {
                this.vPISField = value;
            }
        }
    }
}
