/*
 * Holds three strings, placa, UF and RNTC, that XML serialization writes as child elements of the
 * reboque type. No length or format rules are applied, so assigned text reaches the XML unchanged,
 * and a null leaves that element out.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("reboque")]
    [System.SerializableAttribute()]
    public class reboque
    {
        private string placaField;

        /// <summary>
        /// UF is free text; nothing restricts it to a fixed set of values.
        /// </summary>
        private string uFField;

        private string rNTCField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("placa")]
        public string placa
        {
            get
            {
                return this.placaField;
            }
            set
            {
                this.placaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UF")]
        public string UF
        {
            get
            {
                return this.uFField;
            }
            set
            {
                this.uFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RNTC")]
        public string RNTC
        {
            get
            {
                return this.rNTCField;
            }
            set
            {
                this.rNTCField = value;
            }
        }
    }
}
