namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Parâmetro de loja enviado pela loja (tabela PARAMETROS_LOJA): código da loja, parâmetro, descrição e valor atual.
    /// </summary>
    [DataContract(IsReference = false, Name = "SubmitParametros")]
    [Serializable]
    public class SubmitParametros
    {
        #region Structure

        private string _CodigoLoja;
        private string _DescParametro;
        private string _Parametro;
        private string _ValorAtual;

        #endregion

        #region Properties

        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public string CodigoLoja
        {
            get
            {
                if (this._CodigoLoja.IsNullOrEmpty())
                {
                    this._CodigoLoja = string.Empty;
                }
                return this._CodigoLoja;
            }
            set
            {
                this._CodigoLoja = value;
            }
        }

        [DataMember(Name = "DescParametro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string DescParametro
        {
            get { return this._DescParametro; }
            set { this._DescParametro = value; }
        }

        [DataMember(Name = "Parametro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string Parametro
        {
            get { return this._Parametro; }
            set { this._Parametro = value; }
        }

        [DataMember(Name = "ValorAtual", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string ValorAtual
        {
            get { return this._ValorAtual; }
            set { this._ValorAtual = value; }
        }

        #endregion
    }
}
