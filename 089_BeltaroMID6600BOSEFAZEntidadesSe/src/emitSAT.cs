using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    #region emit_SAT
    /// <summary>
    /// Informações do Emitente do Documento fiscal ( emit )
    /// </summary>
    [Serializable()]
    [XmlType("emit")]
    public class emitSAT
    {
        /// <summary>
        /// This shares the XML type name emit with the emit class, so the two should not be
        /// serialized together through one XmlSerializer.
        /// </summary>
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



        private string _CPF;
        /// <summary>
        /// CPF do emitente
        /// </summary>
        [XmlElementAttribute("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }


        /// <summary>
        /// Every member is a string, so each one is left out of the XML when null.
        /// </summary>
        private string _IE;
        // Inscrição Estadual do Emitente
        [XmlElementAttribute("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }



        private string _IM;
        /// <summary>
        /// Inscrição Municipal do Prestador de Serviço. 
        /// Pode ser impresso pelo aplicativo comercial
        ///  </summary>
        [XmlElementAttribute("IM")]
        public string IM
        {
            get { return this._IM; }
            set { this._IM = value; }
        }

        /// <summary>
        /// The code is written exactly as assigned; nothing here checks it.
        /// </summary>
        private string _cRegTribISSQN;
        /// <summary>
        /// Código de Regime Tributário.
        /// Pode ser impresso pelo aplicativo comercial
        /// </summary>
        [XmlElementAttribute("cRegTribISSQN")]
        public string cRegTribISSQN
        {
            get { return this._cRegTribISSQN; }
            set { this._cRegTribISSQN = value; }
        }


        /// <summary>
        /// Has no description; it is serialized as plain text like the other fields.
        /// </summary>
        private string _indRatISSQN;
        [XmlElementAttribute("indRatISSQN")]
        public string indRatISSQN
        {
            get { return this._indRatISSQN; }
            set { this._indRatISSQN = value; }
        }

    }
    #endregion
}
