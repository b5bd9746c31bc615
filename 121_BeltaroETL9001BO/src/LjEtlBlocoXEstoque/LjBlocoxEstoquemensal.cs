/*
 * Holds one row of LJ_BLOCOX_ESTOQUEMENSAL as an entity that is identified by CodigoFilial,
 * CorProduto, DataReferencia, Produto and Tamanho together, with nullable quantity and decimal
 * value columns beside them. Each data property setter ignores an unchanged value; otherwise it
 * validates, raises the changing notification, stores the value and raises the changed
 * notification, in that order. CreateMetaDataMaps ties thirteen of these properties to their EDM
 * columns. OnSearching narrows an export query to rows listed in LJ_ETL_REPOSITORIO when an
 * incremental run is requested. A matching VisualStateRule property for each data property carries
 * per-field state outside serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlBlocoXEstoque
{
	//---------------------------------------------
	// Business Object: LjBlocoxEstoquemensal
	//---------------------------------------------
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	
	/// <summary>
	/// PrimaryKeys lists the same five columns that carry [Key] below, so both identity
	/// descriptions must change together. The injected GetIdentity text turns null into
	/// String.Empty for the three string key parts, which matches what the server getters do on
	/// first read.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="LjBlocoxEstoquemensal")]
	[BeltaroPublicationView(
		PrimaryKeys = "LJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL,LJ_BLOCOX_ESTOQUEMENSAL.COR_PRODUTO,LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA,LJ_BLOCOX_ESTOQUEMENSAL.PRODUTO,LJ_BLOCOX_ESTOQUEMENSAL.TAMANHO",
		IsUpdatable = false,
		EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjBlocoxEstoquemensal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_BLOCOX_ESTOQUEMENSAL];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
	public class LjBlocoxEstoquemensal : Entity
	{   
		#region Fields
		/// <summary>
		/// Backing fields for the data properties. The three string key fields can stay null until
		/// their getter runs. _DataReferencia and _Tamanho are not nullable, so they hold
		/// DateTime.MinValue and 0 until they are assigned.
		/// </summary>
		private String _CodigoFilial;		
		private String _CorProduto;		
		private Nullable<DateTime> _DataParaTransferencia;		
		private  DateTime _DataReferencia;		
		private Nullable<Int32> _Estoque;		
		private Nullable<Boolean> _Inativo;		
		private String _Produto;		
		private Nullable<Int32> _QuantidadeTotal;		
		private  Int32 _Tamanho;		
		private Nullable<Decimal> _ValorBaseIcmsSt;		
		private Nullable<Decimal> _ValorTotalAquisicao;		
		private Nullable<Decimal> _ValorTotalIcms;		
		private Nullable<Decimal> _ValorTotalIcmsSt;		
		/// <summary>
		/// _TabelaRep and _FiltroRep have no column of their own: the EdmKey on their properties is
		/// an expression, and CreateMetaDataMaps adds no map for them.
		/// </summary>
		private String _TabelaRep;
		private String _FiltroRep;
		#endregion
		
		#region State Rule Fields
		/// <summary>
		/// One rule per data property, including TabelaRep and FiltroRep. None of them is
		/// serialized, because their properties carry XmlIgnore and IgnoreDataMember.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CorProdutoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataReferenciaStateRule;
		private VisualStateRule _EstoqueStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _QuantidadeTotalStateRule;
		private VisualStateRule _TamanhoStateRule;
		private VisualStateRule _ValorBaseIcmsStStateRule;
		private VisualStateRule _ValorTotalAquisicaoStateRule;
		private VisualStateRule _ValorTotalIcmsStateRule;
		private VisualStateRule _ValorTotalIcmsStStateRule;
		private VisualStateRule _TabelaRepStateRule;
		private VisualStateRule _FiltroRepStateRule;
		#endregion
		    
		#region Public Properties
		/// <summary>
		/// First key part: required, with BeltaroStringLength(6).
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL]")]
		public String CodigoFilial
		{
			// A null field is replaced by string.Empty and stored, so reading changes the field.
			// For example, after a read, assigning "" compares equal and raises no events.
			get
			{
				if ((this._CodigoFilial == null))
				{
					this._CodigoFilial = string.Empty;
				}
				return this._CodigoFilial;
			}
			set
			{
				// String != compares by value, so assigning an equal string held in another
				// instance is a no-op. Validation runs before anything is written, so the changing
				// notification sees the old value and the changed notification sees the new one.
				if ((this._CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Key part limited to 10 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.COR_PRODUTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.COR_PRODUTO]")]
		public String CorProduto
		{
			// This has the same lazy null-to-empty rule as CodigoFilial, so a fresh entity reports
			// "" rather than null.
			get
			{
				if ((this._CorProduto == null))
				{
					this._CorProduto = string.Empty;
				}
				return this._CorProduto;
			}
			set
			{
				if ((this._CorProduto != value))
				{
					this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// This is optional and not part of the key, so null is a valid stored state and no
		/// required rule applies.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.DATA_PARA_TRANSFERENCIA]")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Lifted != on Nullable<DateTime> treats two nulls as equal and treats null
				// against any date as different. For example, null to null raises nothing, while
				// null to a date raises both notifications.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// This is a key part that is required but not nullable, so a new entity holds
		/// DateTime.MinValue until it is assigned. FiltroRep's expression reads only the day, month
		/// and year of this column.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataReferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Referencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA]")]
		public DateTime DataReferencia
		{
			get
			{
				return this._DataReferencia;
			}
			set
			{
				// DateTime equality compares ticks, so two values on the same day with different
				// times count as a change. The FiltroRep text built from this column would still
				// be identical for both.
				if ((this._DataReferencia != value))
				{
					this.ValidateProperty("DataReferencia", value);
					this.RaiseDataMemberChanging("DataReferencia");
					this._DataReferencia = value;
					this.RaiseDataMemberChanged("DataReferencia");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable integer column that is not part of the key. It maps to ESTOQUE in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "Estoque", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Estoque", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.ESTOQUE")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.ESTOQUE]")]
		public Nullable<Int32> Estoque
		{
			get
			{
				return this._Estoque;
			}
			set
			{
				if ((this._Estoque != value))
				{
					this.ValidateProperty("Estoque", value);
					this.RaiseDataMemberChanging("Estoque");
					this._Estoque = value;
					this.RaiseDataMemberChanged("Estoque");
				}
			}
		}
		
		/// <summary>
		/// This has three states: null, true and false. For example, changing null to false counts
		/// as a change and raises both notifications.
		/// </summary>
		[DataMember(Name = "Inativo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.INATIVO]")]
		public Nullable<Boolean> Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Key part limited to 12 characters, with the same lazy null-to-empty getter as the other
		/// string keys.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.PRODUTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.PRODUTO]")]
		public String Produto
		{
			get
			{
				if ((this._Produto == null))
				{
					this._Produto = string.Empty;
				}
				return this._Produto;
			}
			set
			{
				if ((this._Produto != value))
				{
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable integer that is neither a key nor required, so it can be left null on
		/// save.
		/// </summary>
		[DataMember(Name = "QuantidadeTotal", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Quantidade Total", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.QUANTIDADE_TOTAL")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.QUANTIDADE_TOTAL]")]
		public Nullable<Int32> QuantidadeTotal
		{
			get
			{
				return this._QuantidadeTotal;
			}
			set
			{
				if ((this._QuantidadeTotal != value))
				{
					this.ValidateProperty("QuantidadeTotal", value);
					this.RaiseDataMemberChanging("QuantidadeTotal");
					this._QuantidadeTotal = value;
					this.RaiseDataMemberChanged("QuantidadeTotal");
				}
			}
		}
		
		/// <summary>
		/// This is a required integer key part, and OnAfterAdd overwrites it through this setter,
		/// so validation and both notifications run for that assignment too.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Tamanho", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Tamanho", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.TAMANHO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.TAMANHO]")]
		public Int32 Tamanho
		{
			get
			{
				return this._Tamanho;
			}
			set
			{
				if ((this._Tamanho != value))
				{
					this.ValidateProperty("Tamanho", value);
					this.RaiseDataMemberChanging("Tamanho");
					this._Tamanho = value;
					this.RaiseDataMemberChanged("Tamanho");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality compares the numeric value and not the scale. For example, setting
		/// 1.00m over a stored 1.0m is treated as unchanged, and the stored scale stays 1.0m.
		/// </summary>
		[DataMember(Name = "ValorBaseIcmsSt", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Base Icms St", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.VALOR_BASE_ICMS_ST")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.VALOR_BASE_ICMS_ST]")]
		public Nullable<Decimal> ValorBaseIcmsSt
		{
			get
			{
				return this._ValorBaseIcmsSt;
			}
			set
			{
				if ((this._ValorBaseIcmsSt != value))
				{
					this.ValidateProperty("ValorBaseIcmsSt", value);
					this.RaiseDataMemberChanging("ValorBaseIcmsSt");
					this._ValorBaseIcmsSt = value;
					this.RaiseDataMemberChanged("ValorBaseIcmsSt");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable decimal with display format N2, mapped to VALOR_TOTAL_AQUISICAO.
		/// </summary>
		[DataMember(Name = "ValorTotalAquisicao", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Total Aquisicao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_AQUISICAO")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_AQUISICAO]")]
		public Nullable<Decimal> ValorTotalAquisicao
		{
			get
			{
				return this._ValorTotalAquisicao;
			}
			set
			{
				if ((this._ValorTotalAquisicao != value))
				{
					this.ValidateProperty("ValorTotalAquisicao", value);
					this.RaiseDataMemberChanging("ValorTotalAquisicao");
					this._ValorTotalAquisicao = value;
					this.RaiseDataMemberChanged("ValorTotalAquisicao");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable decimal with display format N2, mapped to VALOR_TOTAL_ICMS.
		/// </summary>
		[DataMember(Name = "ValorTotalIcms", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Total Icms", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_ICMS")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_ICMS]")]
		public Nullable<Decimal> ValorTotalIcms
		{
			get
			{
				return this._ValorTotalIcms;
			}
			set
			{
				if ((this._ValorTotalIcms != value))
				{
					this.ValidateProperty("ValorTotalIcms", value);
					this.RaiseDataMemberChanging("ValorTotalIcms");
					this._ValorTotalIcms = value;
					this.RaiseDataMemberChanged("ValorTotalIcms");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable decimal with display format N2, mapped to VALOR_TOTAL_ICMS_ST.
		/// </summary>
		[DataMember(Name = "ValorTotalIcmsSt", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Total Icms St", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_ICMS_ST")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_ESTOQUEMENSAL.VALOR_TOTAL_ICMS_ST]")]
		public Nullable<Decimal> ValorTotalIcmsSt
		{
			get
			{
				return this._ValorTotalIcmsSt;
			}
			set
			{
				if ((this._ValorTotalIcmsSt != value))
				{
					this.ValidateProperty("ValorTotalIcmsSt", value);
					this.RaiseDataMemberChanging("ValorTotalIcmsSt");
					this._ValorTotalIcmsSt = value;
					this.RaiseDataMemberChanged("ValorTotalIcmsSt");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey is a quoted literal and not a column, so every row carries the same table
		/// name. OnSearching joins on this value against the repository TABELA column.
		/// ExcludedAsFilter is true, so it is not offered as a filter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_BLOCOX_ESTOQUEMENSAL\"")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_BLOCOX_ESTOQUEMENSAL']")]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if ((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey builds
		/// "CODIGO_FILIAL=&lt;branch&gt;{#}DATA_REFERENCIA=&lt;day&gt;/&lt;month&gt;/&lt;year&gt;".
		/// StringConvert pads numbers, and Trim strips that padding, so there are no leading zeros.
		/// For example, day 5 of month 3 gives "5/3/" followed by the year, not "05/03/".
		/// Repository FILTRO text must match this form exactly for OnSearching to find the row.
		/// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL + \"{#}DATA_REFERENCIA=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() ")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_BLOCOX_ESTOQUEMENSAL.CODIGO_FILIAL + '{#}DATA_REFERENCIA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_BLOCOX_ESTOQUEMENSAL.DATA_REFERENCIA)).Trim() ]")]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				if ((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion
		
		#region Custom Data Methods
		/// <summary>
		/// Finds the metadata entry for POS9502.LJ_BLOCOX_ESTOQUEMENSAL in the base list, or
		/// creates and appends one, and then appends a property map for each of the thirteen mapped
		/// properties. The maps are added to whatever the entry already holds, so the same list
		/// instance comes back with the maps appended.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData meta;
			List<EdmEntityMetaData> metadataList = base.CreateMetaDataMaps();
			// FirstOrDefault yields the first entry with this set name, or null when the base list
			// has none.
			meta = metadataList.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_BLOCOX_ESTOQUEMENSAL").FirstOrDefault();
			if (meta == null)
			{
				// A newly created entry has CheckExistence set to false and uses the generated
				// LJ_BLOCOX_ESTOQUEMENSAL type as its EDM type.
				meta = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9502.EDM.LJ_BLOCOX_ESTOQUEMENSAL),
					QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL"
				};
				metadataList.Add(meta);
			}
			// Source is the property name here and Target is the column name. The five maps with
			// IsKey true are the same five properties marked [Key], and their order here does not
			// follow the property order.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Estoque", Target = "ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="Tamanho", Target = "TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="DataReferencia", Target = "DATA_REFERENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="QuantidadeTotal", Target = "QUANTIDADE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="ValorTotalIcms", Target = "VALOR_TOTAL_ICMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="ValorBaseIcmsSt", Target = "VALOR_BASE_ICMS_ST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="ValorTotalIcmsSt", Target = "VALOR_TOTAL_ICMS_ST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="ValorTotalAquisicao", Target = "VALOR_TOTAL_AQUISICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});			
			meta.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source="DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_BLOCOX_ESTOQUEMENSAL", RelationPropertyName="LJ_BLOCOX_ESTOQUEMENSAL"});
			return metadataList;
		}
		
		/// <summary>
		/// This only forwards to the base class, so overriding it adds no behaviour until code is
		/// placed here.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		#endregion
		
		#region Extensibility Method Implementation
		#pragma warning disable 162
		/// <summary>
		/// The query is passed by ref and replaced only on the incremental path. With no
		/// "Exporting" entry, or with CARGA true, the caller gets back the query it passed in,
		/// unfiltered.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<LjBlocoxEstoquemensal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property through an as-cast, so it is
			// null when that value is not an ExtendedPOS9502.
			ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // FirstOrDefault takes the first entry named "Exporting", and that entry is the only
            // source of the run settings below.
            EntitySearch formConfigurations = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isCarga = false;
            int pageLength = 0;

            // These are unboxing casts, so the stored values must be exactly a bool and an int.
            // For example, a boxed long for PAGINACAO_TAKE, or a null, throws instead of
            // converting.
            if (!formConfigurations.IsNullOrEmpty())
            {
                isCarga = (bool)formConfigurations.GetExpressionValue("CARGA", 1);
                pageLength = (int)formConfigurations.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
			
			// CARGA true means the full query is returned. Only when it is false does the
			// repository join below apply.
			if (!formConfigurations.IsNullOrEmpty() && !isCarga)
            {
				// The creation-time cut-off and the version string come from the same "Exporting"
				// entry. The DateTime cast has the same exact-type requirement as the casts above.
				DateTime dtHrLeituraRepositorio = (DateTime)formConfigurations.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)formConfigurations.GetExpressionValue("VERSAO", 1);

				// Incremental export: keep only rows whose TabelaRep and FiltroRep equal a
				// repository entry for this table, at or before the read timestamp and of the same
				// version. The inner query is grouped by filter and table, so repeated
				// repository rows for one record collapse into a single key.
				searchDefinition = from entity0 in searchDefinition
				join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
				where ( ((entityA0.TABELA == "LJ_BLOCOX_ESTOQUEMENSAL")
				&& (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio))
				&& (entityA0.VERSAO == versao))
				orderby entityA0.ID ascending
				group entityA0 by new 
				{
					FiltroRep = entityA0.FILTRO,
					TabelaRep = entityA0.TABELA
				} into rg0
				select new 
				{
					FILTRO = rg0.Key.FiltroRep,
					TABELA = rg0.Key.TabelaRep
				}).Take(pageLength)
				on new 
				{
					// The join needs both anonymous types to have the same member names, types and
					// order. If either side is renamed or reordered, the equals clause no longer
					// compiles.
					FiltroRep = entity0.FiltroRep,
					TabelaRep = entity0.TabelaRep
				}
				equals new 
				{
					FiltroRep = entity1.FILTRO,
					TabelaRep = entity1.TABELA
				}
				where (entity1.TABELA == entity0.TabelaRep)
				select entity0;
			}
		}
		
		/// <summary>
		/// This derives Tamanho from the first four bytes of a new Guid, read in machine byte
		/// order, and assigns it through the property setter. For example, if the bytes read as -5
		/// (0xFFFFFFFB), the mask gives 0x7FFFFFFB, which is 2147483643.
		/// </summary>
		public void OnAfterAdd()
		{
			// The sign bit is masked off, so the result lies from 0 to int.MaxValue.
			Tamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// This is empty, so a delete proceeds with no extra work from this entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#pragma warning restore 162
		#endregion
		
		#region State Rule Properties
		/// <summary>
		/// This always returns null and is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// State rule setters skip the validation and the changing and changed pair. They raise
		/// only RaisePropertyChanged with the rule property's own name, so data-member change
		/// tracking never sees these assignments.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// This holds the state for the CorProduto key field, with the same notification rule as
		/// CodigoFilialStateRule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
			get
			{
				return this._CorProdutoStateRule;
			}
			set
			{
				if ((this._CorProdutoStateRule != value))
				{
					this._CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// This holds the state for the DataReferencia key field. Replacing the rule does not touch
		/// DataReferencia itself.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataReferenciaStateRule
		{
			get
			{
				return this._DataReferenciaStateRule;
			}
			set
			{
				if ((this._DataReferenciaStateRule != value))
				{
					this._DataReferenciaStateRule = value;
					this.RaisePropertyChanged("DataReferenciaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EstoqueStateRule
		{
			get
			{
				return this._EstoqueStateRule;
			}
			set
			{
				if ((this._EstoqueStateRule != value))
				{
					this._EstoqueStateRule = value;
					this.RaisePropertyChanged("EstoqueStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if ((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return this._ProdutoStateRule;
			}
			set
			{
				if ((this._ProdutoStateRule != value))
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QuantidadeTotalStateRule
		{
			get
			{
				return this._QuantidadeTotalStateRule;
			}
			set
			{
				if ((this._QuantidadeTotalStateRule != value))
				{
					this._QuantidadeTotalStateRule = value;
					this.RaisePropertyChanged("QuantidadeTotalStateRule");
				}
			}
		}
		
		/// <summary>
		/// This holds the state for Tamanho. OnAfterAdd changes the value but not this rule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TamanhoStateRule
		{
			get
			{
				return this._TamanhoStateRule;
			}
			set
			{
				if ((this._TamanhoStateRule != value))
				{
					this._TamanhoStateRule = value;
					this.RaisePropertyChanged("TamanhoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorBaseIcmsStStateRule
		{
			get
			{
				return this._ValorBaseIcmsStStateRule;
			}
			set
			{
				if ((this._ValorBaseIcmsStStateRule != value))
				{
					this._ValorBaseIcmsStStateRule = value;
					this.RaisePropertyChanged("ValorBaseIcmsStStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTotalAquisicaoStateRule
		{
			get
			{
				return this._ValorTotalAquisicaoStateRule;
			}
			set
			{
				if ((this._ValorTotalAquisicaoStateRule != value))
				{
					this._ValorTotalAquisicaoStateRule = value;
					this.RaisePropertyChanged("ValorTotalAquisicaoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTotalIcmsStateRule
		{
			get
			{
				return this._ValorTotalIcmsStateRule;
			}
			set
			{
				if ((this._ValorTotalIcmsStateRule != value))
				{
					this._ValorTotalIcmsStateRule = value;
					this.RaisePropertyChanged("ValorTotalIcmsStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTotalIcmsStStateRule
		{
			get
			{
				return this._ValorTotalIcmsStStateRule;
			}
			set
			{
				if ((this._ValorTotalIcmsStStateRule != value))
				{
					this._ValorTotalIcmsStStateRule = value;
					this.RaisePropertyChanged("ValorTotalIcmsStStateRule");
				}
			}
		}
		
		/// <summary>
		/// This holds the state for TabelaRep. The field itself is marked IsEditable false in its
		/// FunctionalPoint, independently of this rule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if ((this._TabelaRepStateRule != value))
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		
		/// <summary>
		/// This holds the state for FiltroRep. As with every state rule, it is left out of
		/// serialization, so it must be set again after an entity is deserialized.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if ((this._FiltroRepStateRule != value))
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		#endregion
		
		#region Constructor
		/// <summary>
		/// Only the base constructor runs. String fields stay null until first read, DataReferencia
		/// is DateTime.MinValue, Tamanho is 0 until OnAfterAdd or a setter assigns it, and the
		/// nullable fields are null.
		/// </summary>
		public LjBlocoxEstoquemensal() : 
				base()
		{
		}
		#endregion
	}
}
