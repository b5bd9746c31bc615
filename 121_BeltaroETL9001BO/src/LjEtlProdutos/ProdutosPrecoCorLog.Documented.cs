/*
 * Holds one row of the PRODUTOS_PRECO_COR_LOG entity set as a data-contract entity keyed by four
 * properties: CodigoTabPreco, CorProduto, DataAtivacao and Produto. Every scalar setter follows
 * the same sequence: compare with the stored field, validate, raise a changing notification,
 * store, then raise a changed notification. An unchanged value therefore raises nothing.
 * CreateMetaDataMaps binds each scalar property to its EDM column and flags the four key columns.
 * The ProdutosPrecoCor navigation links the row to its parent through three of those keys. The
 * VisualStateRule properties carry per-field screen state that is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
	#region Definicoes

	/// <summary>
	/// The publication view lists the same four key columns as the [Key] properties below and
	/// declares the view not updatable. The injected GetIdentity code replaces null string key
	/// fields with String.Empty, the same normalisation the three string key getters apply here;
	/// DataAtivacao needs no such step because a DateTime cannot be null. SubQueryInfo correlates
	/// with the parent PRODUTOS_PRECO_COR entity on PRODUTO, CODIGO_TAB_PRECO and COR_PRODUTO only,
	/// so one parent row can match many log rows that differ only by DATA_ATIVACAO.
	/// </summary>
	[Serializable] 
	[DataContract(IsReference = false, Name = "ProdutosPrecoCorLog")]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR_LOG.COR_PRODUTO,PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_COR_LOG.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_COR_LOG as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO];EdmEntityName[PRODUTOS_PRECO_COR_LOG];EdmParentEntityName[PRODUTOS_PRECO_COR];IsIQueryable[true]")]
	public class ProdutosPrecoCorLog : Entity
	{
	#endregion
        #region Atributos

        /// <summary>
        /// Backing field for the first key part. It starts as null and is swapped for string.Empty
        /// inside the getter, not through the setter, so that replacement raises no change
        /// notification.
        /// </summary>
        private string _CodigoTabPreco;
        /// <summary>
        /// Backing field for the CorProduto key part, with the same lazy null-to-empty replacement
        /// in its getter as _CodigoTabPreco.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Key part stored as a non-nullable DateTime, so until assigned it holds
        /// default(DateTime), 0001-01-01 00:00; nothing in this class rejects that value as a key.
        /// </summary>
        private DateTime _DataAtivacao;
        /// <summary>
        /// Also non-nullable, so an unassigned instance reports DateTime.MinValue here even though
        /// the column is marked required.
        /// </summary>
        private DateTime _DataDigitacao;
        /// <summary>
        /// Null means "no date" for this field and the two promotion dates below; the setters use
        /// lifted comparisons, so null versus any date counts as a change.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private DateTime? _FimPromocao;
        private DateTime? _InicioPromocao;
        /// <summary>
        /// The eight price fields (Preco1–4 and PrecoLiquido1–4) are nullable decimals. The
        /// metadata declares 14 digits with 2 decimals, but no code in this class rounds or
        /// range-checks them.
        /// </summary>
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        private decimal? _PrecoLiquido1;
        private decimal? _PrecoLiquido2;
        private decimal? _PrecoLiquido3;
        private decimal? _PrecoLiquido4;
        /// <summary>
        /// One-character required flag. Unlike the key strings, its getter returns the field
        /// exactly as stored, so a freshly constructed instance reads null here.
        /// </summary>
        private string _Processado;
        /// <summary>
        /// Backing field for the Produto key part; its getter applies the same null-to-empty
        /// replacement as the other string keys.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable discount value declared with 8 digits, 5 of them decimal, and shown with the N5
        /// format; the setter does not enforce that precision.
        /// </summary>
        private decimal? _PromocaoDesconto;

        /// <summary>
        /// Reference to the parent entity. It has no entry in CreateMetaDataMaps and does not take
        /// part in ValidateProperty or the data-member change events.
        /// </summary>
        private ProdutosPrecoCor _ProdutosPrecoCor;

        //Acesso às regras de Estado para controle de tela
        private VisualStateRule _CodigoTabPrecoStateRule;
        /// <summary>
        /// This field and the ones below each store the VisualStateRule for the property of the
        /// same name. They are read and written only through their accessors and are never
        /// serialized.
        /// </summary>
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
            
    #endregion

        #region Propriedades

        
	    /// <summary>
	    /// First of the four key parts: required, limited to two characters by the length attribute
	    /// (matching Precision[2:0]), and marked RoundtripOriginal so its original value travels
	    /// back with updates.
	    /// </summary>
	    [BeltaroStringLength(2)]
	    [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Tab Preco",
			Description = "", Order = 1,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO")]
		public string CodigoTabPreco
		{
			get 
			{
                // Lazy normalisation: when the helper reports the field as null or empty, it is
                // overwritten with string.Empty before returning. An unset key therefore reads
                // back as "" rather than null, matching the injected GetIdentity code.
                if ( ObjectExtension.IsNullOrEmpty(_CodigoTabPreco))
                {
                    _CodigoTabPreco = string.Empty;
                }
                return _CodigoTabPreco;
            }
            set
            {
                // The comparison uses the raw field, not the getter. Example: with _CodigoTabPreco
                // still null, assigning "" counts as a change, so validation and both
                // notifications run even though the getter already showed "".
                if (_CodigoTabPreco != value)
                {
                    // Validation runs before anything else. If ValidateProperty throws, none of
                    // the following lines execute, so the field keeps its old value and no
                    // changing or changed notification is raised.
                    ValidateProperty("CodigoTabPreco", value);
                    // The changing notification fires while the old value is still stored and the
                    // changed notification fires after assignment. Listeners can therefore read
                    // both states, so this order must be kept.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
			}
		}

        
	    /// <summary>
	    /// Second key part: required and limited to ten characters (Precision[10:0]), with the same
	    /// getter normalisation and setter sequence as CodigoTabPreco.
	    /// </summary>
	    [BeltaroStringLength(10)]
	    [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cor Produto",
			Description = "", Order = 2,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.COR_PRODUTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.COR_PRODUTO")]
		public string CorProduto
		{
			get 
			{
                // Same null-or-empty replacement as the other string keys, so CorProduto never
                // hands an unset null to identity or association code that reads it through this
                // getter.
                if ( ObjectExtension.IsNullOrEmpty(_CorProduto))
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
            set
            {
                // A null field compared with "" counts as a change, exactly as in CodigoTabPreco,
                // so the first assignment of an empty string still validates and notifies.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
			}
		}

        
	    /// <summary>
	    /// The only non-string key part. Its FunctionalPoint flags automatic sequencing, yet this
	    /// setter accepts any value and nothing in this class assigns one on its own.
	    /// </summary>
	    [DataMember(IsRequired = true, Name = "DataAtivacao", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Ativacao",
			Description = "", Order = 3,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO")]
		public DateTime DataAtivacao
		{
			get { return _DataAtivacao;}
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind. Example: a UTC and a
                // Local value with identical ticks count as equal, so the new Kind is not stored
                // and no notification fires.
                if (_DataAtivacao != value)
                {
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
			}
		}

        
	    /// <summary>
	    /// Required but not part of the key, and absent from the SubQueryInfo correlation; it
	    /// passes through the same validate-and-notify setter as the key dates.
	    /// </summary>
	    [DataMember(IsRequired = true, Name = "DataDigitacao", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Digitacao",
			Description = "", Order = 4,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO")]
		public DateTime DataDigitacao
		{
			get { return _DataDigitacao;}
            set
            {
                // Because the field is non-nullable, assigning DateTime.MinValue to a new instance
                // is not a change and raises nothing.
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
	    /// Optional: its DataMember lacks IsRequired and no required-field attribute is applied, so
	    /// null is accepted and stored as-is.
	    /// </summary>
	    [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia",
			Description = "", Order = 5,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.DATA_PARA_TRANSFERENCIA")]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia;}
            set
            {
                // Lifted comparison on DateTime?: null against null yields false (nothing
                // happens), while null against a date or a date against null yields true and runs
                // the full setter sequence.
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
	    /// Optional end date of the promotion period. This setter does not compare it with
	    /// InicioPromocao, so the two dates can be assigned in either order.
	    /// </summary>
	    [DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fim Promocao",
			Description = "", Order = 6,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.FIM_PROMOCAO")]
		public DateTime? FimPromocao
		{
			get { return _FimPromocao;}
            set
            {
                // Same lifted comparison as DataParaTransferencia; clearing an already null
                // FimPromocao raises no notifications.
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
	    /// Optional start date paired with FimPromocao. Display Order 7 places it just before the
	    /// net prices in generated layouts.
	    /// </summary>
	    [DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inicio Promocao",
			Description = "", Order = 7,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.INICIO_PROMOCAO")]
		public DateTime? InicioPromocao
		{
			get { return _InicioPromocao;}
            set
            {
                // A change here does not re-run validation of FimPromocao; only the property being
                // assigned is passed to ValidateProperty.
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
	    /// Display Order 12 places Preco1–4 after PrecoLiquido1–4 (orders 8–11), even though the
	    /// gross prices are declared first in this class.
	    /// </summary>
	    [DataMember(Name = "Preco1", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco1",
			Description = "", Order = 12,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO1")]
		public decimal? Preco1
		{
			get { return _Preco1;}
            set
            {
                // Decimal equality is numeric and ignores scale. Example: with 10.0m stored,
                // assigning 10.00m compares equal, so the stored value keeps its single decimal
                // and no notifications fire.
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
	    /// Second gross price, with the same nullable 14:2 declaration and N2 display format as
	    /// Preco1.
	    /// </summary>
	    [DataMember(Name = "Preco2", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco2",
			Description = "", Order = 13,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO2")]
		public decimal? Preco2
		{
			get { return _Preco2;}
            set
            {
                // Setting Preco2 from 5m to null counts as a change under lifted comparison and
                // goes through validation and both notifications.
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
	    /// Third gross price; its setter follows the same sequence and scale-insensitive comparison
	    /// as Preco1.
	    /// </summary>
	    [DataMember(Name = "Preco3", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco3",
			Description = "", Order = 14,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO3")]
		public decimal? Preco3
		{
			get { return _Preco3;}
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
	    /// Fourth gross price. Nothing here relates it to PrecoLiquido4 or to PromocaoDesconto;
	    /// each price is stored independently.
	    /// </summary>
	    [DataMember(Name = "Preco4", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco4",
			Description = "", Order = 15,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO4")]
		public decimal? Preco4
		{
			get { return _Preco4;}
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
	    /// First net price, shown before the gross prices (Order 8). It has the same nullable 14:2
	    /// declaration as Preco1.
	    /// </summary>
	    [DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco Liquido1",
			Description = "", Order = 8,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO1")]
		public decimal? PrecoLiquido1
		{
			get { return _PrecoLiquido1;}
            set
            {
                // No value is computed here from Preco1 or PromocaoDesconto; whatever the caller
                // assigns is validated and stored unchanged.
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
	    /// Second net price (Order 9), with the same behaviour as PrecoLiquido1.
	    /// </summary>
	    [DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco Liquido2",
			Description = "", Order = 9,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO2")]
		public decimal? PrecoLiquido2
		{
			get { return _PrecoLiquido2;}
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

        
	    /// <summary>
	    /// Third net price (Order 10), with the same behaviour as PrecoLiquido1.
	    /// </summary>
	    [DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco Liquido3",
			Description = "", Order = 10,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO3")]
		public decimal? PrecoLiquido3
		{
			get { return _PrecoLiquido3;}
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

        
	    /// <summary>
	    /// Fourth net price (Order 11), the last field before the gross prices in display order.
	    /// </summary>
	    [DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco Liquido4",
			Description = "", Order = 11,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRECO_LIQUIDO4")]
		public decimal? PrecoLiquido4
		{
			get { return _PrecoLiquido4;}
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
	    /// Required one-character flag that is not part of the key. It is limited by the length
	    /// attribute and Precision[1:0], but its getter applies no null-to-empty replacement.
	    /// </summary>
	    [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Processado",
			Description = "", Order = 16,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
	    [BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROCESSADO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PROCESSADO")]
		public string Processado
		{
			// Returns the stored field directly, so callers can see null here until a value has
			// been assigned.
			get { return _Processado;}
            set
            {
                if (_Processado != value)
                {
                    // Validation sees the incoming value, including null, before any notification,
                    // just as in the key setters.
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
			}
		}

        
	    /// <summary>
	    /// Fourth key part and the first column in both the SubQueryInfo correlation and the
	    /// association key list; it is required and limited to twelve characters (Precision[12:0]).
	    /// </summary>
	    [BeltaroStringLength(12)]
	    [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Produto",
			Description = "", Order = 17,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PRODUTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PRODUTO")]
		public string Produto
		{
			get 
			{
                // Same lazy replacement as the other string keys, so Produto reads "" on a new
                // instance while the field stays null until this getter first runs.
                if ( ObjectExtension.IsNullOrEmpty(_Produto))
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set
            {
                // Because the comparison uses the raw field, reading Produto before assigning ""
                // changes the outcome: the getter has already stored string.Empty, so the later
                // assignment of "" raises nothing.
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
	    /// Optional discount stored with five decimal places (Precision[8:5], N5 format), the only
	    /// field here with that scale.
	    /// </summary>
	    [DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
	    [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Promocao Desconto",
			Description = "", Order = 18,
            AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal] 
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"PRODUTOS_PRECO_COR_LOG.PROMOCAO_DESCONTO")]
		public decimal? PromocaoDesconto
		{
			get { return _PromocaoDesconto;}
            set
            {
                // Decimal comparison here ignores scale too: 0.10000m and 0.1m are equal, so
                // replacing one with the other changes nothing.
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
	    /// Navigation to the parent row. Include marks it to be sent along with this entity, and
	    /// the association declares this side as the foreign key, joining Produto, CodigoTabPreco
	    /// and CorProduto to the same-named parent properties; DataAtivacao plays no part.
	    /// </summary>
	    [XmlIgnore]
	    [DataMember(Name = "ProdutosPrecoCor", EmitDefaultValue = true)]
	    [XmlAttribute]
	    [Include] 
		[Display(AutoGenerateField = false)]
	    [SoapIgnore]
		[Association("FK_ProdutosPrecoCor_ProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey = true)]
		public ProdutosPrecoCor ProdutosPrecoCor
		{
            get { return _ProdutosPrecoCor; }
            set
            {
                // Reference comparison: an equal but distinct parent instance still replaces the
                // field and notifies. The setter copies none of the parent's key values into this
                // row's key properties and uses RaisePropertyChanged instead of the validated
                // data-member path.
                if (!ReferenceEquals(_ProdutosPrecoCor, value))
                {
                    _ProdutosPrecoCor = value;
                    RaisePropertyChanged("ProdutosPrecoCor");
                }
            }
		}

        #endregion

    #region CreateMetaDataMaps
        
        /// <summary>
        /// Builds the EDM mapping for this entity on top of what the base class returns. It finds
        /// or creates the entry for this entity set, then appends one property map per scalar
        /// property and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMetaDatas = base.CreateMetaDataMaps();
			
			// Takes the first entry whose qualified set name matches this entity's set; any later
			// entries with the same name are left untouched.
			var edmEntityMetaData = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_COR_LOG").FirstOrDefault();
			
			// When the base list has no entry for this set, a new one is created with
			// CheckExistence false, bound to the PRODUTOS_PRECO_COR_LOG EDM type, and added to the
			// list before the maps below are attached to it.
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new EdmEntityMetaData();
				edmEntityMetaData.CheckExistence =  false; 
				edmEntityMetaData.EdmEntityType = typeof(PRODUTOS_PRECO_COR_LOG);
				edmEntityMetaData.QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG";
				edmEntityMetaDatas.Add(edmEntityMetaData);
			}
            
            // Each map pairs a property of this class (Source) with an EDM column (Target). There
            // are 18 maps, one for every scalar property and none for the ProdutosPrecoCor
            // navigation, and they are appended without checking for maps already in
            // PropertiesMap.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1",  Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2",  Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3",  Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4",  Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            // Key maps carry IsKey true and an empty TargetKeyName. Exactly four appear here
            // (Produto, CorProduto, DataAtivacao, CodigoTabPreco), matching the [Key] properties
            // and the view's PrimaryKeys.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto",  Target = "PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Processado",  Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto",  Target = "COR_PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao",  Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            // DataAtivacao is mapped as a key column even though it is not part of the parent
            // association, which is what lets several log rows share one parent.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao",  Target = "DATA_ATIVACAO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDigitacao",  Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1",  Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2",  Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3",  Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4",  Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao",  Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco",  Target = "CODIGO_TAB_PRECO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto",  Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            // Every map sets IsFK false, including those for the three columns the association
            // uses as the foreign key; the foreign-key relation is declared only through the
            // Association attribute.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia",  Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR_LOG", RelationPropertyName = "PRODUTOS_PRECO_COR_LOG"});
            // Returns the list received from the base call, now holding this set's entry with its
            // maps appended.
            return edmEntityMetaDatas;
        }
    #endregion

    #region BeltaroValidations

        /// <summary>
        /// Hook with an empty body; calling it has no effect on this entity's fields or
        /// notifications.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Hook with an empty body; calling it before a delete changes nothing in this instance.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

#endregion

        #region IBusinessContextControl

        /// <summary>
        /// Always returns null, so callers must handle a missing control object. IgnoreDataMember
        /// and XmlIgnore keep it out of both data-contract and XML output.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
				return null;
            }
        }


        #endregion

        #region Acesso às regras de Estado para controle de tela

        /// <summary>
        /// State-rule accessor: reference comparison, then RaisePropertyChanged, with no
        /// ValidateProperty call. Excluded from both serializers, so a rule assigned to one
        /// instance is not carried through serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get { return _CodigoTabPrecoStateRule; }
            set
            {
                if (!ReferenceEquals(_CodigoTabPrecoStateRule, value))
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        //object campo CodigoTabPreco que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            // Same pattern as CodigoTabPrecoStateRule; assigning the instance already held raises
            // nothing.
            get { return _CorProdutoStateRule; }
            set
            {
                if (!ReferenceEquals(_CorProdutoStateRule, value))
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        //object campo CorProduto que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataAtivacaoStateRule
        {
            // Holds the state rule for the DataAtivacao key field; a new instance starts with null
            // here, as do all the state rules.
            get { return _DataAtivacaoStateRule; }
            set
            {
                if (!ReferenceEquals(_DataAtivacaoStateRule, value))
                {
                    _DataAtivacaoStateRule = value;
                    RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }
        //object campo DataAtivacao que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataDigitacaoStateRule
        {
            // Rule for DataDigitacao, changed only through this reference-checked setter.
            get { return _DataDigitacaoStateRule; }
            set
            {
                if (!ReferenceEquals(_DataDigitacaoStateRule, value))
                {
                    _DataDigitacaoStateRule = value;
                    RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }
        //object campo DataDigitacao que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            // Rule for DataParaTransferencia; setting a different VisualStateRule raises a change
            // for the rule property, not for DataParaTransferencia itself.
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (!ReferenceEquals(_DataParaTransferenciaStateRule, value))
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        //object campo DataParaTransferencia que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FimPromocaoStateRule
        {
            // Rule for FimPromocao, following the same reference-equality and notification
            // pattern.
            get { return _FimPromocaoStateRule; }
            set
            {
                if (!ReferenceEquals(_FimPromocaoStateRule, value))
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        //object campo FimPromocao que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule InicioPromocaoStateRule
        {
            // Rule for InicioPromocao; null is accepted and counts as a change whenever a rule was
            // previously set.
            get { return _InicioPromocaoStateRule; }
            set
            {
                if (!ReferenceEquals(_InicioPromocaoStateRule, value))
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        //object campo InicioPromocao que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco1StateRule
        {
            // Rule for Preco1; as with the other state rules, it is not validated or serialized.
            get { return _Preco1StateRule; }
            set
            {
                if (!ReferenceEquals(_Preco1StateRule, value))
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        //object campo Preco1 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco2StateRule
        {
            // Rule for Preco2, with the same accessor pattern.
            get { return _Preco2StateRule; }
            set
            {
                if (!ReferenceEquals(_Preco2StateRule, value))
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        //object campo Preco2 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco3StateRule
        {
            // Rule for Preco3, with the same accessor pattern.
            get { return _Preco3StateRule; }
            set
            {
                if (!ReferenceEquals(_Preco3StateRule, value))
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        //object campo Preco3 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco4StateRule
        {
            // Rule for Preco4, with the same accessor pattern.
            get { return _Preco4StateRule; }
            set
            {
                if (!ReferenceEquals(_Preco4StateRule, value))
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        //object campo Preco4 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PrecoLiquido1StateRule
        {
            // Rule for PrecoLiquido1; changing it does not touch the PrecoLiquido1 value or its
            // data-member notifications.
            get { return _PrecoLiquido1StateRule; }
            set
            {
                if (!ReferenceEquals(_PrecoLiquido1StateRule, value))
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        //object campo PrecoLiquido1 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PrecoLiquido2StateRule
        {
            // Rule for PrecoLiquido2, with the same accessor pattern.
            get { return _PrecoLiquido2StateRule; }
            set
            {
                if (!ReferenceEquals(_PrecoLiquido2StateRule, value))
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        //object campo PrecoLiquido2 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PrecoLiquido3StateRule
        {
            // Rule for PrecoLiquido3, with the same accessor pattern.
            get { return _PrecoLiquido3StateRule; }
            set
            {
                if (!ReferenceEquals(_PrecoLiquido3StateRule, value))
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        //object campo PrecoLiquido3 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PrecoLiquido4StateRule
        {
            // Rule for PrecoLiquido4, with the same accessor pattern.
            get { return _PrecoLiquido4StateRule; }
            set
            {
                if (!ReferenceEquals(_PrecoLiquido4StateRule, value))
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        //object campo PrecoLiquido4 que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ProcessadoStateRule
        {
            // Rule for the Processado flag, with the same accessor pattern.
            get { return _ProcessadoStateRule; }
            set
            {
                if (!ReferenceEquals(_ProcessadoStateRule, value))
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        //object campo Processado que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            // Rule for the Produto key field, with the same accessor pattern.
            get { return _ProdutoStateRule; }
            set
            {
                if (!ReferenceEquals(_ProdutoStateRule, value))
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        //object campo Produto que tem visibilidade

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PromocaoDescontoStateRule
        {
            // Rule for PromocaoDesconto, the last state rule; unlike the others, no trailing
            // visibility comment follows it.
            get { return _PromocaoDescontoStateRule; }
            set
            {
                if (!ReferenceEquals(_PromocaoDescontoStateRule, value))
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        
    #endregion

        #region Construtores

        /// <summary>
        /// Leaves every field at its default: string keys and Processado null, DataAtivacao and
        /// DataDigitacao at DateTime.MinValue, and the nullable values, navigation and state rules
        /// null. The key getters hide the null strings by returning "".
        /// </summary>
        public ProdutosPrecoCorLog()
        {
        }

#endregion

    }
}
