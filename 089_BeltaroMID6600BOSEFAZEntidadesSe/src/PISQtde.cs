/*
 * Holds four strings that XML serialization writes as the CST, qBCProd, vAliqProd and vPIS
 * elements. The tag it gets inside PIS comes from the PISQtde attribute on that property. Like its
 * sibling classes, it only stores text and does no arithmetic.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PISQtde")]
    public class PISQtde : System.Object
    {
        private string cSTField;

        /// <summary>
        /// qBCProd and vAliqProd are separate texts, and vPIS is not computed from them, so a
        /// caller who changes one must also set vPIS.
        /// </summary>
        private string qBCProdField;

        private string vAliqProdField;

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
