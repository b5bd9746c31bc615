namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Class used to identifier the submission result.
    /// </summary>
    [DataContract(IsReference = false, Name = "SubmitResult")]
    [Serializable]
    public class SubmitResult
    {
        #region "Propriedades"

        /// <summary>
        /// Resultado do processamento.
        /// </summary>
        [DataMember(Name = "Resultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [Key]
        public Boolean Resultado
        {
            get
            {
                return this._Resultado;
            }

            set
            {
                // This setter has no change notification and no validation. It is a plain result
                // carrier.
                this._Resultado = value;
            }
        }

        /// <summary>
        /// Mensagem de erro do processamento.
        /// </summary>
        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [Key]
        public String MensagemErro
        {
            get
            {
                // A null message is normalized to an empty string on first read. Callers can
                // therefore always use the result without a null check, even when the value is
                // serialized as null before any read.
                if (this._MensagemErro.IsNullOrEmpty())
                {
                    this._MensagemErro = string.Empty;
                }
                
                return this._MensagemErro;
            }

            set
            {
                // Null may be stored here. The getter replaces it with an empty string the next
                // time it is read.
                this._MensagemErro = value;
            }
        }
        #endregion

        #region "SingleField"

        /// <summary>
        /// Campo de resultado de retorno do processamento.
        /// </summary>
        private Boolean _Resultado;

        /// <summary>
        /// Campo da mensagem de erro do processamento.
        /// </summary>
        private String _MensagemErro;

        #endregion
    }
}
