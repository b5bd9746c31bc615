/*
 * Groups a tPag string, a vPag string and a nested card object for XML serialization, each written
 * as an element of the same name.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute("pag")]
    [System.SerializableAttribute()]
    public class pag
    {
        private string tPagField;

        private string vPagField;

        /// <summary>
        /// The setter stores the reference it is given. A null card omits the element, and later
        /// changes to the referenced object show up when this pag is serialized.
        /// </summary>
        private card cardField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tPag")]
        public string tPag
        {
            get
            {
                return this.tPagField;
            }
            set
            {
                this.tPagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vPag")]
        public string vPag
        {
            get
            {
                return this.vPagField;
            }
            set
            {
                this.vPagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("card")]
        public card card
        {
            get
            {
                return this.cardField;
            }
            set
            {
                this.cardField = value;
            }
        }
    }
}
