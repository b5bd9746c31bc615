namespace Beltaro.MID6601.BO.VisoesNFCeDS {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.MidServicoDS;

    /// <summary>
    /// FunctionalPoint[ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidServico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServico];ReadOnly[false];Entities[:IdServico|:IdServicoTipo];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]]
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidServico")]
    [BeltaroPublicationView(PrimaryKeys = "MID_SERVICO.ID_SERVICO", IsUpdatable = false, EdmName = "")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidServico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServico];ReadOnly[false];Entities[:IdServico|:IdServicoTipo];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidServico : Beltaro.Data.Entity {
        /// <summary>
        /// The DANFE's QR code and consultation URLs under the names 048 reads them by (the
        /// MID_SERVICO URL_DANFE* columns these URLs took the place of): production and
        /// homologation QR code URL, production and homologation consultation URL.
        /// </summary>
        public string UrlDanfe { get { return this.UrlQrCode; } }
        public string UrlDanfeHomologacao { get { return this.UrlHomologacaoQrCode; } }
        public string UrlDanfeConsulta { get { return this.UrlConsulta; } }
        public string UrlDanfeHomologacaoConsulta { get { return this.UrlConsultaHomologacao; } }
        private string _DescrServico;
        private bool? _DetalheInativo;
        private int _EnvioIntervalo;
        private int _EnvioQtde;
        private int _IdProduto;
        private int _IdServico;
        private int? _IdServicoDetalhe;
        private int? _IdServicoTipo;
        private bool _Inativo;
        private bool _IndicaAssincrono;
        private bool _IndicaEnvioCompactado;
        private byte _LxGrupoServico;
        private bool _Simulacao;
        private string _Uf;
        private string _Url;
        private string _UrlConsulta;
        private string _UrlConsultaHomologacao;
        private string _UrlHomologacao;
        private string _UrlHomologacaoQrCode;
        private string _UrlQrCode;
        private string _Versao;
        private string _VersaoConsulta;
        private string _VersaoQrCode;
        private string _VersaoSchema;
        private int _TemporaryIdServico;
        private VisualStateRule _DescrServicoStateRule;
        private VisualStateRule _DetalheInativoStateRule;
        private VisualStateRule _EnvioIntervaloStateRule;
        private VisualStateRule _EnvioQtdeStateRule;
        private VisualStateRule _IdProdutoStateRule;
        private VisualStateRule _IdServicoStateRule;
        private VisualStateRule _IdServicoDetalheStateRule;
        private VisualStateRule _IdServicoTipoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicaAssincronoStateRule;
        private VisualStateRule _IndicaEnvioCompactadoStateRule;
        private VisualStateRule _LxGrupoServicoStateRule;
        private VisualStateRule _SimulacaoStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _UrlStateRule;
        private VisualStateRule _UrlConsultaStateRule;
        private VisualStateRule _UrlConsultaHomologacaoStateRule;
        private VisualStateRule _UrlHomologacaoStateRule;
        private VisualStateRule _UrlHomologacaoQrCodeStateRule;
        private VisualStateRule _UrlQrCodeStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _VersaoConsultaStateRule;
        private VisualStateRule _VersaoQrCodeStateRule;
        private VisualStateRule _VersaoSchemaStateRule;
        /// <summary>
        /// FunctionalPoint[Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.DESCR_SERVICO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "DescrServico")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descr Servico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.DESCR_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.DESCR_SERVICO")]
        [RoundtripOriginal()]
        public string DescrServico {
            get {
                return _DescrServico;
            }
            set {
                if ((this._DescrServico != value)) {
                    this.ValidateProperty("DescrServico", value);
                    this.RaiseDataMemberChanging("DescrServico");
                    this._DescrServico = value;
                    this.RaiseDataMemberChanged("DescrServico");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.INATIVO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "DetalheInativo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.INATIVO")]
        [RoundtripOriginal()]
        public bool? DetalheInativo {
            get {
                return _DetalheInativo;
            }
            set {
                if ((this._DetalheInativo != value)) {
                    this.ValidateProperty("DetalheInativo", value);
                    this.RaiseDataMemberChanging("DetalheInativo");
                    this._DetalheInativo = value;
                    this.RaiseDataMemberChanged("DetalheInativo");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_INTERVALO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "EnvioIntervalo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Envio Intervalo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_INTERVALO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_INTERVALO")]
        [RoundtripOriginal()]
        public int EnvioIntervalo {
            get {
                return _EnvioIntervalo;
            }
            set {
                if ((this._EnvioIntervalo != value)) {
                    this.ValidateProperty("EnvioIntervalo", value);
                    this.RaiseDataMemberChanging("EnvioIntervalo");
                    this._EnvioIntervalo = value;
                    this.RaiseDataMemberChanged("EnvioIntervalo");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_QTDE]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "EnvioQtde")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Envio Qtde", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_QTDE")]
        [RoundtripOriginal()]
        public int EnvioQtde {
            get {
                return _EnvioQtde;
            }
            set {
                if ((this._EnvioQtde != value)) {
                    this.ValidateProperty("EnvioQtde", value);
                    this.RaiseDataMemberChanging("EnvioQtde");
                    this._EnvioQtde = value;
                    this.RaiseDataMemberChanged("EnvioQtde");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_PRODUTO_FK]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdProduto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Produto Fk", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_PRODUTO_FK")]
        [RoundtripOriginal()]
        public int IdProduto {
            get {
                return _IdProduto;
            }
            set {
                if ((this._IdProduto != value)) {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_SERVICO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdServico")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Servico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_SERVICO")]
        [RoundtripOriginal()]
        public int IdServico {
            get {
                return _IdServico;
            }
            set {
                if ((this._IdServico != value)) {
                    this.ValidateProperty("IdServico", value);
                    this.RaiseDataMemberChanging("IdServico");
                    this._IdServico = value;
                    this.RaiseDataMemberChanged("IdServico");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdServicoDetalhe")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id. Detalhe", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [RoundtripOriginal()]
        public int? IdServicoDetalhe {
            get {
                return _IdServicoDetalhe;
            }
            set {
                if ((this._IdServicoDetalhe != value)) {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IdServicoTipo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Serviço", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#true#::LookUpMservicoTipo##false#false#MSERVICO_TIPO#MID_SERVICO_TIPO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO")]
        [RoundtripOriginal()]
        public int? IdServicoTipo {
            get {
                return _IdServicoTipo;
            }
            set {
                if ((this._IdServicoTipo != value)) {
                    this.ValidateProperty("IdServicoTipo", value);
                    this.RaiseDataMemberChanging("IdServicoTipo");
                    this._IdServicoTipo = value;
                    this.RaiseDataMemberChanged("IdServicoTipo");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INATIVO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "Inativo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INATIVO")]
        [RoundtripOriginal()]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ASSINCRONO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IndicaAssincrono")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Assincrono", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ASSINCRONO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ASSINCRONO")]
        [RoundtripOriginal()]
        public bool IndicaAssincrono {
            get {
                return _IndicaAssincrono;
            }
            set {
                if ((this._IndicaAssincrono != value)) {
                    this.ValidateProperty("IndicaAssincrono", value);
                    this.RaiseDataMemberChanging("IndicaAssincrono");
                    this._IndicaAssincrono = value;
                    this.RaiseDataMemberChanged("IndicaAssincrono");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ENVIO_COMPACTADO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "IndicaEnvioCompactado")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Envio Compactado", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ENVIO_COMPACTADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ENVIO_COMPACTADO")]
        [RoundtripOriginal()]
        public bool IndicaEnvioCompactado {
            get {
                return _IndicaEnvioCompactado;
            }
            set {
                if ((this._IndicaEnvioCompactado != value)) {
                    this.ValidateProperty("IndicaEnvioCompactado", value);
                    this.RaiseDataMemberChanging("IndicaEnvioCompactado");
                    this._IndicaEnvioCompactado = value;
                    this.RaiseDataMemberChanged("IndicaEnvioCompactado");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.LX_GRUPO_SERVICO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "LxGrupoServico")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Grupo Servico", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.LX_GRUPO_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.LX_GRUPO_SERVICO")]
        [RoundtripOriginal()]
        public byte LxGrupoServico {
            get {
                return _LxGrupoServico;
            }
            set {
                if ((this._LxGrupoServico != value)) {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.SIMULACAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "Simulacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Simulacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.SIMULACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.SIMULACAO")]
        [RoundtripOriginal()]
        public bool Simulacao {
            get {
                return _Simulacao;
            }
            set {
                if ((this._Simulacao != value)) {
                    this.ValidateProperty("Simulacao", value);
                    this.RaiseDataMemberChanging("Simulacao");
                    this._Simulacao = value;
                    this.RaiseDataMemberChanged("Simulacao");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.UF]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "Uf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.UF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.UF")]
        [RoundtripOriginal()]
        public string Uf {
            get {
                return _Uf;
            }
            set {
                if ((this._Uf != value)) {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "Url")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Url", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.URL")]
        [RoundtripOriginal()]
        public string Url {
            get {
                return _Url;
            }
            set {
                if ((this._Url != value)) {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    this._Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "UrlConsulta")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "URL Consulta", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlConsulta#true#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA")]
        [RoundtripOriginal()]
        public string UrlConsulta {
            get {
                return _UrlConsulta;
            }
            set {
                if ((this._UrlConsulta != value)) {
                    this.ValidateProperty("UrlConsulta", value);
                    this.RaiseDataMemberChanging("UrlConsulta");
                    this._UrlConsulta = value;
                    this.RaiseDataMemberChanged("UrlConsulta");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "UrlConsultaHomologacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "URL Consulta Homologacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlConsultaHomologacao#false#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO")]
        [RoundtripOriginal()]
        public string UrlConsultaHomologacao {
            get {
                return _UrlConsultaHomologacao;
            }
            set {
                if ((this._UrlConsultaHomologacao != value)) {
                    this.ValidateProperty("UrlConsultaHomologacao", value);
                    this.RaiseDataMemberChanging("UrlConsultaHomologacao");
                    this._UrlConsultaHomologacao = value;
                    this.RaiseDataMemberChanged("UrlConsultaHomologacao");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL_HOMOLOGACAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "UrlHomologacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Url Homologacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL_HOMOLOGACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.URL_HOMOLOGACAO")]
        [RoundtripOriginal()]
        public string UrlHomologacao {
            get {
                return _UrlHomologacao;
            }
            set {
                if ((this._UrlHomologacao != value)) {
                    this.ValidateProperty("UrlHomologacao", value);
                    this.RaiseDataMemberChanging("UrlHomologacao");
                    this._UrlHomologacao = value;
                    this.RaiseDataMemberChanged("UrlHomologacao");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "UrlHomologacaoQrCode")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Url Homologacao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO")]
        [RoundtripOriginal()]
        public string UrlHomologacaoQrCode {
            get {
                return _UrlHomologacaoQrCode;
            }
            set {
                if ((this._UrlHomologacaoQrCode != value)) {
                    this.ValidateProperty("UrlHomologacaoQrCode", value);
                    this.RaiseDataMemberChanging("UrlHomologacaoQrCode");
                    this._UrlHomologacaoQrCode = value;
                    this.RaiseDataMemberChanged("UrlHomologacaoQrCode");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "UrlQrCode")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Url", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        [FunctionalPoint("Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL")]
        [RoundtripOriginal()]
        public string UrlQrCode {
            get {
                return _UrlQrCode;
            }
            set {
                if ((this._UrlQrCode != value)) {
                    this.ValidateProperty("UrlQrCode", value);
                    this.RaiseDataMemberChanging("UrlQrCode");
                    this._UrlQrCode = value;
                    this.RaiseDataMemberChanged("UrlQrCode");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "Versao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Versão Base", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Versao#false#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.VERSAO")]
        [RoundtripOriginal()]
        public string Versao {
            get {
                return _Versao;
            }
            set {
                if ((this._Versao != value)) {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.VERSAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "VersaoConsulta")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Versão Consulta", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.VERSAO")]
        [RoundtripOriginal()]
        public string VersaoConsulta {
            get {
                return _VersaoConsulta;
            }
            set {
                if ((this._VersaoConsulta != value)) {
                    this.ValidateProperty("VersaoConsulta", value);
                    this.RaiseDataMemberChanging("VersaoConsulta");
                    this._VersaoConsulta = value;
                    this.RaiseDataMemberChanged("VersaoConsulta");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.VERSAO]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "VersaoQrCode")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Versao", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.VERSAO")]
        [RoundtripOriginal()]
        public string VersaoQrCode {
            get {
                return _VersaoQrCode;
            }
            set {
                if ((this._VersaoQrCode != value)) {
                    this.ValidateProperty("VersaoQrCode", value);
                    this.RaiseDataMemberChanging("VersaoQrCode");
                    this._VersaoQrCode = value;
                    this.RaiseDataMemberChanged("VersaoQrCode");
                }
            }
        }

        /// <summary>
        /// FunctionalPoint[Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO_SCHEMA]]
        /// </summary>
        [DataMember(IsRequired = true, Name= "VersaoSchema")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Versão Schema", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO_SCHEMA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.VERSAO_SCHEMA")]
        [RoundtripOriginal()]
        public string VersaoSchema {
            get {
                return _VersaoSchema;
            }
            set {
                if ((this._VersaoSchema != value)) {
                    this.ValidateProperty("VersaoSchema", value);
                    this.RaiseDataMemberChanging("VersaoSchema");
                    this._VersaoSchema = value;
                    this.RaiseDataMemberChanged("VersaoSchema");
                }
            }
        }

        // Propriedade usada para controlar a Chave estrangeira nas Consultas do QUERY BUILDER
        // Precisão: 12 
        //Decimais: 0 
        //Obrigatória: True 
        // Visível no DataGrid: False

        [DataMember(Name = "EntityKeyLocalRelation")]
        [Display(Name = "Id Servico (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute()]
        [Editable(true, AllowInitialValue = true)]
        public int TemporaryIdServico {
            get {
                if (_TemporaryIdServico.IsNullOrEmpty()) {
                    _TemporaryIdServico = _IdServico;
                }
                return _TemporaryIdServico;
            }
            set {
                if (_TemporaryIdServico != value) {
                   _TemporaryIdServico = value;
                }
            }
        }
        public void OnAfterAdd() {
            IdServico = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
         IdServicoDetalhe = (BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue);
        }
        public void OnBeforeDelete() {
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrServicoStateRule {
            get {
                return _DescrServicoStateRule;
            }
            set {
                if ((this._DescrServicoStateRule != value)) {
                    _DescrServicoStateRule = value;
                    RaisePropertyChanged("DescrServicoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DetalheInativoStateRule {
            get {
                return _DetalheInativoStateRule;
            }
            set {
                if ((this._DetalheInativoStateRule != value)) {
                    _DetalheInativoStateRule = value;
                    RaisePropertyChanged("DetalheInativoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnvioIntervaloStateRule {
            get {
                return _EnvioIntervaloStateRule;
            }
            set {
                if ((this._EnvioIntervaloStateRule != value)) {
                    _EnvioIntervaloStateRule = value;
                    RaisePropertyChanged("EnvioIntervaloStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnvioQtdeStateRule {
            get {
                return _EnvioQtdeStateRule;
            }
            set {
                if ((this._EnvioQtdeStateRule != value)) {
                    _EnvioQtdeStateRule = value;
                    RaisePropertyChanged("EnvioQtdeStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule {
            get {
                return _IdProdutoStateRule;
            }
            set {
                if ((this._IdProdutoStateRule != value)) {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoStateRule {
            get {
                return _IdServicoStateRule;
            }
            set {
                if ((this._IdServicoStateRule != value)) {
                    _IdServicoStateRule = value;
                    RaisePropertyChanged("IdServicoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule {
            get {
                return _IdServicoDetalheStateRule;
            }
            set {
                if ((this._IdServicoDetalheStateRule != value)) {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoTipoStateRule {
            get {
                return _IdServicoTipoStateRule;
            }
            set {
                if ((this._IdServicoTipoStateRule != value)) {
                    _IdServicoTipoStateRule = value;
                    RaisePropertyChanged("IdServicoTipoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule {
            get {
                return _InativoStateRule;
            }
            set {
                if ((this._InativoStateRule != value)) {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaAssincronoStateRule {
            get {
                return _IndicaAssincronoStateRule;
            }
            set {
                if ((this._IndicaAssincronoStateRule != value)) {
                    _IndicaAssincronoStateRule = value;
                    RaisePropertyChanged("IndicaAssincronoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaEnvioCompactadoStateRule {
            get {
                return _IndicaEnvioCompactadoStateRule;
            }
            set {
                if ((this._IndicaEnvioCompactadoStateRule != value)) {
                    _IndicaEnvioCompactadoStateRule = value;
                    RaisePropertyChanged("IndicaEnvioCompactadoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxGrupoServicoStateRule {
            get {
                return _LxGrupoServicoStateRule;
            }
            set {
                if ((this._LxGrupoServicoStateRule != value)) {
                    _LxGrupoServicoStateRule = value;
                    RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SimulacaoStateRule {
            get {
                return _SimulacaoStateRule;
            }
            set {
                if ((this._SimulacaoStateRule != value)) {
                    _SimulacaoStateRule = value;
                    RaisePropertyChanged("SimulacaoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UfStateRule {
            get {
                return _UfStateRule;
            }
            set {
                if ((this._UfStateRule != value)) {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlStateRule {
            get {
                return _UrlStateRule;
            }
            set {
                if ((this._UrlStateRule != value)) {
                    _UrlStateRule = value;
                    RaisePropertyChanged("UrlStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlConsultaStateRule {
            get {
                return _UrlConsultaStateRule;
            }
            set {
                if ((this._UrlConsultaStateRule != value)) {
                    _UrlConsultaStateRule = value;
                    RaisePropertyChanged("UrlConsultaStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlConsultaHomologacaoStateRule {
            get {
                return _UrlConsultaHomologacaoStateRule;
            }
            set {
                if ((this._UrlConsultaHomologacaoStateRule != value)) {
                    _UrlConsultaHomologacaoStateRule = value;
                    RaisePropertyChanged("UrlConsultaHomologacaoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlHomologacaoStateRule {
            get {
                return _UrlHomologacaoStateRule;
            }
            set {
                if ((this._UrlHomologacaoStateRule != value)) {
                    _UrlHomologacaoStateRule = value;
                    RaisePropertyChanged("UrlHomologacaoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlHomologacaoQrCodeStateRule {
            get {
                return _UrlHomologacaoQrCodeStateRule;
            }
            set {
                if ((this._UrlHomologacaoQrCodeStateRule != value)) {
                    _UrlHomologacaoQrCodeStateRule = value;
                    RaisePropertyChanged("UrlHomologacaoQrCodeStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UrlQrCodeStateRule {
            get {
                return _UrlQrCodeStateRule;
            }
            set {
                if ((this._UrlQrCodeStateRule != value)) {
                    _UrlQrCodeStateRule = value;
                    RaisePropertyChanged("UrlQrCodeStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VersaoStateRule {
            get {
                return _VersaoStateRule;
            }
            set {
                if ((this._VersaoStateRule != value)) {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VersaoConsultaStateRule {
            get {
                return _VersaoConsultaStateRule;
            }
            set {
                if ((this._VersaoConsultaStateRule != value)) {
                    _VersaoConsultaStateRule = value;
                    RaisePropertyChanged("VersaoConsultaStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VersaoQrCodeStateRule {
            get {
                return _VersaoQrCodeStateRule;
            }
            set {
                if ((this._VersaoQrCodeStateRule != value)) {
                    _VersaoQrCodeStateRule = value;
                    RaisePropertyChanged("VersaoQrCodeStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VersaoSchemaStateRule {
            get {
                return _VersaoSchemaStateRule;
            }
            set {
                if ((this._VersaoSchemaStateRule != value)) {
                    _VersaoSchemaStateRule = value;
                    RaisePropertyChanged("VersaoSchemaStateRule");
                }
            }
        }
    }
}
