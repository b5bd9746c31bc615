/*
 * Represents one row of the POS9531.PRODUTOS_PRECO_LOG entity set as a serializable Entity
 * subclass. The row is keyed by CodigoTabPreco, DataAtivacao and Produto and carries fourteen
 * further column values. Every column setter follows the same sequence: skip if unchanged,
 * validate through the base class, raise the changing notification, store, then raise the changed
 * notification. CreateMetaDataMaps pairs each column property with its database column and flags
 * the key columns, so the base class can move values between this object and the EDM type. The
 * Etl01ProdutosPrecos reference joins a row to its parent through the shared CodigoTabPreco and
 * Produto values, and the VisualStateRule properties hold per-column display state that neither
 * serializer writes.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// No documentation.
    /// </summary>
    /// <FunctionalPointProperties>
    /// ClassDescription:
    /// DisplayName:
    /// SizeGridConfigurations:
    /// ReplicationKey:
    /// CompositionHierarchy:
    /// IsOlap:false
    /// IsAggregationView:false
    /// ForceAggregationPaging:false
    /// HasLocalResultEntityAdapters:false
    /// LoadDetailsOnDemand:true
    /// TemporaryKeyName:
    /// ReadOnly:false
    /// SubQueryInfo:Select 1 From PRODUTOS_PRECO_LOG as #Alias#  where #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO
    /// EdmEntityName:PRODUTOS_PRECO_LOG
    /// EdmParentEntityName:PRODUTOS_PRECOS
    /// IsIQueryable:true
    /// </FunctionalPointProperties>
    [Serializable()]
    [DataContract(IsReference=false, Name="ProdutosPrecoLog")]
    [BeltaroPublicationView(PrimaryKeys="PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_LOG.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosPrecoLog : Entity
    {
        /// <summary>
        /// Backing field for the first string key. It is null on a new instance until it is
        /// assigned or until the getter replaces it, and the setter compares new values against
        /// this raw field rather than against what the getter would return.
        /// </summary>
        private string _CodigoTabPreco;
        
        /// <summary>
        /// Non-nullable key date with no initializer, so a new instance holds default(DateTime),
        /// which is DateTime.MinValue, until something assigns it.
        /// </summary>
        private DateTime _DataAtivacao;
        
        /// <summary>
        /// Also non-nullable and required by its attributes, so it likewise starts at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DataDigitacao;
        
        /// <summary>
        /// Nullable date: null means the column has no value, and the setter uses the lifted !=
        /// operator, so an assignment from null to null counts as no change.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        
        private Nullable<DateTime> _FimPromocao;
        
        private Nullable<DateTime> _InicioPromocao;
        
        /// <summary>
        /// The four Preco fields and the four PrecoLiquido fields are nullable decimals, so "no
        /// value" and zero are separate states, and the setters keep them apart by checking
        /// HasValue as well as the number.
        /// </summary>
        private Nullable<Decimal> _Preco1;
        
        private Nullable<Decimal> _Preco2;
        
        private Nullable<Decimal> _Preco3;
        
        private Nullable<Decimal> _Preco4;
        
        private Nullable<Decimal> _PrecoLiquido1;
        
        private Nullable<Decimal> _PrecoLiquido2;
        
        private Nullable<Decimal> _PrecoLiquido3;
        
        private Nullable<Decimal> _PrecoLiquido4;
        
        /// <summary>
        /// Required by its attributes with length 1, yet its getter returns this field unchanged,
        /// unlike the two string keys, so a new instance reports null here.
        /// </summary>
        private string _Processado;
        
        /// <summary>
        /// Second string key; its getter normalizes it the same way as _CodigoTabPreco, and it is
        /// one of the two values the parent association matches on.
        /// </summary>
        private string _Produto;
        
        /// <summary>
        /// Nullable decimal whose metadata declares precision 8:5 and N5 formatting, while the
        /// eight price columns are declared 14:2 with N2.
        /// </summary>
        private Nullable<Decimal> _PromocaoDesconto;
        
        /// <summary>
        /// Parent row reference assigned from outside. It has no entry in the column map built by
        /// CreateMetaDataMaps, and its setter raises only a plain property-changed notification.
        /// </summary>
        private Etl01ProdutosPrecos _Etl01ProdutosPrecos;
        
        /// <summary>
        /// First of seventeen VisualStateRule fields, one for each column property. Their
        /// properties carry IgnoreDataMember and XmlIgnore, so these values exist only on the live
        /// object and are lost across data-contract or XML serialization.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        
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

        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:2:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:false
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="CodigoTabPreco", EmitDefaultValue=true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO")]
        [Display(Name="Codigo Tab Preco", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CodigoTabPreco
        {
            // This getter writes as well as reads. When ObjectExtension.IsNullOrEmpty flags the
            // stored value, the field itself is overwritten with string.Empty and that is
            // returned. The write raises no changing or changed notification, so a normalization
            // caused by a read is not seen by change tracking.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_CodigoTabPreco))
                {
                    // Storing the replacement in the field, not just returning it, means later
                    // setter comparisons see string.Empty instead of the earlier value.
                    _CodigoTabPreco = string.Empty;
                }
                return _CodigoTabPreco;
            }
            set
            {
                // String != compares contents ordinally, so assigning the same text again returns
                // at once without validation or notifications. Because the test uses the raw
                // field, assigning string.Empty while the field is still null counts as a change,
                // even though the getter would already have reported string.Empty.
                if ((_CodigoTabPreco != value))
                {
                    // Validation runs before anything else, so an exception thrown from it leaves
                    // the field and all listeners untouched. The attributes declare this key
                    // required with a BeltaroStringLength of 2.
                    ValidateProperty("CodigoTabPreco", value);
                    // Raised before the assignment, so handlers of the changing notification still
                    // read the old key value through the getter.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    // Raised only after the field holds the new value, so handlers of the changed
                    // notification read the new key.
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:10:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:true
        /// IsNull:false
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:d
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:DateTimeTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.DATA_ATIVACAO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="DataAtivacao", EmitDefaultValue=true)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.DATA_ATIVACAO")]
        [Display(Name="Data Ativacao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public DateTime DataAtivacao
        {
            // Plain read with no normalization, because a DateTime field can never be null.
            get
            {
                return _DataAtivacao;
            }
            set
            {
                // DateTime != compares Ticks only and ignores Kind. So if the field holds a Local
                // value and a Utc value with equal Ticks is assigned, this counts as no change:
                // nothing is stored, and the field keeps its original Kind.
                if ((_DataAtivacao != value))
                {
                    // Part of the three-column primary key declared on the class and in the
                    // metadata map. A key value set here is validated through the same base-class
                    // path as an ordinary column.
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:10:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:false
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:d
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:DateTimeTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.DATA_DIGITACAO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="DataDigitacao", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.DATA_DIGITACAO")]
        [Display(Name="Data Digitacao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public DateTime DataDigitacao
        {
            // Plain read; until assigned this returns DateTime.MinValue.
            get
            {
                return _DataDigitacao;
            }
            set
            {
                // Same ticks-only comparison as DataAtivacao. The column is required but not part
                // of the key.
                if ((_DataDigitacao != value))
                {
                    // Validation precedes the notifications and the store, so a rejected date by
                    // exception leaves the previous date in place.
                    ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:10:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:d
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:DateTimeTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA")]
        [Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> DataParaTransferencia
        {
            // Plain read; null is a legal result because the column metadata allows null and no
            // required attribute is applied.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted != on Nullable<DateTime>: null to null is no change, null to a value or a
                // value to null is a change, and two values compare by Ticks. For example,
                // assigning null when the field is already null returns without validating or
                // notifying.
                if ((_DataParaTransferencia != value))
                {
                    // ValidateProperty receives the nullable value as it is, including null. This
                    // column has no BeltaroRequired attribute.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:10:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:d
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:DateTimeTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.FIM_PROMOCAO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="FimPromocao", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.FIM_PROMOCAO")]
        [Display(Name="Fim Promocao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> FimPromocao
        {
            get
            {
                // Plain read; null when no end is stored.
                return _FimPromocao;
            }
            set
            {
                // Same lifted comparison as DataParaTransferencia; a change between null and a
                // date always runs the full validate-notify-store sequence.
                if ((_FimPromocao != value))
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:10:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:d
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:DateTimeTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.INICIO_PROMOCAO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="InicioPromocao", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.INICIO_PROMOCAO")]
        [Display(Name="Inicio Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> InicioPromocao
        {
            get
            {
                // Plain read; nothing here checks this value against FimPromocao, so any ordering
                // between the two dates is left to validation elsewhere.
                return _InicioPromocao;
            }
            set
            {
                // Same lifted comparison as the other nullable dates.
                if ((_InicioPromocao != value))
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO1
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Preco1", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO1")]
        [Display(Name="Preco1", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> Preco1
        {
            // Plain read of a nullable price; null and zero come back as different values.
            get
            {
                return _Preco1;
            }
            set
            {
                // A change needs either different defaulted numbers or a different presence. If
                // the field is null and 0m is assigned, both defaults are 0, but HasValue differs
                // (false versus true), so a change is raised. If the field holds 1.50m and 1.5m is
                // assigned, decimal equality ignores scale, so nothing is stored and the field
                // keeps 1.50m with its two-digit scale.
                if (((_Preco1.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_Preco1.HasValue != value.HasValue)))
                {
                    // Validation runs only when the test above found a real change, so repeated
                    // equal assignments cost no validation or notification.
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    // The assigned value is stored as given; no rounding to the declared 14:2
                    // precision happens in this setter.
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO2
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Preco2", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO2")]
        [Display(Name="Preco2", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                // Same presence-plus-value test as Preco1: null versus 0m is a change, and 2.00m
                // versus 2m is not.
                if (((_Preco2.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_Preco2.HasValue != value.HasValue)))
                {
                    // Validated, announced and stored in the same order as the other columns.
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO3
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Preco3", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO3")]
        [Display(Name="Preco3", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                // Same presence-plus-value test as Preco1.
                if (((_Preco3.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_Preco3.HasValue != value.HasValue)))
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO4
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Preco4", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO4")]
        [Display(Name="Preco4", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                // Same presence-plus-value test as Preco1; this is the last of the four Preco
                // columns, which take display orders 11 to 14.
                if (((_Preco4.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_Preco4.HasValue != value.HasValue)))
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="PrecoLiquido1", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1")]
        [Display(Name="Preco Liquido1", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> PrecoLiquido1
        {
            // Plain read; null and zero remain distinct.
            get
            {
                return _PrecoLiquido1;
            }
            set
            {
                // Same presence-plus-value test as Preco1. The display Order attributes place
                // PrecoLiquido1 to PrecoLiquido4 (orders 7 to 10) ahead of Preco1 to Preco4
                // (orders 11 to 14) wherever fields are generated from these attributes.
                if (((_PrecoLiquido1.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PrecoLiquido1.HasValue != value.HasValue)))
                {
                    // Validation, changing notification, store and changed notification run in the
                    // same fixed order as every column setter.
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="PrecoLiquido2", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2")]
        [Display(Name="Preco Liquido2", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> PrecoLiquido2
        {
            get
            {
                return _PrecoLiquido2;
            }
            set
            {
                // Same presence-plus-value test; for example 0m replacing null is reported as a
                // change.
                if (((_PrecoLiquido2.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PrecoLiquido2.HasValue != value.HasValue)))
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="PrecoLiquido3", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3")]
        [Display(Name="Preco Liquido3", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> PrecoLiquido3
        {
            get
            {
                return _PrecoLiquido3;
            }
            set
            {
                // Same presence-plus-value test as the other PrecoLiquido columns.
                if (((_PrecoLiquido3.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PrecoLiquido3.HasValue != value.HasValue)))
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:14:2
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N2
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="PrecoLiquido4", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4")]
        [Display(Name="Preco Liquido4", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> PrecoLiquido4
        {
            get
            {
                return _PrecoLiquido4;
            }
            set
            {
                // Same presence-plus-value test; an assignment that differs only in decimal scale
                // is ignored and keeps the stored scale.
                if (((_PrecoLiquido4.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PrecoLiquido4.HasValue != value.HasValue)))
                {
                    // Reached only on a real change, like every column setter.
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:1:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:false
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PROCESSADO
        /// </FunctionalPointProperties>
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [BeltaroStringLength(1)]
        [DataMember(IsRequired=true, Name="Processado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PROCESSADO")]
        [Display(Name="Processado", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Processado
        {
            get
            {
                // Returns the raw field with no normalization. A new instance reports null here,
                // although the attributes require a value of length 1.
                return _Processado;
            }
            set
            {
                // Ordinal string comparison: null to null and equal text are no change, while null
                // to string.Empty is a change.
                if ((_Processado != value))
                {
                    // Validation sees the candidate before the field changes; the required and
                    // length-1 rules are the ones declared on this property.
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:12:0
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:false
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PRODUTO
        /// </FunctionalPointProperties>
        [Editable(true)]
        [BeltaroStringLength(12)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PRODUTO")]
        [Display(Name="Produto", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string Produto
        {
            // Same read-with-write normalization as CodigoTabPreco: a value flagged by
            // ObjectExtension.IsNullOrEmpty is replaced by string.Empty in the field without any
            // notification.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_Produto))
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set
            {
                // Compared against the raw field, so string.Empty replacing a still-null field
                // counts as a change.
                if ((_Produto != value))
                {
                    // This key is declared required with a BeltaroStringLength of 12. Together
                    // with CodigoTabPreco, it forms the pair the parent association matches on.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    // Raised after the store; Etl01ProdutosPrecos is not updated here, so a parent
                    // assigned earlier stays attached even if its Produto no longer matches.
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        /// <FunctionalPointProperties>
        /// Precision:8:5
        /// IsEditable:true
        /// CustomMediaTable:
        /// IsAutomaticSequency:false
        /// IsNull:true
        /// DomainName:
        /// KpiName:
        /// KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:N5
        /// OrderByOrientation:Ascending
        /// OrderBySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// Mask:
        /// MaskType:
        /// ExcludedAsFilter:false
        /// FilterDataKey:PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO
        /// </FunctionalPointProperties>
        [Editable(true)]
        [DataMember(Name="PromocaoDesconto", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO")]
        [Display(Name="Promocao Desconto", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Decimal> PromocaoDesconto
        {
            get
            {
                // Plain read; null and zero are distinct.
                return _PromocaoDesconto;
            }
            set
            {
                // Same presence-plus-value test as the price columns. With five declared decimal
                // places, 0.10000m and 0.1m compare equal, so that assignment is ignored and the
                // stored scale is kept.
                if (((_PromocaoDesconto.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PromocaoDesconto.HasValue != value.HasValue)))
                {
                    // Validated before announcement and store, like every column setter.
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlAttribute()]
        [Include()]
        [DataMember(Name="Etl01ProdutosPrecos", EmitDefaultValue=true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_Etl01ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        public Etl01ProdutosPrecos Etl01ProdutosPrecos
        {
            get
            {
                // Returns whatever parent was last assigned; nothing in this class loads it.
                return _Etl01ProdutosPrecos;
            }
            set
            {
                // Assigning the same parent again raises nothing.
                if ((_Etl01ProdutosPrecos != value))
                {
                    // Unlike the column setters, there is no ValidateProperty and no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged pair, only
                    // RaisePropertyChanged. The association pairs this row's CodigoTabPreco and
                    // Produto with the parent's members of the same names, but assigning a parent
                    // copies neither value into this row.
                    _Etl01ProdutosPrecos = value;
                    RaisePropertyChanged("Etl01ProdutosPrecos");
                }
            }
        }

        /// <summary>
        /// Builds the property-to-column mapping for this entity on top of whatever the base class
        /// returns. The base list is extended in place and returned, so entries contributed by
        /// Entity are kept alongside the one filled here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list comes first, so that mappings from the base class are neither lost nor
            // rebuilt here.
            List<EdmEntityMetaData> metadaList = base.CreateMetaDataMaps();
            // Finds the entry by an exact, case-sensitive match on the qualified set name; if
            // several entries match, only the first is extended.
            EdmEntityMetaData mapEdm = metadaList.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_LOG").FirstOrDefault();
            // A new entry is created only when none exists, with CheckExistence false and the EDM
            // type set to the generated PRODUTOS_PRECO_LOG class.
            if (mapEdm == null)
            {                               
                mapEdm = new EdmEntityMetaData { 
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG),
                    QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG"
                };
                // The entry is added to the list before its maps are filled. That works because
                // mapEdm holds the same object the list now contains, so the later Add calls reach
                // it.
                metadaList.Add(mapEdm);
            }

            // Seventeen maps follow, one for each column property, with Source as the property
            // name and Target as the column name; the Etl01ProdutosPrecos reference gets none.
            // Source is a literal string, so renaming a property needs a matching edit here. Maps
            // are appended to the found or created entry with no check for an existing map with
            // the same Source.
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            // Key map: Produto is flagged IsKey with an empty TargetKeyName, matching its Key
            // attribute and the PrimaryKeys list on the class.
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            // Second key map: DataAtivacao is flagged IsKey like Produto and CodigoTabPreco. No
            // map in this method sets IsFK.
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            // Third and last key map. The three IsKey entries must stay aligned with the Key
            // attributes and the PrimaryKeys list on the class, because each of them names the
            // same three columns.
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            // Final map; the Add calls run in an order that differs from the property
            // declarations, and the code does not rely on that order.
            mapEdm.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG"});
            // Returns the same list instance the base class produced, now holding this entity's
            // entry with its maps.
            return metadaList;
        }
        
        /// <summary>
        /// The body is empty, so a caller that invokes this gets an immediate return with no change
        /// to the row.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Also has an empty body; calling it before a delete changes nothing on this object.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // There is no setter, so every caller gets null from this property and must handle
            // that case. It is excluded from both data-contract and XML serialization.
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                // Returns the rule last assigned, or null if none was set; the value does not
                // survive serialization.
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // Only a different reference raises RaisePropertyChanged. There is no
                // ValidateProperty call and no RaiseDataMember pair here, so the state-rule
                // properties follow a separate, lighter notification path from the column data.
                if ((_CodigoTabPrecoStateRule != value))
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return _DataAtivacaoStateRule;
            }
            set
            {
                // Same reference test and plain property-changed notification as CodigoTabPreco; a
                // state rule can be reassigned freely without validation.
                if ((_DataAtivacaoStateRule != value))
                {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDigitacaoStateRule
        {
            get
            {
                return _DataDigitacaoStateRule;
            }
            set
            {
                // Same pattern; this rule has no link to the value of DataDigitacao itself, and
                // changing one does not touch the other.
                if ((_DataDigitacaoStateRule != value))
                {
                    _DataDigitacaoStateRule = value;
                    RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Same reference test and notification as the other state rules.
                if ((_DataParaTransferenciaStateRule != value))
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return _FimPromocaoStateRule;
            }
            set
            {
                // Same pattern; the notification carries the state-rule property name, not the
                // column name FimPromocao.
                if ((_FimPromocaoStateRule != value))
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return _InicioPromocaoStateRule;
            }
            set
            {
                // Same reference test; assigning null clears the rule and raises a notification if
                // a rule was set.
                if ((_InicioPromocaoStateRule != value))
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }
            set
            {
                // Each of the twelve price and discount columns has its own rule field, so rules
                // are set per column even though the four Preco columns share one comparison
                // logic.
                if ((_Preco1StateRule != value))
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }
            set
            {
                // Same reference test and notification as Preco1StateRule.
                if ((_Preco2StateRule != value))
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }
            set
            {
                // Same pattern as the other price rules.
                if ((_Preco3StateRule != value))
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }
            set
            {
                // Same pattern; this completes the rules for the four Preco columns.
                if ((_Preco4StateRule != value))
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return _PrecoLiquido1StateRule;
            }
            set
            {
                // Rule for the first PrecoLiquido column, with the same reference test and
                // property-changed notification.
                if ((_PrecoLiquido1StateRule != value))
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return _PrecoLiquido2StateRule;
            }
            set
            {
                // Same pattern as PrecoLiquido1StateRule.
                if ((_PrecoLiquido2StateRule != value))
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return _PrecoLiquido3StateRule;
            }
            set
            {
                // Same pattern as the other PrecoLiquido rules.
                if ((_PrecoLiquido3StateRule != value))
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return _PrecoLiquido4StateRule;
            }
            set
            {
                // Same pattern; this completes the rules for the four PrecoLiquido columns.
                if ((_PrecoLiquido4StateRule != value))
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }
            set
            {
                // Same reference test; the rule for Processado is kept separately from the column
                // value, which its getter returns unnormalized.
                if ((_ProcessadoStateRule != value))
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                // Rule for the Produto key. Changing it affects neither the key value nor the
                // parent association.
                if ((_ProdutoStateRule != value))
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return _PromocaoDescontoStateRule;
            }
            set
            {
                // Last of the seventeen state rules, with the same reference test and a
                // notification that carries its own property name.
                if ((_PromocaoDescontoStateRule != value))
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
    }
}
