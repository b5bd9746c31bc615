/*
 * Holds one row of a product price log as an entity whose attributes drive key definition,
 * validation, display metadata and serialization. A row is identified by a price table code, an
 * activation date and a product code. It carries entry and transfer dates, promotion start and end
 * dates, four list prices, four net prices, a one-character processed flag and a promotion
 * discount. Each data property setter returns early on an unchanged value; otherwise it validates,
 * raises a changing notification, stores the value and raises a changed notification, in that
 * order. A navigation property links the row to its wProdutosPrecos parent through the table code
 * and product code, and one VisualStateRule property per data property holds a display rule that
 * is never serialized and never validated.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Transactions;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    #region wProdutosPrecoLog
    /// <summary>
    /// These view-level attributes name the three key columns and mark the view with IsUpdatable =
    /// false. The code injected into GetIdentity replaces a null table code and a null product code
    /// with empty strings, the same normalization the CodigoTabPreco and Produto getters apply. The
    /// SubQueryInfo template correlates a row with its parent on CODIGO_TAB_PRECO and PRODUTO only,
    /// the same pair the wProdutosPrecos association uses, so the activation date plays no part in
    /// that correlation.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_LOG.PRODUTO", IsUpdatable = false, EdmName = "")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    [DataContract(IsReference = false, Name = "wProdutosPrecoLog"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class wProdutosPrecoLog : Entity
    {
        #region Metodos de Acesso

        /// <summary>
        /// Backing field for the first key part; it stays null until a value is assigned or until
        /// the getter first reads it.
        /// </summary>
        private  string _CodigoTabPreco;

        /// <summary>
        /// Key together with RoundtripOriginal makes this part of the three-column identity, with
        /// its original value carried alongside the current one. BeltaroStringLength(2) and the
        /// Precision[2:0] metadata both bound it to two characters.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Key]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO")]
        [Display(Name = "Codigo Tab Preco", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            get
            {
				// Null is replaced lazily on read, so callers always receive a string. The getter
				// writes the field directly, so this replacement raises no notifications and
				// bypasses ValidateProperty. For example, a new instance reads as "" and from then
				// on the field itself holds "".
				if (ReferenceEquals(_CodigoTabPreco, null))
				{
					_CodigoTabPreco = string.Empty;
				}
				return _CodigoTabPreco;
            }
            set
            {
                // String inequality compares contents ordinally, so assigning "01" over a stored
                // "01" returns without validating or notifying. Because a prior read may already
                // have turned null into "", a later assignment of null counts as a change and
                // sends null through ValidateProperty.
                if (_CodigoTabPreco != value)
                {
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws for a value longer than the two characters allowed by
					// BeltaroStringLength, or for a missing required value, the field keeps its
					// old value and no change events are raised, so this order must stay ahead of
					// the assignment.
					ValidateProperty("CodigoTabPreco", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store, so listeners observe the before and after states in
                    // that order.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
		
        /// <summary>
        /// Non-nullable key part; until it is assigned it holds default(DateTime), that is
        /// DateTime.MinValue, and an unset key reads as that value.
        /// </summary>
        private  DateTime _DataAtivacao;

        /// <summary>
        /// Second part of the composite key. The metadata flags it IsAutomaticSequency[true] and
        /// formats it with the short date pattern "d", but the stored DateTime keeps whatever time
        /// of day it was given.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Key]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_ATIVACAO")]
        [Display(Name = "Data Ativacao", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_ATIVACAO]")]
        public DateTime DataAtivacao
        {
            get
            {
				return _DataAtivacao;
            }
            set
            {
                // DateTime equality compares ticks only. Two values at the same instant but with
                // different Kind therefore count as equal, the assignment is skipped, and the old
                // Kind is kept.
                if (_DataAtivacao != value)
                {
					// As with the table code, validation precedes both notifications and the
					// store, so a value that fails validation never reaches the field.
					ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        /// <summary>
        /// Entry date; it is not part of the key but is still required, and it reads as
        /// DateTime.MinValue until set.
        /// </summary>
        private  DateTime _DataDigitacao;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_DIGITACAO")]
        [Display(Name = "Data Digitacao", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_DIGITACAO]")]
        public DateTime DataDigitacao
        {
            get
            {
				return _DataDigitacao;
            }
            set
            {
                if (_DataDigitacao != value)
                {
					ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }

        /// <summary>
        /// Declared nullable, yet it carries BeltaroRequired and the FunctionalPoint metadata says
        /// IsNull[false]; a null value here reaches ValidateProperty in the setter, whose outcome
        /// depends on that attribute's rules.
        /// </summary>
        private  DateTime? _DataParaTransferencia;

        /// <summary>
        /// For the data contract, IsRequired = true means the member must be present when
        /// deserializing, not that it must be non-null, so a null value is still written out and
        /// read back.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
				return _DataParaTransferencia;
            }
            set
            {
                // This is a lifted comparison on DateTime?. Null against null is equal and returns
                // early, while null against a date differs, so clearing a set date or setting a
                // cleared one runs the full validate-and-notify sequence.
                if (_DataParaTransferencia != value)
                {
					ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Promotion end date, nullable like the start date; nothing in this class compares it with
        /// InicioPromocao.
        /// </summary>
        private  DateTime? _FimPromocao;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.FIM_PROMOCAO")]
        [Display(Name = "Fim Promocao", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.FIM_PROMOCAO]")]
        public DateTime? FimPromocao
        {
            get
            {
				return _FimPromocao;
            }
            set
            {
                if (_FimPromocao != value)
                {
					ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }

        /// <summary>
        /// Promotion start date; it uses the same nullable field and lifted comparison as
        /// FimPromocao, and its own rule field is InicioPromocaoStateRule.
        /// </summary>
        private  DateTime? _InicioPromocao;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.INICIO_PROMOCAO")]
        [Display(Name = "Inicio Promocao", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.INICIO_PROMOCAO]")]
        public DateTime? InicioPromocao
        {
            get
            {
				return _InicioPromocao;
            }
            set
            {
                if (_InicioPromocao != value)
                {
					ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }

        /// <summary>
        /// First of four list prices. Precision[14:2] and N2 formatting describe two decimal
        /// places, but the setter does no rounding, so a value such as 10.005 is stored with all
        /// three decimals.
        /// </summary>
        private  decimal? _Preco1;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO1")]
        [Display(Name = "Preco1", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO1]")]
        public decimal? Preco1
        {
            get
            {
				return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale. Holding 10.5 and assigning 10.50 compares equal,
                // so nothing is validated or raised and the stored value keeps scale 1. Null
                // against 0 is unequal, so assigning 0 to an unset price does raise both events.
                if (_Preco1 != value)
                {
					ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Second list price; the four list prices share the same precision, format, required flag
        /// and setter sequence, and differ only in their column.
        /// </summary>
        private  decimal? _Preco2;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO2")]
        [Display(Name = "Preco2", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO2]")]
        public decimal? Preco2
        {
            get
            {
				return _Preco2;
            }
            set
            {
                if (_Preco2 != value)
                {
					ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Third list price, with the same attributes and the same decimal comparison as Preco1.
        /// </summary>
        private  decimal? _Preco3;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO3")]
        [Display(Name = "Preco3", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO3]")]
        public decimal? Preco3
        {
            get
            {
				return _Preco3;
            }
            set
            {
                if (_Preco3 != value)
                {
					ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Fourth list price; like the others, it reads as null until assigned, despite
        /// BeltaroRequired.
        /// </summary>
        private  decimal? _Preco4;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO4")]
        [Display(Name = "Preco4", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO4]")]
        public decimal? Preco4
        {
            get
            {
				return _Preco4;
            }
            set
            {
                if (_Preco4 != value)
                {
					ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// First of four net prices, parallel to Preco1 through Preco4 with identical attributes;
        /// nothing in this class derives a net price from a list price or from PromocaoDesconto.
        /// </summary>
        private  decimal? _PrecoLiquido1;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1")]
        [Display(Name = "Preco Liquido1", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1]")]
        public decimal? PrecoLiquido1
        {
            get
            {
				return _PrecoLiquido1;
            }
            set
            {
                if (_PrecoLiquido1 != value)
                {
					ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

        /// <summary>
        /// Second net price, following the same pattern as PrecoLiquido1.
        /// </summary>
        private  decimal? _PrecoLiquido2;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2")]
        [Display(Name = "Preco Liquido2", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2]")]
        public decimal? PrecoLiquido2
        {
            get
            {
				return _PrecoLiquido2;
            }
            set
            {
                if (_PrecoLiquido2 != value)
                {
					ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

        private  decimal? _PrecoLiquido3;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3")]
        [Display(Name = "Preco Liquido3", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3]")]
        public decimal? PrecoLiquido3
        {
            get
            {
				return _PrecoLiquido3;
            }
            set
            {
                if (_PrecoLiquido3 != value)
                {
					ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

        private  decimal? _PrecoLiquido4;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4")]
        [Display(Name = "Preco Liquido4", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4]")]
        public decimal? PrecoLiquido4
        {
            get
            {
				return _PrecoLiquido4;
            }
            set
            {
                if (_PrecoLiquido4 != value)
                {
					ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }

        /// <summary>
        /// Processado holds a single character (BeltaroStringLength(1)). Unlike the key strings,
        /// its getter returns null unchanged when nothing was assigned.
        /// </summary>
        private  string _Processado;

        /// <summary>
        /// Code that reads this flag must handle null, which the two string key properties never
        /// return. Its required and one-character rules are applied only when a value passes
        /// through the setter.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PROCESSADO")]
        [Display(Name = "Processado", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROCESSADO]")]
        public string Processado
        {
            get
            {
				return _Processado;
            }
            set
            {
                // The comparison here sees the raw field, so assigning null on a fresh instance is
                // a no-op, whereas assigning "" is a change and goes through validation.
                if (_Processado != value)
                {
					ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }

        /// <summary>
        /// Third key part, the product code, capped at twelve characters by
        /// BeltaroStringLength(12). Together with CodigoTabPreco it also forms the association pair
        /// to wProdutosPrecos.
        /// </summary>
        private  string _Produto;

        [DataMember(IsRequired = true)]
        [Key]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRODUTO")]
        [Display(Name = "Produto", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRODUTO]")]
        public string Produto
        {
            get
            {
				// This is the same lazy null-to-empty replacement as CodigoTabPreco, so both
				// halves of the association pair read as strings, never null.
				if (ReferenceEquals(_Produto, null))
				{
					_Produto = string.Empty;
				}
				return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
					ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
		
        /// <summary>
        /// Promotion discount with Precision[8:5] and N5 formatting, meaning five decimal places.
        /// Like the prices, it is stored exactly as given, without rounding.
        /// </summary>
        private  decimal? _PromocaoDesconto;

        [DataMember(IsRequired = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO")]
        [Display(Name = "Promocao Desconto", GroupName = "", Description = "", AutoGenerateField = true, Order = -1, ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO]")]
        public decimal? PromocaoDesconto
        {
            get
            {
				return _PromocaoDesconto;
            }
            set
            {
                // This uses the same lifted decimal comparison, so 0.1 and 0.10000 are equal and
                // skip the setter body.
                if (_PromocaoDesconto != value)
                {
					ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
		
        /// <summary>
        /// Holds the parent reference for the association. It is assigned independently of
        /// CodigoTabPreco and Produto, and nothing in this class keeps the key values and this
        /// reference in step.
        /// </summary>
        private  wProdutosPrecos  _wProdutosPrecos;


        /// <summary>
        /// The association pairs this row's CodigoTabPreco and Produto with the same-named
        /// properties of wProdutosPrecos, and IsForeignKey = true marks this side as the one
        /// holding the foreign key. Include lets the parent be sent along with the row when it is
        /// loaded. XmlIgnore and SoapIgnore keep the parent out of XML and SOAP output, and
        /// AutoGenerateField = false keeps it out of generated fields.
        /// </summary>
        [DataMember(IsRequired = false)]
        [Include()]
        [Association("FK_wProdutosPrecos_wProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        public wProdutosPrecos wProdutosPrecos
        {
            get
            {
                return _wProdutosPrecos;
            }
            set
            {
                // This is a reference comparison, so assigning another instance with the same key
                // values still counts as a change, while reassigning the same instance does
                // nothing.
                if (!ReferenceEquals(_wProdutosPrecos, value))
                {
                    _wProdutosPrecos = value;
                    // It also skips validation and the DataMember Changing/Changed pair, so
                    // swapping the parent does not mark the entity as modified.
                    RaisePropertyChanged("wProdutosPrecos");
                }
            }
        }

        /// <summary>
        /// Hook with an empty body; calling it changes no state.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Deletion hook, also with an empty body, so calling it has no effect.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep this out of serialization, and the getter below
        /// returns null, so any caller must handle a null business context for this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }


        #region Regras de Visibilidade dos atributos
        /// <summary>
        /// Backing field for the table code's visibility rule. Like every rule field here, it
        /// starts null and is excluded from serialization, so a rule set on one side is not carried
        /// with the entity.
        /// </summary>
        private  VisualStateRule _CodigoTabPrecoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo CodigoTabPreco
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // This != uses whatever equality VisualStateRule defines, which is reference
                // equality unless that type overloads the operator.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    // Only PropertyChanged is raised here. There is no ValidateProperty call and
                    // no DataMember Changing/Changed pair, so rule changes take a different
                    // notification path from data changes.
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the activation date key part. Nothing in DataAtivacao's own getter or setter
        /// reads this rule; the rule is only stored and announced.
        /// </summary>
        private  VisualStateRule _DataAtivacaoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo DataAtivacao
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return _DataAtivacaoStateRule;
            }
            set
            {
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule paired with DataDigitacao; it is set and compared the same way as the key rules
        /// above and is equally excluded from XML and data contract serialization.
        /// </summary>
        private  VisualStateRule _DataDigitacaoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo DataDigitacao
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataDigitacaoStateRule
        {
            get
            {
                return _DataDigitacaoStateRule;
            }
            set
            {
                if (_DataDigitacaoStateRule != value)
                {
                    _DataDigitacaoStateRule = value;
                    RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia; assigning null clears it and raises PropertyChanged only
        /// if a rule was held before.
        /// </summary>
        private  VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo DataParaTransferencia
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FimPromocao. It is kept separate from InicioPromocaoStateRule, so the two
        /// promotion dates can be given different rules.
        /// </summary>
        private  VisualStateRule _FimPromocaoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo FimPromocao
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return _FimPromocaoStateRule;
            }
            set
            {
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for InicioPromocao; assigning the rule already held returns without raising
        /// PropertyChanged.
        /// </summary>
        private  VisualStateRule _InicioPromocaoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo InicioPromocao
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return _InicioPromocaoStateRule;
            }
            set
            {
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco1. Each list price has its own rule field, so applying one rule to all
        /// four prices takes four assignments.
        /// </summary>
        private  VisualStateRule _Preco1StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Preco1
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco2. The string passed to RaisePropertyChanged must match the property name
        /// exactly, because listeners match on that name.
        /// </summary>
        private  VisualStateRule _Preco2StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Preco2
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco3, with the same compare, store and notify sequence and no validation.
        /// </summary>
        private  VisualStateRule _Preco3StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Preco3
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco4, the last of the list price rules.
        /// </summary>
        private  VisualStateRule _Preco4StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Preco4
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido1; it is independent of Preco1StateRule, so a net price and its
        /// matching list price can carry different rules.
        /// </summary>
        private  VisualStateRule _PrecoLiquido1StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo PrecoLiquido1
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return _PrecoLiquido1StateRule;
            }
            set
            {
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido2, following the same pattern.
        /// </summary>
        private  VisualStateRule _PrecoLiquido2StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo PrecoLiquido2
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return _PrecoLiquido2StateRule;
            }
            set
            {
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido3, stored and announced like the others.
        /// </summary>
        private  VisualStateRule _PrecoLiquido3StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo PrecoLiquido3
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return _PrecoLiquido3StateRule;
            }
            set
            {
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrecoLiquido4, the last of the net price rules.
        /// </summary>
        private  VisualStateRule _PrecoLiquido4StateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo PrecoLiquido4
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return _PrecoLiquido4StateRule;
            }
            set
            {
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Processado flag; setting it has no effect on the flag's nullable value or
        /// its validation.
        /// </summary>
        private  VisualStateRule _ProcessadoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Processado
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }
            set
            {
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Produto. Although Produto is both a key part and half of the association pair,
        /// its rule is handled exactly like the rules of ordinary fields.
        /// </summary>
        private  VisualStateRule _ProdutoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo Produto
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PromocaoDesconto, the last visibility rule, which completes one rule per data
        /// property.
        /// </summary>
        private  VisualStateRule _PromocaoDescontoStateRule;

        /// <summary>
        /// Regra que restringe a visibilidade do atributo PromocaoDesconto
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return _PromocaoDescontoStateRule;
            }
            set
            {
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        #endregion Regras de Visibilidade dos atributos
		#endregion Metodos de Acesso

	}
	#endregion wProdutosPrecoLog
}
