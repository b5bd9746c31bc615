/*
 * Maps one DI element for XmlSerializer. Every scalar is a string child element named after its
 * property, so each value keeps whatever text the caller supplies, and the adi children bind to a
 * List. adiList is a separate collection that XmlSerializer skips. Its getter creates an empty
 * list on first read, whereas adi stays null until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.Model
{
    [System.Xml.Serialization.XmlTypeAttribute("DI")]
    [System.SerializableAttribute()]
    public class DI
    {
        #region "Fields"

        [XmlIgnore]
        private IEnumerable<adi> _adiList;

        #endregion

        #region "Properties"

        [XmlElement("nDI")]
        public string nDI { get; set; }

        [XmlElement("dDI")]
        public string dDI { get; set; }

        [XmlElement("xLocDesemb")]
        public string xLocDesemb { get; set; }

        [XmlElement("UFDesemb")]
        public string UFDesemb { get; set; }

        [XmlElement("dDesemb")]
        public string dDesemb { get; set; }

        [XmlElement("tpViaTransp")]
        public string tpViaTransp { get; set; }

        [XmlElement("vAFRMM")]
        public string vAFRMM { get; set; }

        [XmlElement("tpIntermedio")]
        public string tpIntermedio { get; set; }

        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("UFTerceiro")]
        public string UFTerceiro { get; set; }

        [XmlElement("cExportador")]
        public string cExportador { get; set; }

        /// <summary>
        /// Null until assigned. XmlSerializer writes one adi element per item, and nothing when the
        /// list is null or empty.
        /// </summary>
        [XmlElement("adi")]
        public List<global::Beltaro.MIDe.Client.Core.Common.adi> adi { get; set; }

        [XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name = "adiList", EmitDefaultValue = true)]
        public IEnumerable<adi> adiList
        {
            get
            {
                // Lazy creation means the getter never returns null: the first read stores a new
                // empty List and later reads return that same instance.
                if (_adiList == null)
                {
                    _adiList = new List<adi>();
                }
                return _adiList;
            }

            // Null is accepted here, but the next read replaces it with a fresh empty list, so
            // setting null and reading back yields an empty sequence rather than null.
            set
            {
                _adiList = value;
            }
        }
        #endregion
    }
}
