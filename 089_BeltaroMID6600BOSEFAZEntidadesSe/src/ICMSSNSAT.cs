/*
 * Holds origin, CSOSN, rate and amount for XmlSerializer; it declares the same XML type name
 * ICMSSN as the larger ICMSSN class but only these four elements, and the accessors just store
 * their fields.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlTypeAttribute("ICMSSN")]
    public class ICMSSNSAT
    {
        private byte _orig;
        private string _csosn;
        private string _pICMS;
        private string _vICMS;

        /// <summary>
        /// The origin element is written as Orig here, capitalised, unlike orig in ICMSSN.
        /// </summary>
        [XmlElement("Orig")]
        public virtual byte Orig
        {
            get { return _orig; }
            set { _orig = value; }
        }

        [XmlElement("CSOSN")]
        public virtual string CSOSN
        {
            get { return _csosn; }
            set { _csosn = value; }
        }

        [XmlElement("pICMS")]
        public virtual string pICMS
        {
            get { return _pICMS; }
            set { _pICMS = value; }
        }

        [XmlElement("vICMS")]
        public virtual string vICMS
        {
            get { return _vICMS; }
            set { _vICMS = value; }
        }
    }
}
