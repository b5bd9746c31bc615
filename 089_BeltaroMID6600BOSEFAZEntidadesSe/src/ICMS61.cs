/*
 * Maps an XML type named ICMS61 with five child elements for XmlSerializer. Its three string
 * elements use the Ret suffix, which differs from the Reten names in ICMS15. Although both types
 * share orig and CST, their elements do not match by name, so one cannot be read as the other.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("ICMS61")]
    public class ICMS61
    {
        /// <summary>
        /// Unlike the string fields, orig is always emitted, as 0 if it was never set.
        /// </summary>
        private byte _orig;
        private string _cst;
        private string _qBCMonoRet;
        private string _adRemICMSRet;
        private string _vICMSMonoRet;

        [XmlElement("orig")]
        public virtual byte orig
        {
            get
            {
                return this._orig;
            }
            set
            {
                this._orig = value;
            }
        }

        [XmlElement("CST")]
        public virtual string CST
        {
            get
            {
                return this._cst;
            }
            set
            {
                this._cst = value;
            }
        }

        [XmlElement("qBCMonoRet")]
        public virtual string qBCMonoRet
        {
            get
            {
                return this._qBCMonoRet;
            }
            set
            {
                this._qBCMonoRet = value;
            }
        }

        [XmlElement("adRemICMSRet")]
        public virtual string adRemICMSRet
        {
            get
            {
                return this._adRemICMSRet;
            }
            set
            {
                this._adRemICMSRet = value;
            }
        }

        [XmlElement("vICMSMonoRet")]
        public virtual string vICMSMonoRet
        {
            get
            {
                return this._vICMSMonoRet;
            }
            set
            {
                this._vICMSMonoRet = value;
            }
        }

        /// <summary>
        /// The constructor is public and parameterless so XmlSerializer can create the object. It
        /// initializes nothing.
        /// </summary>
        public ICMS61()
        {
        }
    }
}
