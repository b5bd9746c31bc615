namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Arquivo ETL (LJ_ETL_ARQUIVO) devolvido numa consulta de arquivos da loja.
    /// </summary>
    [DataContract(IsReference = false, Name = "QueryResultFiles")]
    [Serializable]
    public class QueryResultFiles
    {
        #region Structure

        private string _CodigoFilialFk;
        private string _DescEad;
        private string _DescEadDestino;
        private string _DescEtlTipo;
        private int _Id;
        private int _IdEtlArquivo;
        private short _IdEtlTipo;
        private short _Processado;
        private string _XmlArquivo;

        #endregion

        #region Properties

        [DataMember(Name = "CodigoFilialFk", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string CodigoFilialFk
        {
            get { return this._CodigoFilialFk; }
            set { this._CodigoFilialFk = value; }
        }

        [DataMember(Name = "DescEad", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string DescEad
        {
            get { return this._DescEad; }
            set { this._DescEad = value; }
        }

        [DataMember(Name = "DescEadDestino", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string DescEadDestino
        {
            get { return this._DescEadDestino; }
            set { this._DescEadDestino = value; }
        }

        [DataMember(Name = "DescEtlTipo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string DescEtlTipo
        {
            get { return this._DescEtlTipo; }
            set { this._DescEtlTipo = value; }
        }

        [DataMember(Name = "Id", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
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

        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public short IdEtlTipo
        {
            get { return this._IdEtlTipo; }
            set { this._IdEtlTipo = value; }
        }

        [DataMember(Name = "Processado", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public short Processado
        {
            get { return this._Processado; }
            set { this._Processado = value; }
        }

        [DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string XmlArquivo
        {
            get { return this._XmlArquivo; }
            set { this._XmlArquivo = value; }
        }

        #endregion
    }
}
