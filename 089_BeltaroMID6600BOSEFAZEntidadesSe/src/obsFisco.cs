/*
 * Uses the same two-string layout as obsCont, xCampo and xTexto, under the obsFisco type name. The
 * serializer needs a public parameterless constructor, so the implicit default one must stay
 * available if other constructors are ever added.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("obsFisco")]
    [System.SerializableAttribute()]
    public class obsFisco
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
