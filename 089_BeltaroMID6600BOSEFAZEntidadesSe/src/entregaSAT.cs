/*
 * A reduced delivery-place shape that serializes as entrega with only street, number, complement,
 * district, municipality name and state, all strings. It has no CNPJ, CPF or code fields, so XML
 * read into it drops any such elements, and null properties are left out on write.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    #region entrega_SAT
    /// <summary>
    /// Informações do Local de Entrega da Mercadoria (entrega)
    /// </summary>
    [Serializable()]
    [XmlType("entrega")]
    public class entregaSAT
    {


        private string _xLgr;
        /// <summary>
        /// Logradouro onde entregar a mercadoria
        /// </summary>
        [XmlElementAttribute("xLgr")]
        public string xLgr
        {
            get { return this._xLgr; }
            set { this._xLgr = value; }
        }

        private string _nro;
        /// <summary>
        /// Número do logradouro onde entregar a mercadoria
        /// </summary>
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
        /// Only the municipality name is carried; unlike entrega, there is no cMun code.
        /// </summary>
        private string _xMun;
        [XmlElementAttribute("xMun")]
        public string xMun
        {
            get { return this._xMun; }
            set { this._xMun = value; }
        }

        /// <summary>
        /// UF is free text here, so nothing limits it to a two-letter state code.
        /// </summary>
        private string _UF;
        [XmlElementAttribute("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }

    }
    #endregion
}
