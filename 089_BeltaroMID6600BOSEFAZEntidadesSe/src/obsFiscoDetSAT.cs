/*
 * Holds two strings under the XmlType name obsFiscoDet instead of the class name, so generated
 * schemas and xsi:type values use obsFiscoDet. Its elements have a Det suffix, xCampoDet and
 * xTextoDet, so it cannot replace obsFisco without changing the XML.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("obsFiscoDet")]
    public class obsFiscoDetSAT : System.Object
    {
        private string xCampoDetField;

        private string xTextoDetField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xCampoDet")]
        public string xCampoDet
        {
            get
            {
                return this.xCampoDetField;
            }
            set
            {
                this.xCampoDetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xTextoDet")]
        public string xTextoDet
        {
            get
            {
                return this.xTextoDetField;
            }
            set
            {
                this.xTextoDetField = value;
            }
        }
    }
}
