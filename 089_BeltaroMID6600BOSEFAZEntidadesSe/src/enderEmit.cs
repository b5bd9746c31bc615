/*
 * Holds the issuer address for the enderEmit XML element. Most fields are strings that are left
 * out of the output when null, but the municipality and country codes are ints. Those two are
 * always written, so an address built without them still carries cMun and cPais elements with the
 * value 0.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    #region enderEmit
    /// <summary>
    /// Informações do Endereço do Emitente do Documento Fiscal ( enderEmit )
    /// </summary>
    [Serializable()]
    [XmlType("enderEmit")]
    public class enderEmit
    {
        private string _xLgr;
        /// <summary>
        /// Logradouro do endereço do emitente
        /// </summary>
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
        /// As an int, cMun loses any leading zeros and can't be left out; a non-numeric cMun in
        /// incoming XML makes XmlSerializer fail the whole read.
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
        /// CEP stays a string, so its digits, leading zeros included, are kept exactly as set.
        /// </summary>
        private string _CEP;
        [XmlElementAttribute("CEP")]
        public string CEP
        {
            get { return this._CEP; }
            set { this._CEP = value; }
        }

        /// <summary>
        /// Same int handling as cMun: an unset value is written as 0, and nothing here ties cPais
        /// to xPais.
        /// </summary>
        private int _cPais;
        [XmlElementAttribute("cPais")]
        public int cPais
        {
            get { return this._cPais; }
            set { this._cPais = value; }
        }

        private string _xPais;
        [XmlElementAttribute("xPais")]
        public string xPais
        {
            get { return this._xPais; }
            set { this._xPais = value; }
        }

        private string _fone;
        [XmlElementAttribute("fone")]
        public string fone
        {
            get { return this._fone; }
            set { this._fone = value; }
        }
    }
    #endregion
}
