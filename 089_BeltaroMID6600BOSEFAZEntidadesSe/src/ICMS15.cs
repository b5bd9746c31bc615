/*
 * Carries the ten child elements of an XML type named ICMS15 for XmlSerializer. It repeats the
 * five elements of ICMS02 (orig, CST, qBCMono, adRemICMS, vICMSMono) and adds five more string
 * elements. Each property only reads or writes its private field, so the class holds data and
 * performs no calculation linking the values. XmlElement sets no Order, so the output order
 * follows the order in which reflection returns the properties, which in practice is declaration
 * order.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("ICMS15")]
    public class ICMS15
    {
        /// <summary>
        /// orig is a value type, so it cannot be absent: an unset instance serializes as orig 0,
        /// while null string properties are left out of the XML.
        /// </summary>
        private byte _orig;
        private string _cst;
        private string _qBCMono;
        private string _adRemICMS;
        private string _vICMSMono;
        private string _qBCMonoReten;
        /// <summary>
        /// The three Reten properties are independent string fields. Setting one neither sets nor
        /// checks the others, so keeping the group consistent is up to the caller.
        /// </summary>
        private string _adRemICMSReten;
        private string _vICMSMonoReten;
        private string _pRedAdRem;
        private string _motRedAdRem;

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

        [XmlElement("qBCMonoReten")]
        public virtual string qBCMonoReten
        {
            get
            {
                return this._qBCMonoReten;
            }
            set
            {
                this._qBCMonoReten = value;
            }
        }

        [XmlElement("adRemICMSReten")]
        public virtual string adRemICMSReten
        {
            get
            {
                return this._adRemICMSReten;
            }
            set
            {
                this._adRemICMSReten = value;
            }
        }

        [XmlElement("vICMSMonoReten")]
        public virtual string vICMSMonoReten
        {
            get
            {
                return this._vICMSMonoReten;
            }
            set
            {
                this._vICMSMonoReten = value;
            }
        }

        [XmlElement("pRedAdRem")]
        public virtual string pRedAdRem
        {
            get
            {
                return this._pRedAdRem;
            }
            set
            {
                this._pRedAdRem = value;
            }
        }

        /// <summary>
        /// motRedAdRem is stored as text like the rest, and no list of allowed values is enforced.
        /// Any string, including an empty one, serializes as given, while null drops the element.
        /// </summary>
        [XmlElement("motRedAdRem")]
        public virtual string motRedAdRem
        {
            get
            {
                return this._motRedAdRem;
            }
            set
            {
                this._motRedAdRem = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It sets nothing, so every string
        /// starts null and orig starts at 0.
        /// </summary>
        public ICMS15()
        {
        }
    }
}
