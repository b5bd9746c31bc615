/*
 * Defines a serializable entity for one row of the W_ETL_ESTOQUE_PRODUTO table, published through
 * a Beltaro view whose key is COR_PRODUTO, FILIAL and PRODUTO. Private backing fields hold the
 * column values, and the public properties wrap them with change tracking. Each setter follows the
 * same sequence: compare with the stored value, validate, raise the changing event, store, then
 * raise the changed event. An assignment equal to the stored value does nothing. String key
 * getters turn null into an empty string, as the injected client-side GetIdentity code does for
 * the key parts. Attributes map each property to its EDM column through EdmKey and carry display,
 * serialization and UI metadata, and each column also has a VisualStateRule field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO,W_ETL_ESTOQUE_PRODUTO.FILIAL,W_ETL_ESTOQUE_PRODUTO.PRODUTO", IsUpdatable = true, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="WEtlEstoqueProduto")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	public partial class WEtlEstoqueProduto : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields, one per column, in alphabetical order of column name up to
		/// _UltimoCusto4. Where a property wraps a field, it reads and writes that field directly,
		/// so assigning the field itself skips validation and both data-member events.
		/// </summary>
		private string _CorProduto;
		private decimal? _CustoMedio1;
		private decimal? _CustoMedio2;
		private decimal? _CustoMedio3;
		private decimal? _CustoMedio4;
		private DateTime? _DataAjuste;
		private DateTime? _DataCustoMedio;
		private DateTime? _DataParaTransferencia;
		private DateTime? _DataUltCusto;
		/// <summary>
		/// _Empresa is a plain int rather than a nullable one, so it holds 0 until something
		/// assigns it.
		/// </summary>
		private int _Empresa;
		/// <summary>
		/// The 48 Es fields (Es1 to Es48) are sorted as text, so Es10 to Es19 come before Es2, not
		/// in numeric order.
		/// </summary>
		private int? _Es1;
		private int? _Es10;
		private int? _Es11;
		private int? _Es12;
		private int? _Es13;
		private int? _Es14;
		private int? _Es15;
		private int? _Es16;
		private int? _Es17;
		private int? _Es18;
		private int? _Es19;
		private int? _Es2;
		private int? _Es20;
		private int? _Es21;
		private int? _Es22;
		private int? _Es23;
		private int? _Es24;
		private int? _Es25;
		private int? _Es26;
		private int? _Es27;
		private int? _Es28;
		private int? _Es29;
		private int? _Es3;
		private int? _Es30;
		private int? _Es31;
		private int? _Es32;
		private int? _Es33;
		private int? _Es34;
		private int? _Es35;
		private int? _Es36;
		private int? _Es37;
		private int? _Es38;
		private int? _Es39;
		private int? _Es4;
		private int? _Es40;
		private int? _Es41;
		private int? _Es42;
		private int? _Es43;
		private int? _Es44;
		private int? _Es45;
		private int? _Es46;
		private int? _Es47;
		private int? _Es48;
		private int? _Es5;
		private int? _Es6;
		private int? _Es7;
		private int? _Es8;
		private int? _Es9;
		private int? _Estoque;
		/// <summary>
		/// _Filial backs one of the three key columns in the class-level PrimaryKeys list, together
		/// with COR_PRODUTO and PRODUTO.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// _LxHash is the only array-typed column, kept as raw bytes.
		/// </summary>
		private byte[] _LxHash;
		private string _Produto;
		private string _RedeLojas;
		private DateTime? _UltimaEntrada;
		private DateTime? _UltimaSaida;
		private decimal? _UltimoCusto1;
		private decimal? _UltimoCusto2;
		private decimal? _UltimoCusto3;
		private decimal? _UltimoCusto4;
		/// <summary>
		/// _FiltroRep and _TabelaRep sit outside the alphabetical run of the column fields above.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;

		/// <summary>
		/// Key column. Like CorProduto it is normalised, validated and raises data-member events
		/// when assigned.
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.PRODUTO")]
		[RoundtripOriginal()]
		public string Produto
		{
			// The getter normalises as well as reads. A null or empty field is overwritten with
			// String.Empty and stored, so callers never receive null, and this write raises no
			// events and runs no validation.
			get
			{
				if (_Produto.IsNullOrEmpty()) _Produto = String.Empty;
				return _Produto;
			}
			set
			{
				// The string inequality here is ordinal and case-sensitive. Assigning "abc" over
				// "ABC" counts as a change, while assigning the same text again returns with no
				// validation and no events.
				if ((_Produto) != (value))
				{
					// Validation runs on the incoming value before the changing event and before
					// the field is written. If it throws, the field keeps its old value.
					ValidateProperty("Produto", value);
					// The changing event is raised before the assignment and the changed event
					// after it. Keeping this order lets listeners read the old value first and the
					// new value second.
					this.RaiseDataMemberChanging("Produto");
                    
					_Produto = value;
                    
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}

		/// <summary>
		/// CorProduto is the second key part. Both BeltaroStringLength(10) and Precision[10:0] give
		/// its width as 10, and IsNull[false] in the metadata agrees with the required attribute,
		/// so any change to the column width has to be made in both places.
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO")]
		[RoundtripOriginal()]
		[BeltaroStringLength(10)]
		public System.String CorProduto 
		{
			get
			{
				// The same lazy null-to-empty normalisation as the Produto getter, so the key part
				// never comes back null.
				if (_CorProduto.IsNullOrEmpty()) _CorProduto = String.Empty;
				return _CorProduto;
			}
			set
			{
				// The change test, validation and event order are the same as in the Produto
				// setter.
				if ((_CorProduto) != (value))
				{
					ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
                    
					_CorProduto = value;
                    
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		/// <summary>
		/// This is the VisualStateRule slot for CorProduto. Every backing field has a matching
		/// slot, declared either next to its property or in the block at the end of the class.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;

		/// <summary>
		/// CustoMedio1 to CustoMedio4 share Precision[14:2] and the standard N2 format, so a stored
		/// 1234.5 displays with two decimals, such as 1,234.50 under a culture that uses comma
		/// grouping. RoundtripOriginal, which every property here carries, asks RIA Services to
		/// send the original value back with an update.
		/// </summary>
		[DataMember(Name="CustoMedio1", EmitDefaultValue=true)]
		[Display(Name="Custo Medio1", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO1]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO1")]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> CustoMedio1 
		{
			get
			{
				return _CustoMedio1;
			}
			set
			{
				// For a nullable decimal, null is coalesced to decimal.MinValue, so the HasValue
				// check is needed to tell null apart from a real MinValue. Traced: with null
				// stored and MinValue assigned, both sides coalesce to MinValue and compare equal,
				// but HasValue differs (false against true), so the assignment counts as a change.
				// With 5.00 stored and 5.0 assigned, decimal equality holds and no event is
				// raised.
				if (((_CustoMedio1 ?? decimal.MinValue) != (value ?? decimal.MinValue)) || (_CustoMedio1.HasValue != value.HasValue))
				{
					ValidateProperty("CustoMedio1", value);
					this.RaiseDataMemberChanging("CustoMedio1");
                    
					_CustoMedio1 = value;
                    
					this.RaiseDataMemberChanged("CustoMedio1");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _CustoMedio1StateRule;

		[DataMember(Name="CustoMedio2", EmitDefaultValue=true)]
		[Display(Name="Custo Medio2", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO2]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO2")]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> CustoMedio2 
		{
			get
			{
				return _CustoMedio2;
			}
			set
			{
				// The same null-aware change test as in CustoMedio1.
				if (((_CustoMedio2 ?? decimal.MinValue) != (value ?? decimal.MinValue)) || (_CustoMedio2.HasValue != value.HasValue))
				{
					ValidateProperty("CustoMedio2", value);
					this.RaiseDataMemberChanging("CustoMedio2");
                    
					_CustoMedio2 = value;
                    
					this.RaiseDataMemberChanged("CustoMedio2");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _CustoMedio2StateRule;

		[DataMember(Name="CustoMedio3", EmitDefaultValue=true)]
		[Display(Name="Custo Medio3", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO3]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO3")]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> CustoMedio3 
		{
			get
			{
				return _CustoMedio3;
			}
			set
			{
				// The same null-aware change test as in CustoMedio1.
				if (((_CustoMedio3 ?? decimal.MinValue) != (value ?? decimal.MinValue)) || (_CustoMedio3.HasValue != value.HasValue))
				{
					ValidateProperty("CustoMedio3", value);
					this.RaiseDataMemberChanging("CustoMedio3");
                    
					_CustoMedio3 = value;
                    
					this.RaiseDataMemberChanged("CustoMedio3");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _CustoMedio3StateRule;

		[DataMember(Name="CustoMedio4", EmitDefaultValue=true)]
		[Display(Name="Custo Medio4", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO4]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.CUSTO_MEDIO4")]
		[RoundtripOriginal()]
		public global::System.Nullable<decimal> CustoMedio4 
		{
			get
			{
				return _CustoMedio4;
			}
			set
			{
				// The same null-aware change test as in CustoMedio1.
				if (((_CustoMedio4 ?? decimal.MinValue) != (value ?? decimal.MinValue)) || (_CustoMedio4.HasValue != value.HasValue))
				{
					ValidateProperty("CustoMedio4", value);
					this.RaiseDataMemberChanging("CustoMedio4");
                    
					_CustoMedio4 = value;
                    
					this.RaiseDataMemberChanged("CustoMedio4");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _CustoMedio4StateRule;

		/// <summary>
		/// The date columns use the standard "d" (short date) display format and a DateTimeTextBox,
		/// but the stored value keeps its full time of day.
		/// </summary>
		[DataMember(Name="DataAjuste", EmitDefaultValue=true)]
		[Display(Name="Data Ajuste", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_AJUSTE]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_AJUSTE")]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataAjuste 
		{
			get
			{
				return _DataAjuste;
			}
			set
			{
				// Lifted != on DateTime? treats null against any date as different and two nulls
				// as equal, so clearing an already-null date raises nothing. Non-null values are
				// compared by ticks, so the same day at a different time of day counts as a
				// change, and DateTimeKind is ignored.
				if ((_DataAjuste != value) || (_DataAjuste.HasValue && _DataAjuste != value))
				{
					ValidateProperty("DataAjuste", value);
					this.RaiseDataMemberChanging("DataAjuste");
                    
					_DataAjuste = value;
                    
					this.RaiseDataMemberChanged("DataAjuste");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _DataAjusteStateRule;

		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_CUSTO_MEDIO]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_CUSTO_MEDIO")]
		[RoundtripOriginal()]
		[DataMember(Name="DataCustoMedio", EmitDefaultValue=true)]
		[Display(Name="Data Custo Medio", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		public global::System.Nullable<global::System.DateTime> DataCustoMedio 
		{
			get
			{
				return _DataCustoMedio;
			}
			set
			{
				// The same nullable date comparison as in DataAjuste.
				if ((_DataCustoMedio != value) || (_DataCustoMedio.HasValue && _DataCustoMedio != value))
				{
					ValidateProperty("DataCustoMedio", value);
					this.RaiseDataMemberChanging("DataCustoMedio");
                    
					_DataCustoMedio = value;
                    
					this.RaiseDataMemberChanged("DataCustoMedio");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _DataCustoMedioStateRule;

		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Display(Name="Data Para Transferencia", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_PARA_TRANSFERENCIA]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia 
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The same nullable date comparison as in DataAjuste.
				if ((_DataParaTransferencia != value) || (_DataParaTransferencia.HasValue && _DataParaTransferencia != value))
				{
					ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
                    
					_DataParaTransferencia = value;
                    
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		[DataMember(Name="DataUltCusto", EmitDefaultValue=true)]
		[Display(Name="Data Ult Custo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.DATA_ULT_CUSTO]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.DATA_ULT_CUSTO")]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataUltCusto 
		{
			get
			{
				return _DataUltCusto;
			}
			set
			{
				// The same nullable date comparison as in DataAjuste.
				if ((_DataUltCusto != value) || (_DataUltCusto.HasValue && _DataUltCusto != value))
				{
					ValidateProperty("DataUltCusto", value);
					this.RaiseDataMemberChanging("DataUltCusto");
                    
					_DataUltCusto = value;
                    
					this.RaiseDataMemberChanged("DataUltCusto");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _DataUltCustoStateRule;

		/// <summary>
		/// Empresa is required and non-nullable (Precision[12:0], IsNull[false]), so unlike the
		/// other numeric columns it has no null case to handle.
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Empresa", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.EMPRESA]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.EMPRESA")]
		[RoundtripOriginal()]
		public System.Int32 Empresa 
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// A plain int comparison. On a fresh entity the field already holds 0, so
				// assigning 0 raises no validation or events.
				if ((_Empresa) != (value))
				{
					ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
                    
					_Empresa = value;
                    
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}
		private global::Beltaro.Tools.VisualStateRule _EmpresaStateRule;

		/// <summary>
		/// Es1 is an optional whole number (Precision[12:0], IsNull[true]) shown in a
		/// NumericTextBox.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES1]")]	
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES1")]
		[RoundtripOriginal()]
		[DataMember(Name="Es1", EmitDefaultValue=true)]
		[Display(Name="Es1", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public global::System.Nullable<int> Es1 
		{
			get
			{
				return _Es1;
			}
			set
			{
				// Here null is coalesced to 0, so the HasValue test separates null from zero.
				// Traced: with null stored and 0 assigned, both sides coalesce to 0 and compare
				// equal, but HasValue is false against true, so the events fire. With 0 stored and
				// 0 assigned, nothing happens.
				if (((_Es1 ?? 0) != (value ?? 0)) || (_Es1.HasValue != value.HasValue))
				{
					ValidateProperty("Es1", value);
					this.RaiseDataMemberChanging("Es1");
                    
					_Es1 = value;
                    
					this.RaiseDataMemberChanged("Es1");
				}
			}
		}
		/// <summary>
		/// The remaining VisualStateRule slots, one for each backing field in the same alphabetical
		/// order as the field list at the top, followed by _FiltroRep and _TabelaRep.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _Es1StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es10StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es11StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es12StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es13StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es14StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es15StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es16StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es17StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es18StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es19StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es2StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es20StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es21StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es22StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es23StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es24StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es25StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es26StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es27StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es28StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es29StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es3StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es30StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es31StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es32StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es33StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es34StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es35StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es36StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es37StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es38StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es39StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es4StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es40StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es41StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es42StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es43StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es44StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es45StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es46StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es47StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es48StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es5StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es6StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es7StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es8StateRule;
		private global::Beltaro.Tools.VisualStateRule _Es9StateRule;
		/// <summary>
		/// These slots belong to the columns from Estoque through UltimoCusto4 in the field list.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _EstoqueStateRule;
		private global::Beltaro.Tools.VisualStateRule _FilialStateRule;
		private global::Beltaro.Tools.VisualStateRule _LxHashStateRule;
		private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		private global::Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimaEntradaStateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimaSaidaStateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimoCusto1StateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimoCusto2StateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimoCusto3StateRule;
		private global::Beltaro.Tools.VisualStateRule _UltimoCusto4StateRule;
		/// <summary>
		/// These are the slots for the two fields declared outside the alphabetical run.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
	}
}
