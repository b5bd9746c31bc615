/*
 * Holds five strings that XML serialization writes as the nLote, qLote, dFab, dVal and cAgreg
 * elements. All five are kept as text, so no conversion happens here and the caller controls the
 * exact text written to the XML. Each property is a plain get/set over its field, and each null
 * value is left out of the output.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("rastro")]
    public class rastro : System.Object
    {
        private string nLoteField;

        /// <summary>
        /// qLote is a string like the others, so any number format, separator or precision is
        /// whatever the caller supplied.
        /// </summary>
        private string qLoteField;

        /// <summary>
        /// dFab and dVal are independent strings; nothing here compares them or checks their
        /// format.
        /// </summary>
        private string dFabField;

        private string dValField;

        private string cAgregField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nLote")]
        public string nLote
        {
            get
            {
                return this.nLoteField;
            }
            set
            {
                this.nLoteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qLote")]
        public string qLote
        {
            get
            {
                return this.qLoteField;
            }
            set
            {
                this.qLoteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dFab")]
        public string dFab
        {
            get
            {
                return this.dFabField;
            }
            set
            {
                this.dFabField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dVal")]
        public string dVal
        {
            get
            {
                return this.dValField;
            }
            set
            {
                this.dValField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cAgreg")]
        public string cAgreg
        {
            get
            {
                return this.cAgregField;
            }
            set
            {
                this.cAgregField = value;
            }
        }
    }
}
