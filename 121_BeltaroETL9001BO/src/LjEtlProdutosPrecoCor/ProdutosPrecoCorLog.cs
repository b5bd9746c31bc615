/*
 * Represents one row of the PRODUTOS_PRECO_COR_LOG table, published with IsUpdatable=false. Rows
 * are keyed by a price-table code, a color, a product and an activation date, and are tied to a
 * parent ProdutosPrecoCor through the first three of those. Every data property uses one setter
 * sequence: do nothing when the value is unchanged, otherwise validate, raise the changing
 * notification, store, then raise the changed notification. CreateMetaDataMaps extends the base
 * metadata list with one column map per data property, linking property names to table columns. A
 * separate VisualStateRule property exists for each data property; these are kept out of
 * serialization and raise only a plain property-changed notification.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;

/// <summary>
/// The same four key columns are named in several places that must agree: the PrimaryKeys list
/// here, the [Key] attributes on the properties, and the IsKey=true entries in CreateMetaDataMaps.
/// The Association and the SubQueryInfo join on only three of them (Produto, CodigoTabPreco,
/// CorProduto) and leave out DataAtivacao. One ProdutosPrecoCor row can therefore match several log
/// rows that differ only in DataAtivacao. The injected client-side GetIdentity code replaces null
/// with an empty string for the three string keys, which matches the server getters below.
/// </summary>
[BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531",PrimaryKeys = "PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR_LOG.COR_PRODUTO,PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_COR_LOG.PRODUTO", IsUpdatable=false) ]
[Serializable]
[DataContract(IsReference = false, Name="ProdutosPrecoCorLog")]
[InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;" ) ]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_COR_LOG as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO];EdmEntityName[PRODUTOS_PRECO_COR_LOG];EdmParentEntityName[PRODUTOS_PRECO_COR];IsIQueryable[true]")]
public class ProdutosPrecoCorLog : Entity
{
    
    /// <summary>
    /// The backing field for the CodigoTabPreco property. 
    /// </summary>
    private string _CodigoTabPreco;
    
    /// <summary>
    /// The backing field for the CorProduto property. 
    /// </summary>
    private string _CorProduto;
    
    /// <summary>
    /// The backing field for the DataAtivacao property. 
    /// </summary>
    private System.DateTime _DataAtivacao;
    
    /// <summary>
    /// The backing field for the DataDigitacao property. 
    /// </summary>
    private System.DateTime _DataDigitacao;
    
    /// <summary>
    /// The backing field for the DataParaTransferencia property. 
    /// </summary>
    private Nullable<System.DateTime> _DataParaTransferencia;
    
    /// <summary>
    /// The backing field for the FimPromocao property. 
    /// </summary>
    private Nullable<System.DateTime> _FimPromocao;
    
    /// <summary>
    /// The backing field for the InicioPromocao property. 
    /// </summary>
    private Nullable<System.DateTime> _InicioPromocao;
    
    /// <summary>
    /// The backing field for the Preco1 property. 
    /// </summary>
    private Nullable<decimal> _Preco1;
    
    /// <summary>
    /// The backing field for the Preco2 property. 
    /// </summary>
    private Nullable<decimal> _Preco2;
    
    /// <summary>
    /// The backing field for the Preco3 property. 
    /// </summary>
    private Nullable<decimal> _Preco3;
    
    /// <summary>
    /// The backing field for the Preco4 property. 
    /// </summary>
    private Nullable<decimal> _Preco4;
    
    /// <summary>
    /// The backing field for the PrecoLiquido1 property. 
    /// </summary>
    private Nullable<decimal> _PrecoLiquido1;
    
    /// <summary>
    /// The backing field for the PrecoLiquido2 property. 
    /// </summary>
    private Nullable<decimal> _PrecoLiquido2;
    
    /// <summary>
    /// The backing field for the PrecoLiquido3 property. 
    /// </summary>
    private Nullable<decimal> _PrecoLiquido3;
    
    /// <summary>
    /// The backing field for the PrecoLiquido4 property. 
    /// </summary>
    private Nullable<decimal> _PrecoLiquido4;
    
    /// <summary>
    /// The backing field for the Processado property. 
    /// </summary>
    private string _Processado;
    
    /// <summary>
    /// The backing field for the Produto property. 
    /// </summary>
    private string _Produto;
    
    /// <summary>
    /// The backing field for the PromocaoDesconto property. 
    /// </summary>
    private Nullable<decimal> _PromocaoDesconto;

    /// <summary>
    /// The backing field for the ProdutosPrecoCor property. 
    /// </summary>
    private ProdutosPrecoCor _ProdutosPrecoCor;

    /// <summary>
    /// The backing field for the CodigoTabPrecoStateRule property. 
    /// </summary>
    private VisualStateRule _CodigoTabPrecoStateRule;

    /// <summary>
    /// The backing field for the CorProdutoStateRule property. 
    /// </summary>
    private VisualStateRule _CorProdutoStateRule;

    /// <summary>
    /// The backing field for the DataAtivacaoStateRule property. 
    /// </summary>
    private VisualStateRule _DataAtivacaoStateRule;

    /// <summary>
    /// The backing field for the DataDigitacaoStateRule property. 
    /// </summary>
    private VisualStateRule _DataDigitacaoStateRule;

    /// <summary>
    /// The backing field for the DataParaTransferenciaStateRule property. 
    /// </summary>
    private VisualStateRule _DataParaTransferenciaStateRule;

    /// <summary>
    /// The backing field for the FimPromocaoStateRule property. 
    /// </summary>
    private VisualStateRule _FimPromocaoStateRule;

    /// <summary>
    /// The backing field for the InicioPromocaoStateRule property. 
    /// </summary>
    private VisualStateRule _InicioPromocaoStateRule;

    /// <summary>
    /// The backing field for the Preco1StateRule property. 
    /// </summary>
    private VisualStateRule _Preco1StateRule;

    /// <summary>
    /// The backing field for the Preco2StateRule property. 
    /// </summary>
    private VisualStateRule _Preco2StateRule;

    /// <summary>
    /// The backing field for the Preco3StateRule property. 
    /// </summary>
    private VisualStateRule _Preco3StateRule;

    /// <summary>
    /// The backing field for the Preco4StateRule property. 
    /// </summary>
    private VisualStateRule _Preco4StateRule;

    /// <summary>
    /// The backing field for the PrecoLiquido1StateRule property. 
    /// </summary>
    private VisualStateRule _PrecoLiquido1StateRule;

    /// <summary>
    /// The backing field for the PrecoLiquido2StateRule property. 
    /// </summary>
    private VisualStateRule _PrecoLiquido2StateRule;

    /// <summary>
    /// The backing field for the PrecoLiquido3StateRule property. 
    /// </summary>
    private VisualStateRule _PrecoLiquido3StateRule;

    /// <summary>
    /// The backing field for the PrecoLiquido4StateRule property. 
    /// </summary>
    private VisualStateRule _PrecoLiquido4StateRule;

    /// <summary>
    /// The backing field for the ProcessadoStateRule property. 
    /// </summary>
    private VisualStateRule _ProcessadoStateRule;

    /// <summary>
    /// The backing field for the ProdutoStateRule property. 
    /// </summary>
    private VisualStateRule _ProdutoStateRule;

    /// <summary>
    /// The backing field for the PromocaoDescontoStateRule property. 
    /// </summary>
    private VisualStateRule _PromocaoDescontoStateRule;

    /// <summary>
    /// Gets or sets the CodigoTabPreco value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="CodigoTabPreco", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO", LookUpInfo="")] 
    [BeltaroStringLength(2)]
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO]")]
    [Key()]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Tab Preco", Order = 1, ResourceType = null)]
    public string CodigoTabPreco
    {
        // Normalizes the field when it is read: a value that IsNullOrEmpty reports as null or
        // empty is overwritten with String.Empty. This write skips ValidateProperty and raises no
        // change notification, so reading the key of a new entity yields an empty string and no
        // handler hears about it.
        get
        {
            if(_CodigoTabPreco.IsNullOrEmpty())
            {
                // This write changes what the setter compares against. On a new entity, assigning
                // "" before any read runs validation and both notifications, because null differs
                // from "". After one read the field already holds "", and the same assignment is
                // skipped.
                _CodigoTabPreco = String.Empty;
            }
            return this._CodigoTabPreco;
        }
        // The comparison is ordinary string equality on content. A case-only change such as "a" to
        // "A" counts as a change and runs the full sequence.
        set
        {
            if ((_CodigoTabPreco != value))
            {
                // Validation runs while the field still holds the old value. If ValidateProperty
                // throws, the assignment and both notifications below are skipped and the entity
                // keeps its previous key.
                ValidateProperty("CodigoTabPreco", value);
                // Changing is raised before the store and Changed after it. Handlers of the first
                // still read the old value and handlers of the second read the new one, so this
                // order has to be kept when editing any setter in this class.
                RaiseDataMemberChanging("CodigoTabPreco");
                this._CodigoTabPreco = value;
                RaiseDataMemberChanged("CodigoTabPreco");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the CorProduto value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.COR_PRODUTO", LookUpInfo="")] 
    [BeltaroStringLength(10)]
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.COR_PRODUTO]")]
    [Key()]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cor Produto", Order = 2, ResourceType = null)]
    public string CorProduto
    {
        // Same null-to-empty normalization as CodigoTabPreco. Because the getter writes the field,
        // reading CorProduto can change whether a later assignment of "" is treated as a change.
        get
        {
            if(_CorProduto.IsNullOrEmpty())
            {
                _CorProduto = String.Empty;
            }
            return this._CorProduto;
        }
        set
        {
            // An unread null field and an assigned null compare equal. Assigning null to a new
            // entity is therefore a no-op that validates nothing and raises nothing.
            if ((_CorProduto != value))
            {
                // Validation is called with the property name and the incoming value, so any rule
                // attached to CorProduto sees the new color before it is stored.
                ValidateProperty("CorProduto", value);
                RaiseDataMemberChanging("CorProduto");
                this._CorProduto = value;
                RaiseDataMemberChanged("CorProduto");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the DataAtivacao value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="DataAtivacao", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO]")]
    [Key()]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Ativacao", Order = 3, ResourceType = null)]
    public System.DateTime DataAtivacao
    {
        // DateTime is a value type, so a new entity reads default(DateTime) here rather than null.
        // No normalization is needed, and the required flag does not change that starting value.
        get
        {
            return this._DataAtivacao;
        }
        set
        {
            // DateTime inequality compares ticks only and ignores Kind. Assigning the same instant
            // with a different Kind counts as unchanged, and the stored Kind stays as it was.
            if ((_DataAtivacao != value))
            {
                ValidateProperty("DataAtivacao", value);
                RaiseDataMemberChanging("DataAtivacao");
                // The stored value is the exact DateTime passed in, time of day included. The "d"
                // DataFormatString in FunctionalPoint affects only how the date is shown.
                this._DataAtivacao = value;
                RaiseDataMemberChanged("DataAtivacao");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the DataDigitacao value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="DataDigitacao", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Digitacao", Order = 4, ResourceType = null)]
    public System.DateTime DataDigitacao
    {
        // Marked required like the key columns but not part of the key: it carries no [Key]
        // attribute, and its column map has IsKey=false.
        get
        {
            return this._DataDigitacao;
        }
        set
        {
            // Same ticks-only comparison as DataAtivacao. A change that affects only Kind is
            // ignored, while any change of ticks, even one without a visible date difference, runs
            // validation and both notifications.
            if ((_DataDigitacao != value))
            {
                ValidateProperty("DataDigitacao", value);
                RaiseDataMemberChanging("DataDigitacao");
                this._DataDigitacao = value;
                RaiseDataMemberChanged("DataDigitacao");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the DataParaTransferencia value. 
    /// </summary>
    [DataMember(Name="DataParaTransferencia", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 5, ResourceType = null)]
    public System.Nullable<System.DateTime> DataParaTransferencia
    {
        // Nullable, unlike the two required dates, so a new entity reads null here until a value
        // is assigned.
        get
        {
            return this._DataParaTransferencia;
        }
        set
        {
            // This is a lifted comparison on Nullable<DateTime>: null against null is equal, null
            // against any date is a change, and two dates compare by ticks. For example, null to a
            // date runs the full sequence, while null to null runs nothing.
            if ((this._DataParaTransferencia != value))
            {
                ValidateProperty("DataParaTransferencia", value);
                RaiseDataMemberChanging("DataParaTransferencia");
                this._DataParaTransferencia = value;
                RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the FimPromocao value. 
    /// </summary>
    [DataMember(Name="FimPromocao", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Fim Promocao", Order = 6, ResourceType = null)]
    public System.Nullable<System.DateTime> FimPromocao
    {
        // Nullable, with no normalization. A new entity reads null, and null stays a legitimate
        // stored value.
        get
        {
            return this._FimPromocao;
        }
        set
        {
            // This setter does not compare FimPromocao with InicioPromocao. Any ordering between
            // the two promotion dates is not enforced in this class, and each one is validated on
            // its own by name.
            if ((this._FimPromocao != value))
            {
                ValidateProperty("FimPromocao", value);
                RaiseDataMemberChanging("FimPromocao");
                this._FimPromocao = value;
                RaiseDataMemberChanged("FimPromocao");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the InicioPromocao value. 
    /// </summary>
    [DataMember(Name="InicioPromocao", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Inicio Promocao", Order = 7, ResourceType = null)]
    public System.Nullable<System.DateTime> InicioPromocao
    {
        // Returns the stored Nullable<DateTime> as is, null included.
        get
        {
            return this._InicioPromocao;
        }
        set
        {
            // Same lifted comparison as FimPromocao. Clearing an existing date by assigning null
            // counts as a change, so it is validated and announced like any other value.
            if ((this._InicioPromocao != value))
            {
                ValidateProperty("InicioPromocao", value);
                RaiseDataMemberChanging("InicioPromocao");
                this._InicioPromocao = value;
                RaiseDataMemberChanged("InicioPromocao");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Preco1 value. 
    /// </summary>
    [DataMember(Name="Preco1", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO1", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO1]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco1", Order = 12, ResourceType = null)]
    public System.Nullable<decimal> Preco1
    {
        // Display Order 12. PrecoLiquido1 to PrecoLiquido4 take Orders 8 to 11, so in generated
        // layouts they appear before Preco1 to Preco4 even though they are declared after them.
        get
        {
            return this._Preco1;
        }
        set
        {
            // Nullable<decimal> equality is numeric, not by representation. Changing 10.0 to 10.00
            // compares equal, so the field keeps 10.0 and no notification is raised. Changing null
            // to 0 counts as a change.
            if ((this._Preco1 != value))
            {
                // The 14:2 precision and N2 format in FunctionalPoint are metadata only. This
                // setter does no rounding, so a value such as 1.005 is passed to validation and
                // stored exactly as given.
                ValidateProperty("Preco1", value);
                RaiseDataMemberChanging("Preco1");
                this._Preco1 = value;
                RaiseDataMemberChanged("Preco1");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Preco2 value. 
    /// </summary>
    [DataMember(Name="Preco2", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO2", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO2]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco2", Order = 13, ResourceType = null)]
    public System.Nullable<decimal> Preco2
    {
        // Returns the stored value unchanged; null means no second price has been set.
        get
        {
            return this._Preco2;
        }
        set
        {
            // Same numeric comparison as Preco1. A scale-only change such as 5.5 to 5.50 is
            // skipped, and the earlier representation stays in the field.
            if ((this._Preco2 != value))
            {
                ValidateProperty("Preco2", value);
                RaiseDataMemberChanging("Preco2");
                this._Preco2 = value;
                RaiseDataMemberChanged("Preco2");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Preco3 value. 
    /// </summary>
    [DataMember(Name="Preco3", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO3", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO3]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco3", Order = 14, ResourceType = null)]
    public System.Nullable<decimal> Preco3
    {
        // Plain read of the backing field, with no default substituted for null.
        get
        {
            return this._Preco3;
        }
        set
        {
            // Validation, the changing notification, the store and the changed notification run in
            // the same order as for every other data property. A caller setting several prices one
            // after another sees one Changing/Changed pair per price that actually changes.
            if ((this._Preco3 != value))
            {
                ValidateProperty("Preco3", value);
                RaiseDataMemberChanging("Preco3");
                this._Preco3 = value;
                RaiseDataMemberChanged("Preco3");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Preco4 value. 
    /// </summary>
    [DataMember(Name="Preco4", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO4", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO4]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco4", Order = 15, ResourceType = null)]
    public System.Nullable<decimal> Preco4
    {
        // Display Order 15, the last of the Preco columns; Processado follows at 16.
        get
        {
            return this._Preco4;
        }
        set
        {
            // Setting Preco4 to the value it already holds, including null to null, skips
            // everything below. Repeated assignments of one value are cheap and silent.
            if ((this._Preco4 != value))
            {
                ValidateProperty("Preco4", value);
                RaiseDataMemberChanging("Preco4");
                this._Preco4 = value;
                RaiseDataMemberChanged("Preco4");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the PrecoLiquido1 value. 
    /// </summary>
    [DataMember(Name="PrecoLiquido1", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido1", Order = 8, ResourceType = null)]
    public System.Nullable<decimal> PrecoLiquido1
    {
        // Display Order 8, the first price shown in generated layouts.
        get
        {
            return this._PrecoLiquido1;
        }
        set
        {
            // Same lifted decimal comparison as the Preco properties. The 14:2 precision is not
            // applied here, and values are stored unrounded.
            if ((this._PrecoLiquido1 != value))
            {
                ValidateProperty("PrecoLiquido1", value);
                RaiseDataMemberChanging("PrecoLiquido1");
                this._PrecoLiquido1 = value;
                RaiseDataMemberChanged("PrecoLiquido1");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the PrecoLiquido2 value. 
    /// </summary>
    [DataMember(Name="PrecoLiquido2", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido2", Order = 9, ResourceType = null)]
    public System.Nullable<decimal> PrecoLiquido2
    {
        // Plain read of the backing field; null is returned as is.
        get
        {
            return this._PrecoLiquido2;
        }
        set
        {
            // Only a numeric change counts. 3 to 3.00 is ignored, while 3 to null is validated and
            // announced.
            if ((this._PrecoLiquido2 != value))
            {
                ValidateProperty("PrecoLiquido2", value);
                RaiseDataMemberChanging("PrecoLiquido2");
                this._PrecoLiquido2 = value;
                RaiseDataMemberChanged("PrecoLiquido2");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the PrecoLiquido3 value. 
    /// </summary>
    [DataMember(Name="PrecoLiquido3", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido3", Order = 10, ResourceType = null)]
    public System.Nullable<decimal> PrecoLiquido3
    {
        // Display Order 10; the position in generated layouts comes from this Order, not from the
        // declaration sequence.
        get
        {
            return this._PrecoLiquido3;
        }
        set
        {
            // The sequence below is identical to PrecoLiquido1. A failure in ValidateProperty
            // leaves the previous value in place and raises no notification.
            if ((this._PrecoLiquido3 != value))
            {
                ValidateProperty("PrecoLiquido3", value);
                RaiseDataMemberChanging("PrecoLiquido3");
                this._PrecoLiquido3 = value;
                RaiseDataMemberChanged("PrecoLiquido3");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the PrecoLiquido4 value. 
    /// </summary>
    [DataMember(Name="PrecoLiquido4", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Preco Liquido4", Order = 11, ResourceType = null)]
    public System.Nullable<decimal> PrecoLiquido4
    {
        // Display Order 11, the last net price, placed just before Preco1.
        get
        {
            return this._PrecoLiquido4;
        }
        set
        {
            // Same numeric Nullable<decimal> comparison as the other prices; null and zero are
            // different values here.
            if ((this._PrecoLiquido4 != value))
            {
                ValidateProperty("PrecoLiquido4", value);
                RaiseDataMemberChanging("PrecoLiquido4");
                this._PrecoLiquido4 = value;
                RaiseDataMemberChanged("PrecoLiquido4");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Processado value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="Processado", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PROCESSADO", LookUpInfo="")] 
    [BeltaroStringLength(1)]
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROCESSADO]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Processado", Order = 16, ResourceType = null)]
    public string Processado
    {
        // Unlike the string keys, there is no normalization here. A new entity returns null until
        // a value is assigned, even though the property is marked required.
        get
        {
            return this._Processado;
        }
        set
        {
            // The one-character limit from BeltaroStringLength is applied by ValidateProperty
            // below, not by this comparison.
            if ((_Processado != value))
            {
                ValidateProperty("Processado", value);
                RaiseDataMemberChanging("Processado");
                // The value is stored exactly as given. Null and "" are stored and kept distinct,
                // because the getter does not turn either one into the other.
                this._Processado = value;
                RaiseDataMemberChanged("Processado");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the Produto value. 
    /// </summary>
    [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue =true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PRODUTO", LookUpInfo="")] 
    [BeltaroStringLength(12)]
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRODUTO]")]
    [Key()]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Produto", Order = 17, ResourceType = null)]
    public string Produto
    {
        // The third string key, with the same null-to-empty normalization as CodigoTabPreco. It is
        // also one of the three columns the association pairs with the parent's Produto.
        get
        {
            if(_Produto.IsNullOrEmpty())
            {
                _Produto = String.Empty;
            }
            return this._Produto;
        }
        set
        {
            // On a new entity, assigning null is skipped, but assigning "" runs the full sequence
            // unless the getter has already been read and written "".
            if ((_Produto != value))
            {
                // Validation sees the product value before it is stored, so any rule registered
                // for Produto can reject it while the old key is still in place.
                ValidateProperty("Produto", value);
                RaiseDataMemberChanging("Produto");
                this._Produto = value;
                RaiseDataMemberChanged("Produto");
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the PromocaoDesconto value. 
    /// </summary>
    [DataMember(Name="PromocaoDesconto", EmitDefaultValue =true)]
    [RoundtripOriginal()]
    [BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey="PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO", LookUpInfo="")] 
    [XmlAttribute()]
    [Editable(true)]
    [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO]")]
    [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Promocao Desconto", Order = 18, ResourceType = null)]
    public System.Nullable<decimal> PromocaoDesconto
    {
        // Precision 8:5 with an N5 format, unlike the 14:2 prices. As with the prices, the setter
        // stores the decimal as given and does not round it to five places.
        get
        {
            return this._PromocaoDesconto;
        }
        set
        {
            // Numeric comparison, so 0.1 to 0.10000 is treated as unchanged and raises nothing.
            if ((this._PromocaoDesconto != value))
            {
                ValidateProperty("PromocaoDesconto", value);
                RaiseDataMemberChanging("PromocaoDesconto");
                this._PromocaoDesconto = value;
                RaiseDataMemberChanged("PromocaoDesconto");
            }
        }
    }

    /// <summary>
    /// Gets or sets the ProdutosPrecoCor value. 
    /// </summary>
    [Include()]
    [DataMember(Name="ProdutosPrecoCor", EmitDefaultValue =true)]
    [XmlAttribute()]
    [SoapIgnore()]
    [XmlIgnore()]
    [Display(AutoGenerateField = false)]
    [Association("FK_ProdutosPrecoCor_ProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey = true)]
    public ProdutosPrecoCor ProdutosPrecoCor
    {
        // Returns whatever parent instance was last assigned or loaded, and null when none has
        // been set. It is not looked up from the key properties when read.
        get
        {
            return this._ProdutosPrecoCor;
        }
        set
        {
            // Only stores the reference and raises a plain property-changed notification. It skips
            // ValidateProperty and the DataMember notifications, and it does not copy Produto,
            // CodigoTabPreco or CorProduto from the new parent, so those keys are not updated by
            // this assignment.
            if ((this._ProdutosPrecoCor != value))
            {
                this._ProdutosPrecoCor = value;
                this.RaisePropertyChanged("ProdutosPrecoCor");
            }
        }
    }
    
    /// <summary>
    /// Adds the column mappings of the PRODUTOS_PRECO_COR_LOG table to the base metadata maps. 
    /// </summary>
    public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
    {
        // Starts from the list built by the base class and only adds to it, so any maps the base
        // produced are kept.
        var BaseMetaData = base.CreateMetaDataMaps();
 
        // The entry is looked up by its qualified set name string, and only the first match is
        // used. A change to that name here must be repeated in the new entry below and in every
        // property map.
        EdmEntityMetaData map = BaseMetaData.Where(e=> e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_COR_LOG").FirstOrDefault();
        // When the base list has no entry for this table, a new one is created with
        // CheckExistence=false and bound to the generated EDM type. It is added to the same list
        // that is returned.
        if(map == null)
        {
            map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG), QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG" };
            BaseMetaData.Add(map);
        }

        // There is one map per data property: Source is the property name and Target is the
        // column. The navigation property and the StateRule properties get no map, so a new data
        // property would also need its own line here.
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco1" ,Target="PRECO1",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco2" ,Target="PRECO2",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco3" ,Target="PRECO3",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco4" ,Target="PRECO4",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        // Key entries carry IsKey=true and an empty TargetKeyName. Exactly four do: Produto,
        // CorProduto, DataAtivacao and CodigoTabPreco. These match the [Key] attributes and the
        // PrimaryKeys list.
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Produto" ,Target="PRODUTO", TargetKeyName="",IsKey=true,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Processado" ,Target="PROCESSADO",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CorProduto" ,Target="COR_PRODUTO", TargetKeyName="",IsKey=true,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="FimPromocao" ,Target="FIM_PROMOCAO",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        // DataAtivacao is mapped as a key even though the association to the parent does not use
        // it. The log row's identity includes the activation date.
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataAtivacao" ,Target="DATA_ATIVACAO", TargetKeyName="",IsKey=true,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataDigitacao" ,Target="DATA_DIGITACAO",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido1" ,Target="PRECO_LIQUIDO1",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido2" ,Target="PRECO_LIQUIDO2",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido3" ,Target="PRECO_LIQUIDO3",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido4" ,Target="PRECO_LIQUIDO4",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="InicioPromocao" ,Target="INICIO_PROMOCAO",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoTabPreco" ,Target="CODIGO_TAB_PRECO", TargetKeyName="",IsKey=true,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PromocaoDesconto" ,Target="PROMOCAO_DESCONTO",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});
        // The last of the 18 maps. Every entry sets IsFK=false, including the three key columns
        // that the association uses.
        map.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataParaTransferencia" ,Target="DATA_PARA_TRANSFERENCIA",IsKey=false,IsFK=false, QualifiedEntitySetName="POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName="PRODUTOS_PRECO_COR_LOG"});

        // Returns the base list itself, with the entry found or added above now holding these 18
        // maps in addition to any it already had.
        return BaseMetaData;
     }
    /// <summary>
    /// This method is defined only for backward compatibility. 
    /// </summary>
    public void OnAfterAdd()
    {
    }
    /// <summary>
    /// This method is defined only for backward compatibility. 
    /// </summary>
    public void OnBeforeDelete()
    {
    }
    /// <summary>
    /// Not used. Always returns null.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
    public IBusinessContextControl BusinessControl
    {
        // Read-only, with no setter. IgnoreDataMember and XmlIgnore keep it out of both
        // serializers.
        get
        {
            return null;
        }
    }
    
    /// <summary>
    /// Holds the UI state rule for CodigoTabPreco. Because it is excluded from both serializers,
    /// the rule lives only on this instance and is not restored after serialization. The setter
    /// skips validation and the DataMember notifications and raises only RaisePropertyChanged.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
    public VisualStateRule CodigoTabPrecoStateRule
    {
        get
        {
            return _CodigoTabPrecoStateRule;
        }
        set
        {
            // Assigning the rule already held raises nothing. A different rule, or null, replaces
            // the old one and raises the notification once.
            if (_CodigoTabPrecoStateRule != value)
            {
                _CodigoTabPrecoStateRule = value;
                RaisePropertyChanged("CodigoTabPrecoStateRule");
            }
        }
    }
    
    /// <summary>
    /// Counterpart of CorProdutoStateRule's data property CorProduto. It is kept out of
    /// serialization like every StateRule property.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
    public VisualStateRule CorProdutoStateRule
    {
        get
        {
            return _CorProdutoStateRule;
        }
        set
        {
            if (_CorProdutoStateRule != value)
            {
                _CorProdutoStateRule = value;
                RaisePropertyChanged("CorProdutoStateRule");
            }
        }
    }

    /// <summary>
    /// State rule for the DataAtivacao key column. Setting it has no effect on the date value or on
    /// validation of that value.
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
            if (_DataAtivacaoStateRule != value)
            {
                _DataAtivacaoStateRule = value;
                RaisePropertyChanged("DataAtivacaoStateRule");
            }
        }
    }

    /// <summary>
    /// State rule for DataDigitacao. It follows the same pattern: no serialization and a plain
    /// property-changed notification.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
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
    /// State rule for DataParaTransferencia. Null is an accepted value and counts as a change when
    /// a rule was set before.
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
            if (_DataParaTransferenciaStateRule != value)
            {
                _DataParaTransferenciaStateRule = value;
                RaisePropertyChanged("DataParaTransferenciaStateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for FimPromocao, independent of the InicioPromocao rule below.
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
            if (_FimPromocaoStateRule != value)
            {
                _FimPromocaoStateRule = value;
                RaisePropertyChanged("FimPromocaoStateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for InicioPromocao; changing it raises a notification named
    /// InicioPromocaoStateRule, not InicioPromocao.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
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
    /// State rules for the four Preco columns start here. Each notification name equals the
    /// property name, so a renamed property must also have its string renamed.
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
            if (_Preco1StateRule != value)
            {
                _Preco1StateRule = value;
                RaisePropertyChanged("Preco1StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for Preco2.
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
            if (_Preco2StateRule != value)
            {
                _Preco2StateRule = value;
                RaisePropertyChanged("Preco2StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for Preco3; it is not written by either serializer.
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
            if (_Preco3StateRule != value)
            {
                _Preco3StateRule = value;
                RaisePropertyChanged("Preco3StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for Preco4.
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
            if (_Preco4StateRule != value)
            {
                _Preco4StateRule = value;
                RaisePropertyChanged("Preco4StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rules for the four PrecoLiquido columns follow. They are stored only on the instance,
    /// like the rest.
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
            if (_PrecoLiquido1StateRule != value)
            {
                _PrecoLiquido1StateRule = value;
                RaisePropertyChanged("PrecoLiquido1StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for PrecoLiquido2.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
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
    /// State rule for PrecoLiquido3.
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
            if (_PrecoLiquido3StateRule != value)
            {
                _PrecoLiquido3StateRule = value;
                RaisePropertyChanged("PrecoLiquido3StateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for PrecoLiquido4.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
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
    /// State rule for Processado, which has no null-to-empty normalization of its own.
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
            if (_ProcessadoStateRule != value)
            {
                _ProcessadoStateRule = value;
                RaisePropertyChanged("ProcessadoStateRule");
            }
        }
    }
    
    /// <summary>
    /// State rule for the Produto key column.
    /// </summary>
    [IgnoreDataMember()]
    [XmlIgnore()]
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
    /// State rule for PromocaoDesconto, the last data property with a paired rule. Every data
    /// property declared above has exactly one such rule.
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
            if (_PromocaoDescontoStateRule != value)
            {
                _PromocaoDescontoStateRule = value;
                RaisePropertyChanged("PromocaoDescontoStateRule");
            }
        }
    }
}
}
