namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Tipo de ETL (LJ_LX_ETL_TIPO) devolvido numa consulta de tipos da loja.
    /// </summary>
    [DataContract(IsReference = false, Name = "QueryResultTypes")]
    [Serializable]
    public class QueryResultTypes
    {
        #region Structure

        private bool? _CtrlEmpresa;
        private bool? _CtrlFilial;
        private bool? _CtrlRede;
        private DateTime? _DataHoraUltimoLote;
        private string _DescEad;
        private string _DescEadDestino;
        private string _DescEtlTipo;
        private bool _ExcluiProcessoConcluido;
        private decimal _FimProcessamentoLote;
        private int _Id;
        private short _IdEtlTipo;
        private bool _Inativo;
        private bool _IndicaSomenteMaster;
        private bool _IndSomenteEntidadePrincipal;
        private decimal _InicioProcessamentoLote;
        private int? _Ordem;
        private byte _Origem;
        private int? _PeriodoFechamentoLote;
        private byte? _TotalRegistrosArquivo;

        #endregion

        #region Properties

        [DataMember(Name = "CtrlEmpresa", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool? CtrlEmpresa
        {
            get { return this._CtrlEmpresa; }
            set { this._CtrlEmpresa = value; }
        }

        [DataMember(Name = "CtrlFilial", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool? CtrlFilial
        {
            get { return this._CtrlFilial; }
            set { this._CtrlFilial = value; }
        }

        [DataMember(Name = "CtrlRede", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool? CtrlRede
        {
            get { return this._CtrlRede; }
            set { this._CtrlRede = value; }
        }

        [DataMember(Name = "DataHoraUltimoLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public DateTime? DataHoraUltimoLote
        {
            get { return this._DataHoraUltimoLote; }
            set { this._DataHoraUltimoLote = value; }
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

        [DataMember(Name = "ExcluiProcessoConcluido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool ExcluiProcessoConcluido
        {
            get { return this._ExcluiProcessoConcluido; }
            set { this._ExcluiProcessoConcluido = value; }
        }

        [DataMember(Name = "FimProcessamentoLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public decimal FimProcessamentoLote
        {
            get { return this._FimProcessamentoLote; }
            set { this._FimProcessamentoLote = value; }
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

        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public short IdEtlTipo
        {
            get { return this._IdEtlTipo; }
            set { this._IdEtlTipo = value; }
        }

        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool Inativo
        {
            get { return this._Inativo; }
            set { this._Inativo = value; }
        }

        [DataMember(Name = "IndicaSomenteMaster", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool IndicaSomenteMaster
        {
            get { return this._IndicaSomenteMaster; }
            set { this._IndicaSomenteMaster = value; }
        }

        [DataMember(Name = "IndSomenteEntidadePrincipal", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool IndSomenteEntidadePrincipal
        {
            get { return this._IndSomenteEntidadePrincipal; }
            set { this._IndSomenteEntidadePrincipal = value; }
        }

        [DataMember(Name = "InicioProcessamentoLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public decimal InicioProcessamentoLote
        {
            get { return this._InicioProcessamentoLote; }
            set { this._InicioProcessamentoLote = value; }
        }

        [DataMember(Name = "Ordem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int? Ordem
        {
            get { return this._Ordem; }
            set { this._Ordem = value; }
        }

        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public byte Origem
        {
            get { return this._Origem; }
            set { this._Origem = value; }
        }

        [DataMember(Name = "PeriodoFechamentoLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int? PeriodoFechamentoLote
        {
            get { return this._PeriodoFechamentoLote; }
            set { this._PeriodoFechamentoLote = value; }
        }

        [DataMember(Name = "TotalRegistrosArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public byte? TotalRegistrosArquivo
        {
            get { return this._TotalRegistrosArquivo; }
            set { this._TotalRegistrosArquivo = value; }
        }

        [DataMember(Name = "IdEtlTipoComponente", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public short IdEtlTipoComponente { get; set; }

        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string Versao { get; set; }

        #endregion
    }
}
