/*
 * Has the same single-CST shape as PISNT under its own type name; which of the two is written
 * depends on which PIS property the caller sets.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("PISSN")]
    [System.SerializableAttribute()]
    public class PISSN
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
