/*
 * Maps one XML type named ICMS02 to an object through XmlSerializer. Each property carries an
 * XmlElement name equal to its own, and the properties are virtual so a subclass can override
 * them. The public parameterless constructor lets the serializer create instances. Every value
 * except orig is a string, so numbers pass through as text with no parsing.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("ICMS02")]
    public class ICMS02
    {
        /// <summary>
        /// orig is a byte, not a string, so it is always written and appears as 0 when unset. On
        /// reading, text that is not an integer from 0 to 255 makes deserialization fail.
        /// </summary>
        private byte _orig;
        private string _cst;
        private string _qBCMono;
        private string _adRemICMS;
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

        public ICMS02()
        {
        }
    }
}
