/*
 * Holds six strings: vBC and pPIS as in PISAliq, qBCProd and vAliqProd as in PISQtde, plus CST and
 * vPIS. Nothing ties the two pairs together, so both, one or neither may be filled, and each null
 * property is dropped from the XML. The explicit System.Object base is the same as declaring no
 * base class.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PISOutr")]
    public class PISOutr : System.Object
    {
        private string cSTField;

        /// <summary>
        /// vBC and pPIS are one pair of inputs; they are stored exactly as given and are never
        /// combined into vPIS here.
        /// </summary>
        private string vBCField;

        private string pPISField;

        /// <summary>
        /// qBCProd and vAliqProd are the other pair, also raw text with no parsing, so number
        /// formatting such as the decimal separator is whatever the caller wrote.
        /// </summary>
        private string qBCProdField;

        private string vAliqProdField;

        /// <summary>
        /// vPIS is set on its own; nothing here checks it against either pair.
        /// </summary>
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
        [System.Xml.Serialization.XmlElementAttribute("qBCProd")]
        public string qBCProd
        {
            get
            {
                return this.qBCProdField;
            }
            set
            {
                this.qBCProdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vAliqProd")]
        public string vAliqProd
        {
            get
            {
                return this.vAliqProdField;
            }
            set
            {
                this.vAliqProdField = value;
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
