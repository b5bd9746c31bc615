/*
 * Carries an item's ICMS origin, CST, rate and amount for XmlSerializer, which maps each property
 * to the element named on it; the accessors only store and return their fields.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlTypeAttribute("ICMS")]
    public class ICMSSAT
    {
        private byte _orig;
        private string _cst;
        /// <summary>
        /// Rate and amount are kept as text, so their number format is whatever the caller sets,
        /// and a null one produces no element.
        /// </summary>
        private string _pICMS;
        private string _vICMS;

        [XmlElement("Orig")]
        public virtual byte Orig
        {
            get { return _orig; }
            set { _orig = value; }
        }

        [XmlElement("CST")]
        public virtual string CST
        {
            get { return _cst; }
            set { _cst = value; }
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
