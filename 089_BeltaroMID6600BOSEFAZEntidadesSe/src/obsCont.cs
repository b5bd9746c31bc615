/*
 * Holds two strings, xCampo and xTexto, that XML serialization writes as two child elements under
 * the obsCont type name. It has the same shape as obsFisco, and the two differ only in type name,
 * so the referencing property decides which one appears.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("obsCont")]
    [System.SerializableAttribute()]
    public class obsCont
    {
        private string xCampoField;

        private string xTextoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xCampo")]
        public string xCampo
        {
            get
            {
                return this.xCampoField;
            }
            set
            {
                this.xCampoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xTexto")]
        public string xTexto
        {
            get
            {
                return this.xTextoField;
            }
            set
            {
                this.xTextoField = value;
            }
        }
    }
}
