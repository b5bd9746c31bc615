/*
 * Maps one row of PRODUTOS_PRECO_COR_LOG as a data-contract entity. Its identity is the four key
 * properties CodigoTabPreco, CorProduto, DataAtivacao and Produto, and it links to a parent
 * wProdutosPrecoCor through Produto, CodigoTabPreco and CorProduto. Each data setter compares the
 * new value with its field and acts only on a difference: it calls ValidateProperty, then
 * RaiseDataMemberChanging, assigns, then calls RaiseDataMemberChanged. The three string key
 * getters turn a null or empty field into string.Empty, and the class attributes inject
 * client-side GetIdentity code that does the same for null keys. A parallel set of VisualStateRule
 * properties is kept out of serialization and raises RaisePropertyChanged when replaced.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// Classe que mapeia a entidade wProdutosPrecoCorLog
    /// </summary>
    [Serializable()]
    [DataContract(Name = "wProdutosPrecoCorLog", IsReference = false)]
    [FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")] // Declara no DataContract para funcionar com Linq
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR_LOG.COR_PRODUTO,PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_COR_LOG.PRODUTO", IsUpdatable = false, EdmName = "")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class wProdutosPrecoCorLog : Beltaro.Data.Entity {

        #region Variáveis

        /// <summary>
        /// Backing field for a key column. It can hold null until the CodigoTabPreco getter first
        /// reads it, and again after null is assigned through the setter, because only the getter
        /// replaces null or empty with string.Empty.
        /// </summary>
        private string _CodigoTabPreco;

        /// <summary>
        /// Key field for CorProduto, limited to 10 characters by its property attribute. Its getter
        /// applies the same null-to-empty rule as the other string keys.
        /// </summary>
        private string _CorProduto;

        /// <summary>
        /// Key part typed as a non-nullable DateTime, so an instance that was never assigned
        /// carries DateTime.MinValue as this part of its identity. Its property metadata is the
        /// only key part flagged IsAutomaticSequency[true].
        /// </summary>
        private DateTime _DataAtivacao;

        /// <summary>
        /// Non-nullable like DataAtivacao but not part of the key. It holds DateTime.MinValue until
        /// it is set.
        /// </summary>
        private DateTime _DataDigitacao;

        /// <summary>
        /// Nullable, so null is a distinct state. The setter's lifted comparison treats a change
        /// between null and a date as a real change.
        /// </summary>
        private DateTime? _DataParaTransferencia;

        /// <summary>
        /// End of the promotion window, nullable. This class stores it independently and does not
        /// compare it with InicioPromocao.
        /// </summary>
        private DateTime? _FimPromocao;

        /// <summary>
        /// Start of the promotion window, nullable. It is never derived from or checked against
        /// FimPromocao here.
        /// </summary>
        private DateTime? _InicioPromocao;

        /// <summary>
        /// First of four nullable gross price slots. The property metadata declares precision 14
        /// with 2 decimals and N2 display, but the setter does no rounding, so a decimal with more
        /// places is stored as given.
        /// </summary>
        private decimal? _Preco1;

        private decimal? _Preco2;

        private decimal? _Preco3;

        private decimal? _Preco4;

        /// <summary>
        /// First of four net price slots that pair by number with Preco1 to Preco4. This class
        /// holds each one independently and computes none of them from the gross prices or the
        /// discount.
        /// </summary>
        private decimal? _PrecoLiquido1;

        private decimal? _PrecoLiquido2;

        private decimal? _PrecoLiquido3;

        private decimal? _PrecoLiquido4;

        /// <summary>
        /// Flag limited to one character by its property attribute. Unlike the string keys, its
        /// getter hands back null unchanged.
        /// </summary>
        private string _Processado;

        /// <summary>
        /// Key field for Produto, up to 12 characters. Its getter coerces it to string.Empty on
        /// read, like the other string keys.
        /// </summary>
        private string _Produto;

        /// <summary>
        /// Discount value whose metadata declares precision 8 with 5 decimals and N5 display. That
        /// is finer than the two decimals declared for the prices.
        /// </summary>
        private decimal? _PromocaoDesconto;

        /// <summary>
        /// Navigation reference to the parent row. Its setter compares by reference and raises
        /// RaisePropertyChanged, not the data-member change events.
        /// </summary>
        private wProdutosPrecoCor _wProdutosPrecoCor;

        #region Define os StateRule padrão que o BO terá na client e será aplicado no construtor

        /// <summary>
        /// Per-field state rules, one for each data property. Within this class they start null and
        /// are written only through their matching public properties.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataAtivacaoStateRule;
        private VisualStateRule _DataDigitacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _FimPromocaoStateRule;
        private VisualStateRule _InicioPromocaoStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _PrecoLiquido1StateRule;
        private VisualStateRule _PrecoLiquido2StateRule;
        private VisualStateRule _PrecoLiquido3StateRule;
        private VisualStateRule _PrecoLiquido4StateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _PromocaoDescontoStateRule;

        #endregion Define os StateRule padrão que o BO terá na client e será aplicado no construtor

        #endregion

        #region Propriedades

        /// <summary>
        /// Key column limited to 2 characters. With Key and RoundtripOriginal, the original value
        /// is sent back along with the current one when the entity round-trips.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "CodigoTabPreco", IsRequired = true, EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroStringLength(2)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Tab Preco", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco {
            get {
                // Reading coerces null or empty to string.Empty and writes that back into the
                // field without raising any change event, so the getter has a side effect. For
                // example, a field holding null reads as "" and then holds "" afterwards.
                if (ObjectExtension.IsNullOrEmpty(_CodigoTabPreco))
                    _CodigoTabPreco = string.Empty;
                return _CodigoTabPreco;
            }
            set {
                // Compares against the raw field, not the coerced getter value. If the field is
                // still null and "" is assigned, the two differ, so validation and both change
                // events still run.
                if (_CodigoTabPreco != value) {
                    // Validation runs before any notification or assignment, so the field still
                    // holds the old value when ValidateProperty sees the candidate.
                    ValidateProperty("CodigoTabPreco", value);
                    // The two raise calls bracket the assignment. The field holds the old value
                    // during RaiseDataMemberChanging and the new value during
                    // RaiseDataMemberChanged, so moving the assignment changes what each one
                    // observes.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Second key part, up to 10 characters. It is also one of the three columns that join this
        /// row to its parent wProdutosPrecoCor.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cor Produto", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.COR_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.COR_PRODUTO]")]
        public string CorProduto {
            get {
                // Same read-time coercion as CodigoTabPreco, so all three association key columns
                // read as non-null strings.
                if (ObjectExtension.IsNullOrEmpty(_CorProduto))
                    _CorProduto = string.Empty;
                return _CorProduto;
            }
            set {
                // String != is ordinal and case-sensitive. For example, "AB" replacing "ab" counts
                // as a change and raises both events.
                if (_CorProduto != value) {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// The only key part not shared with the parent association. Log rows for the same product,
        /// price table and color therefore differ by this value. Its DataFormatString d is the
        /// standard short date pattern.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataAtivacao", IsRequired = true, EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Ativacao", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO]")]
        public DateTime DataAtivacao {
            // No coercion here: an unset instance returns DateTime.MinValue, and that value takes
            // part in the key.
            get { return _DataAtivacao; }
            set {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind counts as no change, so neither validation nor events run.
                if (_DataAtivacao != value) {
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        /// <summary>
        /// Not a key, but required and non-nullable. It follows the same validate-and-notify
        /// sequence as the key properties.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataDigitacao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Digitacao", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO]")]
        public DateTime DataDigitacao {
            get {
                // Returns the stored value directly, so DateTime.MinValue shows through when the
                // field was never set.
                return _DataDigitacao;
            }
            set {
                if (_DataDigitacao != value) {
                    ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }

        /// <summary>
        /// Nullable type: null goes through this setter like any other value and reaches
        /// ValidateProperty together with the required attribute declared above.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataParaTransferencia", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia {
            get { return _DataParaTransferencia; }
            set {
                // Lifted comparison: null replacing null is equal and does nothing, while null
                // replacing a date, or a date replacing null, differs and raises both events.
                if (_DataParaTransferencia != value) {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// End of a promotion window. It is set independently of InicioPromocao, with no ordering
        /// check in this class.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "FimPromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Fim Promocao", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO]")]
        public DateTime? FimPromocao {
            get { return _FimPromocao; }
            set {
                // When both sides have values, the comparison is tick-based like DataAtivacao.
                // When either side is null, only null replacing null counts as equal.
                if (_FimPromocao != value) {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }

        /// <summary>
        /// Start of the promotion window. Its setter does not look at FimPromocao, so the two dates
        /// can be assigned in either order.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "InicioPromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Inicio Promocao", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO]")]
        public DateTime? InicioPromocao {
            get { return _InicioPromocao; }
            set {
                if (_InicioPromocao != value) {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }

        /// <summary>
        /// First gross price slot, nullable. Its metadata declares 14 digits with 2 decimals and an
        /// N2 format, used for display and filtering rather than enforced by this setter.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Preco1", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco1", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO1", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO1]")]
        public decimal? Preco1 {
            get { return _Preco1; }
            set {
                // Decimal equality ignores trailing zeros. Replacing 10.0m with 10.00m counts as
                // no change and raises nothing, even though the stored scale would differ.
                if (_Preco1 != value) {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Second gross price slot, with the same nullable decimal pattern and metadata as Preco1.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Preco2", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco2", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO2", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO2]")]
        public decimal? Preco2 {
            get { return _Preco2; }
            set {
                // 0m replacing null is a change because the lifted comparison treats null as
                // distinct from any value. 0m replacing 0.00m is not a change.
                if (_Preco2 != value) {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Third gross price slot. Its setter is independent of the other slots, so assigning one
        /// price never touches another.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Preco3", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco3", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO3", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO3]")]
        public decimal? Preco3 {
            get { return _Preco3; }
            set {
                if (_Preco3 != value) {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Fourth and last gross price slot, with the same lifted decimal comparison.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Preco4", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco4", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO4", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO4]")]
        public decimal? Preco4 {
            get { return _Preco4; }
            set {
                if (_Preco4 != value) {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Net counterpart of Preco1. It changes only through this setter, since nothing in the
        /// class recomputes it from Preco1 or PromocaoDesconto.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "PrecoLiquido1", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido1", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1]")]
        public decimal? PrecoLiquido1 {
            get { return _PrecoLiquido1; }
            set {
                if (_PrecoLiquido1 != value) {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

        /// <summary>
        /// Net counterpart of Preco2, following the same nullable decimal and notification pattern.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "PrecoLiquido2", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido2", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2]")]
        public decimal? PrecoLiquido2 {
            get { return _PrecoLiquido2; }
            set {
                if (_PrecoLiquido2 != value) {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

        /// <summary>
        /// Net counterpart of Preco3. Clearing it to null raises both events if it previously held
        /// a value.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "PrecoLiquido3", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido3", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3]")]
        public decimal? PrecoLiquido3 {
            get { return _PrecoLiquido3; }
            set {
                if (_PrecoLiquido3 != value) {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

        /// <summary>
        /// Net counterpart of Preco4, the last of the net price slots.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "PrecoLiquido4", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido4", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4]")]
        public decimal? PrecoLiquido4 {
            get { return _PrecoLiquido4; }
            set {
                if (_PrecoLiquido4 != value) {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }

        /// <summary>
        /// One-character flag stored as a string. Unlike the string keys, it has no read-time
        /// coercion.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Processado", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(1)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Processado", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PROCESSADO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROCESSADO]")]
        public string Processado {
            // Returns null for an unset instance, so callers comparing it to a literal need to
            // handle null.
            get { return _Processado; }
            set {
                // Compares the raw field. Assigning "" over null counts as a change here, and
                // since the getter does not coerce, the two states stay distinguishable.
                if (_Processado != value) {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }

        /// <summary>
        /// Third string key, up to 12 characters, and one of the association columns to the parent.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "Produto", IsRequired = true, EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroStringLength(12)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Produto", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRODUTO]")]
        public string Produto {
            get {
                // Coercion happens only on read. The setter still stores null when null is
                // assigned, and the next read turns it into string.Empty.
                if (ObjectExtension.IsNullOrEmpty(_Produto))
                    _Produto = string.Empty;
                return _Produto;
            }
            set {
                if (_Produto != value) {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Discount with 5 decimals declared in metadata, finer than the 2 declared for the prices.
        /// This class does not apply it to any price.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "PromocaoDesconto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Promocao Desconto", Order = -1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [FunctionalPointAttribute(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO]")]
        public decimal? PromocaoDesconto {
            get { return _PromocaoDesconto; }
            set {
                // Decimal comparison by value: for example, 0.10000m replacing 0.1m is equal and
                // skipped, while 0.1m replacing null is a change.
                if (_PromocaoDesconto != value) {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }

        /// <summary>
        /// Lists the association columns in the same order on both sides: Produto, CodigoTabPreco
        /// and CorProduto on this log row map to the same names on wProdutosPrecoCor. Include asks
        /// the domain service to send the related entity along. XmlIgnore and SoapIgnore keep it
        /// out of those serializers.
        /// </summary>
        [DataMember(Name = "wProdutosPrecoCor", EmitDefaultValue = true)]
        [Association("FK_wProdutosPrecoCor_wProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey = true)]//Primary
        [Include]
        [XmlAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [Display(AutoGenerateField = false)]
        public wProdutosPrecoCor wProdutosPrecoCor {
            get {
                // Returns whatever instance was last assigned. This class does not load it from
                // the key values.
                return this._wProdutosPrecoCor;
            }
            set {
                // The casts to object force reference comparison. A different instance with
                // identical data still replaces the field and raises the event. No
                // ValidateProperty or data-member events run for this reference.
                if ((object)this._wProdutosPrecoCor != (object)value) {
                    this._wProdutosPrecoCor = value;
                    this.RaisePropertyChanged("wProdutosPrecoCor");
                }
            }
        }
        #endregion Propriedades

        /// <summary>
        /// Empty body, so calling this after an add has no effect in this class.
        /// </summary>
        public void OnAfterAdd() { }

        /// <summary>
        /// Empty body, so calling this before a delete has no effect in this class.
        /// </summary>
        public void OnBeforeDelete() { }

        #region Lógica De Negócio

        /// <summary>
        /// Excluded from XML and data-contract serialization, so it is not part of the serialized
        /// entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl{
            get { 
                // Returns null, so any caller has to handle the absence of a business context
                // control.
                return null;
            }
        }
        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule {
            // State rules are kept out of XML and data-contract serialization, so a rule exists
            // only on the instance where it was assigned.
            get {
                return _CodigoTabPrecoStateRule;
            }
            set {
                // Uses VisualStateRule's inequality. Assigning the same rule again skips the
                // notification.
                if (_CodigoTabPrecoStateRule != value) {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule {
            // Getter returns the field directly, which is null until a rule is assigned.
            get {
                return _CorProdutoStateRule;
            }
            set {
                // Null is accepted. Clearing a previously assigned rule counts as a change and
                // raises the notification.
                if (_CorProdutoStateRule != value) {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataAtivacaoStateRule {
            // State rule for the only date key part. Replacing it raises RaisePropertyChanged, not
            // the data-member events that key and data properties use.
            get {
                return _DataAtivacaoStateRule;
            }
            set {
                if (_DataAtivacaoStateRule != value) {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDigitacaoStateRule {
            // Getter has no coercion or fallback rule, so readers must handle null.
            get {
                return _DataDigitacaoStateRule;
            }
            set {
                // No ValidateProperty call here, so any rule instance is accepted as given.
                if (_DataDigitacaoStateRule != value) {
                    _DataDigitacaoStateRule = value;
                    RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule {
            // State rule for the nullable transfer date, following the same compare-then-notify
            // pattern.
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    // The name string must match the property name exactly. Renaming the property
                    // without updating this literal would raise a notification under the old name.
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule {
            // State rule for the end of the promotion window. It is independent of the rule for
            // the start date.
            get {
                return _FimPromocaoStateRule;
            }
            set {
                if (_FimPromocaoStateRule != value) {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule {
            // State rule for the start of the promotion window. Assigning it does not change
            // InicioPromocao itself.
            get {
                return _InicioPromocaoStateRule;
            }
            set {
                if (_InicioPromocaoStateRule != value) {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco1StateRule {
            // State rule for the first gross price. Each price slot has its own rule, so assigning
            // one leaves the others as they were.
            get {
                return _Preco1StateRule;
            }
            set {
                if (_Preco1StateRule != value) {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco2StateRule {
            // State rule for the second gross price. The getter returns the stored instance, not a
            // copy made by this class.
            get {
                return _Preco2StateRule;
            }
            set {
                if (_Preco2StateRule != value) {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco3StateRule {
            // State rule for the third gross price, with the same reference-held, non-serialized
            // storage.
            get {
                return _Preco3StateRule;
            }
            set {
                if (_Preco3StateRule != value) {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco4StateRule {
            // State rule for the fourth gross price, the last of the gross price rules.
            get {
                return _Preco4StateRule;
            }
            set {
                if (_Preco4StateRule != value) {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido1StateRule {
            // State rule for the first net price. It is set apart from Preco1StateRule, so the two
            // can differ.
            get {
                return _PrecoLiquido1StateRule;
            }
            set {
                if (_PrecoLiquido1StateRule != value) {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule {
            // State rule for the second net price, following the same pattern.
            get {
                return _PrecoLiquido2StateRule;
            }
            set {
                if (_PrecoLiquido2StateRule != value) {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido3StateRule {
            // State rule for the third net price. Its notification name is
            // "PrecoLiquido3StateRule".
            get {
                return _PrecoLiquido3StateRule;
            }
            set {
                if (_PrecoLiquido3StateRule != value) {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido4StateRule {
            // State rule for the fourth net price, the last of the net price rules.
            get {
                return _PrecoLiquido4StateRule;
            }
            set {
                if (_PrecoLiquido4StateRule != value) {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProcessadoStateRule {
            // State rule for the one-character flag. Replacing it has no effect on the flag's
            // stored value.
            get {
                return _ProcessadoStateRule;
            }
            set {
                if (_ProcessadoStateRule != value) {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule {
            // State rule for the twelve-character product key, which is also an association
            // column.
            get {
                return _ProdutoStateRule;
            }
            set {
                if (_ProdutoStateRule != value) {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Representa a variável de um StateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PromocaoDescontoStateRule {
            // State rule for the discount. It is the last of the eighteen state rules, one for
            // each data property.
            get {
                return _PromocaoDescontoStateRule;
            }
            set {
                if (_PromocaoDescontoStateRule != value) {
                    _PromocaoDescontoStateRule = value;
                    // Raises notification only after the field is updated, so handlers reading
                    // PromocaoDescontoStateRule see the new rule.
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        #endregion Lógica De Negócio
    }
}
