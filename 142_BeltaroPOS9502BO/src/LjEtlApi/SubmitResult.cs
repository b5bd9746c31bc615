namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Resultado de um envio ou de uma solicitação de carga: sucesso, mensagem de erro e, nas solicitações, os registros pedidos.
    /// </summary>
    [DataContract(IsReference = false, Name = "SubmitResult")]
    [Serializable]
    public class SubmitResult
    {
        #region Structure

        private bool _Resultado;
        private string _MensagemErro;
        private object _ResultObject;
        private Guid _EntityUniqueKey;

        #endregion

        #region Properties

        [DataMember(Name = "Resultado", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        [DataMember(Name = "ResultObject", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlIgnore]
        public object ResultObject
        {
            get { return this._ResultObject; }
            set { this._ResultObject = value; }
        }

        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public Guid EntityUniqueKey
        {
            get { return this._EntityUniqueKey; }
            set { this._EntityUniqueKey = value; }
        }

        #endregion
    }
}
