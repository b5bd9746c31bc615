/*
 * Holds the eight child elements of an XML type named ICMS53 for XmlSerializer as independent
 * get/set properties over private fields. Besides the elements shared with ICMS02, it has
 * vICMSMonoOp, pDif and vICMSMonoDif. The class never computes any of them from the others, so
 * callers must supply values that agree.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("ICMS53")]
    public class ICMS53
    {
        /// <summary>
        /// orig is the only non-string member. XML text that is non-numeric or outside 0 to 255
        /// makes deserialization fail rather than being stored.
        /// </summary>
        private byte _orig;
        private string _cst;
        private string _qBCMono;
        private string _adRemICMS;
        private string _vICMSMonoOp;
        /// <summary>
        /// pDif and the values around it are strings, so text such as 12.50 is written exactly as
        /// assigned, with no rounding or culture formatting.
        /// </summary>
        private string _pDif;
        private string _vICMSMonoDif;
        private string _vICMSMono;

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

        [XmlElement("qBCMono")]
        public virtual string qBCMono
        {
            get
            {
                return this._qBCMono;
            }
            set
            {
                this._qBCMono = value;
            }
        }

        [XmlElement("adRemICMS")]
        public virtual string adRemICMS
        {
            get
            {
                return this._adRemICMS;
            }
            set
            {
                this._adRemICMS = value;
            }
        }

        [XmlElement("vICMSMonoOp")]
        public virtual string vICMSMonoOp
        {
            get
            {
                return this._vICMSMonoOp;
            }
            set
            {
                this._vICMSMonoOp = value;
            }
        }

        [XmlElement("pDif")]
        public virtual string pDif
        {
            get
            {
                return this._pDif;
            }
            set
            {
                this._pDif = value;
            }
        }

        [XmlElement("vICMSMonoDif")]
        public virtual string vICMSMonoDif
        {
            get
            {
                return this._vICMSMonoDif;
            }
            set
            {
                this._vICMSMonoDif = value;
            }
        }

        [XmlElement("vICMSMono")]
        public virtual string vICMSMono
        {
            get
            {
                return this._vICMSMono;
            }
            set
            {
                this._vICMSMono = value;
            }
        }

        /// <summary>
        /// XmlSerializer uses this parameterless constructor to create an instance before filling
        /// fields from the elements present in the XML. Elements missing from the XML leave their
        /// fields null.
        /// </summary>
        public ICMS53()
        {
        }
    }
}
