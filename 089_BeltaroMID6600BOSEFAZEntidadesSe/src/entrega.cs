/*
 * Describes the delivery location as an entrega XML element. It mixes properties with explicit
 * backing fields and auto-properties, which behave the same under XmlSerializer. Every field is a
 * string except cMun, an int, so null strings are skipped in the output while cMun is always
 * written, as 0 when unset.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    #region entrega
    /// <summary>
    /// Informações do Local de Entrega da Mercadoria (entrega)
    /// </summary>
    [Serializable()]
    [XmlType("entrega")]
    public class entrega
    {
        /// <summary>
        /// CNPJ and CPF sit side by side with no rule tying them together; the caller chooses which
        /// to fill, and leaving the other null keeps it out of the XML.
        /// </summary>
        private string _CNPJ;
        [XmlElementAttribute("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        private string _CPF;
        [XmlElementAttribute("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        [XmlElementAttribute("xNome")]
        public string xNome { get; set; }

        private string _xLgr;
        [XmlElementAttribute("xLgr")]
        public string xLgr
        {
            get { return this._xLgr; }
            set { this._xLgr = value; }
        }

        private string _nro;
        [XmlElementAttribute("nro")]
        public string nro
        {
            get { return this._nro; }
            set { this._nro = value; }
        }

        private string _xCpl;
        [XmlElementAttribute("xCpl")]
        public string xCpl
        {
            get { return this._xCpl; }
            set { this._xCpl = value; }
        }

        private string _xBairro;
        [XmlElementAttribute("xBairro")]
        public string xBairro
        {
            get { return this._xBairro; }
            set { this._xBairro = value; }
        }

        /// <summary>
        /// Unlike cPais below, cMun is an int: leading zeros are lost, and text that isn't a whole
        /// number breaks deserialization.
        /// </summary>
        private int _cMun;
        [XmlElementAttribute("cMun")]
        public int cMun
        {
            get { return this._cMun; }
            set { this._cMun = value; }
        }

        private string _xMun;
        [XmlElementAttribute("xMun")]
        public string xMun
        {
            get { return this._xMun; }
            set { this._xMun = value; }
        }

        private string _UF;
        [XmlElementAttribute("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }

        /// <summary>
        /// From here on the properties are auto-implemented, which changes nothing in the XML
        /// produced.
        /// </summary>
        [XmlElementAttribute("CEP")]
        public string CEP { get; set; }

        [XmlElementAttribute("cPais")]
        public string cPais { get; set; }

        [XmlElementAttribute("xPais")]
        public string xPais { get; set; }

        [XmlElementAttribute("fone")]
        public string fone { get; set; }

        [XmlElementAttribute("email")]
        public string email { get; set; }

        [XmlElementAttribute("IE")]
        public string IE { get; set; }
    }
    #endregion
}
