/*
 * Groups five optional child objects that XML serialization writes under the PIS type, each as a
 * child element named by its XmlElement attribute. Every property is a plain get/set over a
 * private field. Nothing limits how many children are set, so any non-null combination is
 * serialized and null ones are left out.
 */
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PIS")]
    public class PIS
    {
        /// <summary>
        /// Stays null until assigned, and a null value means no PISAliq element is written.
        /// </summary>
        private PISAliq pISAliqField;

        private PISQtde pISQtdeField;

        private PISNT pISNTField;

        private PISSN pISSNField;

        /// <summary>
        /// Like the other four fields it is null by default, so a freshly built PIS serializes with
        /// no child elements at all.
        /// </summary>
        private PISOutr pISOutrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PISAliq")]
        public PISAliq PISAliq
        {
            get
            {
                return this.pISAliqField;
            }
            set
            {
                this.pISAliqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PISQtde")]
        public PISQtde PISQtde
        {
            get
            {
                return this.pISQtdeField;
            }
            set
            {
                this.pISQtdeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PISNT")]
        public PISNT PISNT
        {
            get
            {
                return this.pISNTField;
            }
            set
            {
                this.pISNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PISSN")]
        public PISSN PISSN
        {
            get
            {
                return this.pISSNField;
            }
            set
            {
                this.pISSNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PISOutr")]
        public PISOutr PISOutr
        {
            get
            {
                return this.pISOutrField;
            }
            set
            {
                this.pISOutrField = value;
            }
        }
    }
}
