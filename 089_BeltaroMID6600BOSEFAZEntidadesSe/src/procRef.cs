/*
 * Holds two strings, nProc and indProc, serialized as elements of the same names under the procRef
 * type. Neither is checked, so an empty string is written as an empty element, while null drops
 * the element.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("procRef")]
    [System.SerializableAttribute()]
    public class procRef
    {
        private string nProcField;

        private string indProcField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nProc")]
        public string nProc
        {
            get
            {
                return this.nProcField;
            }
            set
            {
                this.nProcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("indProc")]
        public string indProc
        {
            get
            {
                return this.indProcField;
            }
            set
            {
                this.indProcField = value;
            }
        }
    }
}
