/*
 * Carries only a CST string, so when CST is null but the object itself is set, it serializes as an
 * empty PISNT element.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("PISNT")]
    [System.SerializableAttribute()]
    public class PISNT
    {
        private string cSTField;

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
    }
}
