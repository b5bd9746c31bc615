/*
 * Holds three strings, mod, nECF and nCOO, serialized as elements of the same names under the
 * refECF type. Values are stored exactly as set, with no padding, trimming or numeric conversion,
 * so leading zeros appear in the XML only if the caller includes them.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("refECF")]
    [System.SerializableAttribute()]
    public class refECF
    {
        private string modField;

        private string nECFField;

        private string nCOOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mod")]
        public string mod
        {
            get
            {
                return this.modField;
            }
            set
            {
                this.modField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nECF")]
        public string nECF
        {
            get
            {
                return this.nECFField;
            }
            set
            {
                this.nECFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nCOO")]
        public string nCOO
        {
            get
            {
                return this.nCOOField;
            }
            set
            {
                this.nCOOField = value;
            }
        }
    }
}
