/*
 * Wraps a single MP object so XML serialization writes it as an MP element inside pgto; a null MP
 * gives an empty pgto element.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("pgto")]
    [System.SerializableAttribute()]
    public class pgto
    {
        private MP mPField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MP")]
        public MP MP
        {
            get
            {
                return this.mPField;
            }
            set
            {
                this.mPField = value;
            }
        }
    }
}
