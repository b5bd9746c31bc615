namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Item de crítica do retorno de processamento de um arquivo ETL (LjEtlLogStatus).
    /// </summary>
    [DataContract(IsReference = false, Name = "LjEtlLogStatusItem")]
    [Serializable]
    public class LjEtlLogStatusItem
    {
        #region Structure

        private int _CodigoRetorno;
        private string _CriticaProcesso;
        private int _IdEtlArquivo;
        private Guid _EntityUniqueKey;

        #endregion

        #region Properties

        [DataMember(Name = "CodigoRetorno", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int CodigoRetorno
        {
            get { return this._CodigoRetorno; }
            set { this._CodigoRetorno = value; }
        }

        [DataMember(Name = "CriticaProcesso", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string CriticaProcesso
        {
            get { return this._CriticaProcesso; }
            set { this._CriticaProcesso = value; }
        }

        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int IdEtlArquivo
        {
            get { return this._IdEtlArquivo; }
            set { this._IdEtlArquivo = value; }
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
