/*
 * Describes the document issuer for XmlSerializer: string identifiers, names and registrations, a
 * nested enderEmit address and a byte regime code. Null string properties and a null address are
 * left out of the written XML, while CRT, being a value type, is always written.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    #region emit
    /// <summary>
    /// Informações do Emitente do Documento fiscal ( emit )
    /// </summary>
    [Serializable()]
    [XmlType("emit")]
    public class emit
    {
        private string _CNPJ;
        /// <summary>
        /// CNPJ do emitente
        /// </summary>
        [XmlElementAttribute("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        /// <summary>
        /// CNPJ and CPF are independent properties; nothing here stops both from being set, so the
        /// caller decides which one is filled.
        /// </summary>
        private string _CPF;
        [XmlElementAttribute("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }


        private string _xNome;
        [XmlElementAttribute("xNome")]
        public string xNome
        {
            get { return this._xNome; }
            set { this._xNome = value; }
        }


        private string _xFant;
        [XmlElementAttribute("xFant")]
        public string xFant
        {
            get { return this._xFant; }
            set { this._xFant = value; }
        }

        /// <summary>
        /// The address is a separate object that the caller must create and assign; when it is
        /// null, no enderEmit element is produced.
        /// </summary>
        private enderEmit _enderEmit;

        [XmlElementAttribute("enderEmit")]
        public enderEmit enderEmit
        {
            get { return this._enderEmit; }
            set { this._enderEmit = value; }
        }

        private string _IE;
        [XmlElementAttribute("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }

        private string _IEST;
        [XmlElementAttribute("IEST")]
        public string IEST
        {
            get { return this._IEST; }
            set { this._IEST = value; }
        }

        private string _IM;
        [XmlElementAttribute("IM")]
        public string IM
        {
            get { return this._IM; }
            set { this._IM = value; }
        }

        private string _CNAE;
        [XmlElementAttribute("CNAE")]
        public string CNAE
        {
            get { return this._CNAE; }
            set { this._CNAE = value; }
        }

        /// <summary>
        /// Stored as a byte, so it holds 0 to 255 and an unset value serializes as 0; a non-numeric
        /// CRT element in incoming XML makes deserialization fail.
        /// </summary>
        private byte _CRT;
        [XmlElementAttribute("CRT")]
        public byte CRT
        {
            get { return this._CRT; }
            set { this._CRT = value; }
        }
    }
    #endregion
}
