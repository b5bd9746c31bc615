/*
 * Holds one row of the ESTOQUE_PRODUTOS entity set as a bindable, serializable entity whose
 * identity is the three string keys CorProduto, Filial and Produto. Every data property follows
 * one pattern: the getter returns a private backing field, and the setter does nothing when the
 * value is unchanged, otherwise it validates the value, raises a changing notification, stores the
 * value and raises a changed notification, in that order. CreateMetaDataMaps adds to the base list
 * of EDM maps the column mappings for part of these properties and flags the three keys. A
 * parallel VisualStateRule property for each data property is kept out of both serializers and
 * only raises PropertyChanged when it is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;
using System.Transactions;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{ 
    /// <summary>
    /// The class-level attributes tie this entity to the ESTOQUE_PRODUTOS EDM entity, declare
    /// COR_PRODUTO, FILIAL and PRODUTO as its composite primary key and mark it updatable. The
    /// injected client-side GetIdentity snippet replaces null key parts with empty strings, which
    /// is the same defaulting the three key getters below apply on the server side, so identity
    /// parts are empty strings rather than null. The class derives from Beltaro.Data.Entity, and
    /// CreateMetaDataMaps and OnPropertyChanged override members of that base.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "wEstoqueProdutos")]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.PRODUTO", IsUpdatable = true)]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[wEstoqueProdutos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
    public class wEstoqueProdutos : Beltaro.Data.Entity
    { 
		#region Propriedades	
		/// <summary>
		/// First part of the composite key. It can hold null until the CorProduto getter first
		/// runs, because that getter replaces null or empty with String.Empty and writes the result
		/// back here.
		/// </summary>
		private string _CorProduto;
        /// <summary>
        /// This field and the next three nullable decimals back CustoMedio1 to CustoMedio4. Null
        /// means no value was loaded or set, and the setters treat null as different from zero.
        /// </summary>
        private decimal? _CustoMedio1;
        private decimal? _CustoMedio2;
        private decimal? _CustoMedio3;
        private decimal? _CustoMedio4;
        /// <summary>
        /// This field and the next three nullable dates back DataAjuste, DataCustoMedio,
        /// DataParaTransferencia and DataUltCusto. Their setters compare by DateTime ticks, so two
        /// values with equal ticks but a different Kind count as unchanged.
        /// </summary>
        private DateTime? _DataAjuste;
        private DateTime? _DataCustoMedio;
        private DateTime? _DataParaTransferencia;
        private DateTime? _DataUltCusto;
        /// <summary>
        /// Non-nullable, so a new instance starts at 0 and the Empresa property can never report an
        /// absent value.
        /// </summary>
        private global::System.Int32 _Empresa;
        /// <summary>
        /// The backing fields for Es1 to Es48 start here. They are declared in the string order of
        /// their names (Es1, Es10 … Es19, Es2, Es20 …), not in numeric order. Each field is a
        /// nullable int and starts as null.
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
        /// <summary>
        /// Backs Estoque. Like the Es fields it is a nullable int, but its publication key is the
        /// bare column, without the ?? 0 used by the Es properties.
        /// </summary>
        private int? _Estoque;
        /// <summary>
        /// Second key part. It can be null until the Filial getter first runs and replaces null
        /// with String.Empty.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Holds an array reference. The LxHash setter compares references, not bytes, so in-place
        /// edits to this array are not seen by it.
        /// </summary>
        private byte[] _LxHash;
        /// <summary>
        /// Third key part. It can be null until the Produto getter first runs and replaces null
        /// with String.Empty.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// This field and the next back UltimaEntrada and UltimaSaida. Both are nullable dates
        /// whose setters use tick-based equality.
        /// </summary>
        private DateTime? _UltimaEntrada;
        private DateTime? _UltimaSaida;
        /// <summary>
        /// This field and the next three nullable decimals back UltimoCusto1 to UltimoCusto4. No
        /// rounding or scale adjustment is applied to them anywhere in this class.
        /// </summary>
        private decimal? _UltimoCusto1;
        private decimal? _UltimoCusto2;
        private decimal? _UltimoCusto3;
        private decimal? _UltimoCusto4;
        /// <summary>
        /// Backs FiltroRep. Its getter applies no empty-string defaulting, so the field stays null
        /// until something assigns it.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Backs TabelaRep. It starts as null and is written only by the TabelaRep setter.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// The VisualStateRule fields start here, one for each data property from CorProduto
        /// through TabelaRep. They all start as null, and their properties carry XmlIgnore and
        /// IgnoreDataMember, so no rule travels with the serialized entity.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _CustoMedio1StateRule;
        private VisualStateRule _CustoMedio2StateRule;
        private VisualStateRule _CustoMedio3StateRule;
        private VisualStateRule _CustoMedio4StateRule;
        private VisualStateRule _DataAjusteStateRule;
        private VisualStateRule _DataCustoMedioStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataUltCustoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _Es1StateRule;
        private VisualStateRule _Es10StateRule;
        private VisualStateRule _Es11StateRule;
        private VisualStateRule _Es12StateRule;
        private VisualStateRule _Es13StateRule;
        private VisualStateRule _Es14StateRule;
        private VisualStateRule _Es15StateRule;
        private VisualStateRule _Es16StateRule;
        private VisualStateRule _Es17StateRule;
        private VisualStateRule _Es18StateRule;
        private VisualStateRule _Es19StateRule;
        private VisualStateRule _Es2StateRule;
        private VisualStateRule _Es20StateRule;
        private VisualStateRule _Es21StateRule;
        private VisualStateRule _Es22StateRule;
        private VisualStateRule _Es23StateRule;
        private VisualStateRule _Es24StateRule;
        private VisualStateRule _Es25StateRule;
        private VisualStateRule _Es26StateRule;
        private VisualStateRule _Es27StateRule;
        private VisualStateRule _Es28StateRule;
        private VisualStateRule _Es29StateRule;
        private VisualStateRule _Es3StateRule;
        private VisualStateRule _Es30StateRule;
        private VisualStateRule _Es31StateRule;
        private VisualStateRule _Es32StateRule;
        private VisualStateRule _Es33StateRule;
        private VisualStateRule _Es34StateRule;
        private VisualStateRule _Es35StateRule;
        private VisualStateRule _Es36StateRule;
        private VisualStateRule _Es37StateRule;
        private VisualStateRule _Es38StateRule;
        private VisualStateRule _Es39StateRule;
        private VisualStateRule _Es4StateRule;
        private VisualStateRule _Es40StateRule;
        private VisualStateRule _Es41StateRule;
        private VisualStateRule _Es42StateRule;
        private VisualStateRule _Es43StateRule;
        private VisualStateRule _Es44StateRule;
        private VisualStateRule _Es45StateRule;
        private VisualStateRule _Es46StateRule;
        private VisualStateRule _Es47StateRule;
        private VisualStateRule _Es48StateRule;
        private VisualStateRule _Es5StateRule;
        private VisualStateRule _Es6StateRule;
        private VisualStateRule _Es7StateRule;
        private VisualStateRule _Es8StateRule;
        private VisualStateRule _Es9StateRule;
        private VisualStateRule _EstoqueStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _LxHashStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _UltimaEntradaStateRule;
        private VisualStateRule _UltimaSaidaStateRule;
        private VisualStateRule _UltimoCusto1StateRule;
        private VisualStateRule _UltimoCusto2StateRule;
        private VisualStateRule _UltimoCusto3StateRule;
        private VisualStateRule _UltimoCusto4StateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
		#endregion
				
		
		#region Propriedades
		/// <summary>
		/// Key member, listed both by KeyAttribute and as IsKey in CreateMetaDataMaps, and
		/// required. Because DataMember IsRequired is true, a data-contract payload that lacks
		/// CorProduto fails deserialization.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.COR_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.COR_PRODUTO]")]					
		public string CorProduto 
		{ 
			get
			{
				// Rewrites a null or empty field to String.Empty on read and stores it without
				// raising any notification, so a read can change state silently. IsNullOrEmpty is
				// invoked on the field as an extension method, which is why calling it on a null
				// field is legal. Example: on a fresh instance _CorProduto is null; the first read
				// stores an empty string and returns it.
				if (_CorProduto.IsNullOrEmpty()) _CorProduto =  String.Empty;
				return _CorProduto;
				
			}
			set
			{
				// String != compares contents. Because of the getter's defaulting, a field of ""
				// and a value of null differ, so setting null after a read stores null and raises
				// both notifications. The next read silently turns the field back into an empty
				// string.
				if (_CorProduto != value) 
				{
				   	// Validation runs before any notification and before the field changes. If it
				   	// throws, listeners see nothing and the previous value stays in place.
				   	this.ValidateProperty("CorProduto", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the write. Handlers can therefore read the before state and the
					// after state through the property itself.
					RaiseDataMemberChanging("CorProduto");
				    _CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}


		/// <summary>
		/// Optional decimal with no Key or Required attribute. CreateMetaDataMaps maps it to the
		/// CUSTO_MEDIO1 column.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO1", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CustoMedio1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Medio1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO1]")]		
		public decimal? CustoMedio1 
		{ 
			get
			{

				return _CustoMedio1;
				
			}
			set
			{
				// Uses the lifted decimal comparison. Null against 0 is a change, while 10.5
				// against 10.50 compares equal and raises nothing, because decimal equality
				// ignores trailing-zero scale; in that case the field keeps its old scale.
				if (_CustoMedio1 != value) 
				{
				   	this.ValidateProperty("CustoMedio1", value);
					RaiseDataMemberChanging("CustoMedio1");
				    _CustoMedio1 = value;
					RaiseDataMemberChanged("CustoMedio1");
				}
			}
		}


		/// <summary>
		/// Same shape as CustoMedio1, mapped to CUSTO_MEDIO2. Display Order 3 places it third after
		/// the key CorProduto and CustoMedio1.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO2", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CustoMedio2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Medio2", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO2]")]		
		public decimal? CustoMedio2 
		{ 
			get
			{

				return _CustoMedio2;
				
			}
			set
			{
				if (_CustoMedio2 != value) 
				{
				   	// The literal "CustoMedio2" is passed to all three calls. Nothing ties these
				   	// strings to the property at compile time, so a renamed property needs all
				   	// three updated by hand.
				   	this.ValidateProperty("CustoMedio2", value);
					RaiseDataMemberChanging("CustoMedio2");
				    _CustoMedio2 = value;
					RaiseDataMemberChanged("CustoMedio2");
				}
			}
		}


		/// <summary>
		/// Optional cost value mapped to CUSTO_MEDIO3. It carries RoundtripOriginal, the
		/// domain-services attribute that asks for the original value to be sent back alongside the
		/// current one on update.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO3", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CustoMedio3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Medio3", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO3]")]		
		public decimal? CustoMedio3 
		{ 
			get
			{

				return _CustoMedio3;
				
			}
			set
			{
				if (_CustoMedio3 != value) 
				{
				   	this.ValidateProperty("CustoMedio3", value);
					RaiseDataMemberChanging("CustoMedio3");
				    // The write sits between the two notifications. Moving it after
				    // RaiseDataMemberChanged would let changed handlers read the stale value.
				    _CustoMedio3 = value;
					RaiseDataMemberChanged("CustoMedio3");
				}
			}
		}


		/// <summary>
		/// Last of the four average-cost properties, mapped to CUSTO_MEDIO4. Its FunctionalPoint
		/// lists N2 formatting, which affects display only; the setter stores whatever decimal it
		/// receives.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO4", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CustoMedio4", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Medio4", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO4]")]		
		public decimal? CustoMedio4 
		{ 
			get
			{

				return _CustoMedio4;
				
			}
			set
			{
				// Example: with the field null and the value 12.30, the values differ, so the
				// setter validates, raises changing, stores and raises changed. Assigning 12.30
				// again is equal, so nothing runs, not even validation.
				if (_CustoMedio4 != value) 
				{
				   	this.ValidateProperty("CustoMedio4", value);
					RaiseDataMemberChanging("CustoMedio4");
				    _CustoMedio4 = value;
					RaiseDataMemberChanged("CustoMedio4");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to DATA_AJUSTE in CreateMetaDataMaps. Its FunctionalPoint marks it
		/// as a date text box with short-date formatting.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.DATA_AJUSTE", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "DataAjuste", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_AJUSTE]")]		
		public DateTime? DataAjuste 
		{ 
			get
			{

				return _DataAjuste;
				
			}
			set
			{
				// The DateTime? comparison uses ticks only. A Local value and a Utc value with
				// equal ticks are equal here, so the Kind of the new value is dropped, while two
				// different times on the same day differ.
				if (_DataAjuste != value) 
				{
				   	this.ValidateProperty("DataAjuste", value);
					RaiseDataMemberChanging("DataAjuste");
				    _DataAjuste = value;
					RaiseDataMemberChanged("DataAjuste");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to DATA_CUSTO_MEDIO. It has no Required attribute, so null is an
		/// accepted state.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "DataCustoMedio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Custo Medio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO]")]		
		public DateTime? DataCustoMedio 
		{ 
			get
			{

				return _DataCustoMedio;
				
			}
			set
			{
				// Assigning null clears the date and is notified as a change whenever a date was
				// held before. Assigning null to a field that is already null is silent.
				if (_DataCustoMedio != value) 
				{
				   	this.ValidateProperty("DataCustoMedio", value);
					RaiseDataMemberChanging("DataCustoMedio");
				    _DataCustoMedio = value;
					RaiseDataMemberChanged("DataCustoMedio");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to DATA_PARA_TRANSFERENCIA, the last entry that CreateMetaDataMaps
		/// adds.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]		
		public DateTime? DataParaTransferencia 
		{ 
			get
			{

				// No defaulting takes place on read, so bindings receive null for an unset date,
				// not DateTime.MinValue.
				return _DataParaTransferencia;
				
			}
			set
			{
				if (_DataParaTransferencia != value) 
				{
				   	this.ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
				    _DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to DATA_ULT_CUSTO.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.DATA_ULT_CUSTO", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "DataUltCusto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Ult Custo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_ULT_CUSTO]")]		
		public DateTime? DataUltCusto 
		{ 
			get
			{

				return _DataUltCusto;
				
			}
			set
			{
				if (_DataUltCusto != value) 
				{
				   	// Reached only when the value differs, so validation and its side effects run
				   	// once per real change, not once per assignment.
				   	this.ValidateProperty("DataUltCusto", value);
					RaiseDataMemberChanging("DataUltCusto");
				    _DataUltCusto = value;
					RaiseDataMemberChanged("DataUltCusto");
				}
			}
		}


		/// <summary>
		/// The EdmKey follows ESTOQUE_PRODUTOS.FILIAIS.EMPRESA, a path through a related entity.
		/// Empresa is not among the properties that CreateMetaDataMaps maps to ESTOQUE_PRODUTOS
		/// columns, and its FunctionalPoint lists IsEditable[false], yet the property is required,
		/// serialized and has a public setter.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.FILIAIS.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Empresa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAIS.EMPRESA]")]		
		public global::System.Int32 Empresa 
		{ 
			get
			{

				return _Empresa;
					
			}
			set
			{
				// Plain int comparison. Because the field starts at 0, assigning 0 to a fresh
				// instance skips validation and raises no notification.
				if (_Empresa != value) 
				{
				   	this.ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
				    _Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}		
				
		
		/// <summary>
		/// EdmKey and FilterDataKey use the expression ESTOQUE_PRODUTOS.ES1 ?? 0, which substitutes
		/// 0 for a null column in that expression, and ExcludedAsFilter is true. Neither Es1 nor
		/// any other Es property is added to the maps in CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES1 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es1", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES1 ?? 0]")]		
		public int? Es1 
		{ 
			get
			{

				return _Es1;
				
			}
			set
			{
				// The setter still distinguishes null from 0. With the field null, setting 0 is a
				// change and is notified; with the field already 0, setting 0 is not.
				if (_Es1 != value) 
				{
				   	this.ValidateProperty("Es1", value);
					RaiseDataMemberChanging("Es1");
				    _Es1 = value;
					RaiseDataMemberChanged("Es1");
				}
			}
		}


		/// <summary>
		/// Display Order values follow the string order of the names: Es1 is 10, Es10 is 11 and
		/// Es11 is 12, while Es2 only comes at 21, after Es19 at 20.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES10 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es10", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es10", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES10 ?? 0]")]		
		public int? Es10 
		{ 
			get
			{

				return _Es10;
				
			}
			set
			{
				// Example: with the field at 4, assigning 4 does nothing. Assigning 6 calls
				// ValidateProperty("Es10", 6), raises changing, stores 6 and raises changed.
				if (_Es10 != value) 
				{
				   	this.ValidateProperty("Es10", value);
					RaiseDataMemberChanging("Es10");
				    _Es10 = value;
					RaiseDataMemberChanged("Es10");
				}
			}
		}


		/// <summary>
		/// Display Order 12 places it after Es10. Its attributes match every other Es property
		/// apart from the name in the keys.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES11 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es11", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es11", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES11 ?? 0]")]		
		public int? Es11 
		{ 
			get
			{

				return _Es11;
				
			}
			set
			{
				// The lifted != on int? is true when exactly one side is null or when both sides
				// hold different numbers.
				if (_Es11 != value) 
				{
				   	this.ValidateProperty("Es11", value);
					RaiseDataMemberChanging("Es11");
				    _Es11 = value;
					RaiseDataMemberChanged("Es11");
				}
			}
		}


		/// <summary>
		/// Part of the Es series, published through ESTOQUE_PRODUTOS.ES12 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES12 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es12", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es12", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES12 ?? 0]")]		
		public int? Es12 
		{ 
			get
			{

				return _Es12;
				
			}
			set
			{
				if (_Es12 != value) 
				{
				   	// Validation receives the candidate value, not the stored one, so it can
				   	// reject a value before it ever reaches _Es12.
				   	this.ValidateProperty("Es12", value);
					RaiseDataMemberChanging("Es12");
				    _Es12 = value;
					RaiseDataMemberChanged("Es12");
				}
			}
		}


		/// <summary>
		/// Es13 sits at Display Order 14 and is not filterable, because ExcludedAsFilter is true.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES13 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es13", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es13", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES13 ?? 0]")]		
		public int? Es13 
		{ 
			get
			{

				return _Es13;
				
			}
			set
			{
				// Assigning the value already held ends at this comparison. A binding that echoes
				// a value back therefore raises no further notifications.
				if (_Es13 != value) 
				{
				   	this.ValidateProperty("Es13", value);
					RaiseDataMemberChanging("Es13");
				    _Es13 = value;
					RaiseDataMemberChanged("Es13");
				}
			}
		}


		/// <summary>
		/// The DataMember Name fixes the serialized name, so renaming the C# property alone still
		/// leaves the payload member called Es14.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES14 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es14", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es14", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES14 ?? 0]")]		
		public int? Es14 
		{ 
			get
			{

				return _Es14;
				
			}
			set
			{
				if (_Es14 != value) 
				{
				   	this.ValidateProperty("Es14", value);
					RaiseDataMemberChanging("Es14");
				    _Es14 = value;
					RaiseDataMemberChanged("Es14");
				}
			}
		}


		/// <summary>
		/// Es15 belongs to the Es group whose publication keys coalesce nulls to 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES15 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es15", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es15", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES15 ?? 0]")]		
		public int? Es15 
		{ 
			get
			{

				return _Es15;
				
			}
			set
			{
				// The setter does not exclude negative values. Any int, or null, reaches
				// ValidateProperty unchanged.
				if (_Es15 != value) 
				{
				   	this.ValidateProperty("Es15", value);
					RaiseDataMemberChanging("Es15");
				    _Es15 = value;
					RaiseDataMemberChanged("Es15");
				}
			}
		}


		/// <summary>
		/// Es16 is editable in both the EditableAttribute and the FunctionalPoint. No read-only
		/// guard exists in the setter.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES16 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es16", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es16", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES16 ?? 0]")]		
		public int? Es16 
		{ 
			get
			{

				return _Es16;
				
			}
			set
			{
				if (_Es16 != value) 
				{
				   	this.ValidateProperty("Es16", value);
					// RaiseDataMemberChanging runs only after ValidateProperty has returned, so a
					// changing notification is never raised for a value that validation threw on.
					RaiseDataMemberChanging("Es16");
				    _Es16 = value;
					RaiseDataMemberChanged("Es16");
				}
			}
		}


		/// <summary>
		/// Es17, like the other Es members, has EmitDefaultValue true, so a null value is still
		/// written to data-contract output rather than omitted.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES17 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es17", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es17", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES17 ?? 0]")]		
		public int? Es17 
		{ 
			get
			{

				// Returns the field as is. A null is not turned into 0 here, unlike the ?? 0 in
				// the publication key.
				return _Es17;
				
			}
			set
			{
				if (_Es17 != value) 
				{
				   	this.ValidateProperty("Es17", value);
					RaiseDataMemberChanging("Es17");
				    _Es17 = value;
					RaiseDataMemberChanged("Es17");
				}
			}
		}


		/// <summary>
		/// Es18 is mapped for publication only through its EdmKey and has no PropertiesMap entry.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES18 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es18", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es18", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES18 ?? 0]")]		
		public int? Es18 
		{ 
			get
			{

				return _Es18;
				
			}
			set
			{
				if (_Es18 != value) 
				{
				   	this.ValidateProperty("Es18", value);
					RaiseDataMemberChanging("Es18");
				    _Es18 = value;
					// Changed is raised after the store, so a handler reading Es18 already sees
					// the new value.
					RaiseDataMemberChanged("Es18");
				}
			}
		}


		/// <summary>
		/// Es19 has Display Order 20 and is the last Es name that starts with "Es1".
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES19 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es19", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es19", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES19 ?? 0]")]		
		public int? Es19 
		{ 
			get
			{

				return _Es19;
				
			}
			set
			{
				// Example: with the field null, assigning null is equal and nothing happens. With
				// the field at 3, assigning null differs, so null is stored and notified.
				if (_Es19 != value) 
				{
				   	this.ValidateProperty("Es19", value);
					RaiseDataMemberChanging("Es19");
				    _Es19 = value;
					RaiseDataMemberChanged("Es19");
				}
			}
		}


		/// <summary>
		/// Es2 follows Es19 both in declaration and in Display Order (21).
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES2 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es2", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES2 ?? 0]")]		
		public int? Es2 
		{ 
			get
			{

				return _Es2;
				
			}
			set
			{
				// Es2 has the same contract as Es1 but is kept as its own field and property, not
				// as an array slot. Each Es value is therefore validated and notified under its
				// own name.
				if (_Es2 != value) 
				{
				   	this.ValidateProperty("Es2", value);
					RaiseDataMemberChanging("Es2");
				    _Es2 = value;
					RaiseDataMemberChanged("Es2");
				}
			}
		}


		/// <summary>
		/// Es20 is published through ESTOQUE_PRODUTOS.ES20 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES20 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es20", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es20", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES20 ?? 0]")]		
		public int? Es20 
		{ 
			get
			{

				return _Es20;
				
			}
			set
			{
				if (_Es20 != value) 
				{
				   	// The name passed here is the key that listeners filter on. Passing another
				   	// property's name would notify that member instead.
				   	this.ValidateProperty("Es20", value);
					RaiseDataMemberChanging("Es20");
				    _Es20 = value;
					RaiseDataMemberChanged("Es20");
				}
			}
		}


		/// <summary>
		/// Es21 is a nullable int at Display Order 23.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES21 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es21", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es21", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES21 ?? 0]")]		
		public int? Es21 
		{ 
			get
			{

				return _Es21;
				
			}
			set
			{
				// The class writes _Es21 only in this setter. Assigning the field directly
				// elsewhere would skip validation and both notifications.
				if (_Es21 != value) 
				{
				   	this.ValidateProperty("Es21", value);
					RaiseDataMemberChanging("Es21");
				    _Es21 = value;
					RaiseDataMemberChanged("Es21");
				}
			}
		}


		/// <summary>
		/// RoundtripOriginal on Es22 asks the domain-services layer to send its original value back
		/// with updates, as it does for every data property here.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES22 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es22", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es22", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES22 ?? 0]")]		
		public int? Es22 
		{ 
			get
			{

				return _Es22;
				
			}
			set
			{
				// Lifted comparison as in the other Es setters: null to null or 7 to 7 is silent,
				// and null to 7 or 7 to 8 notifies.
				if (_Es22 != value) 
				{
				   	this.ValidateProperty("Es22", value);
					RaiseDataMemberChanging("Es22");
				    _Es22 = value;
					RaiseDataMemberChanged("Es22");
				}
			}
		}


		/// <summary>
		/// Es23 is at Display Order 25.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES23 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es23", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es23", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES23 ?? 0]")]		
		public int? Es23 
		{ 
			get
			{

				return _Es23;
				
			}
			set
			{
				// No arithmetic is done in this setter, so even int.MaxValue passes through the
				// comparison and the store without any risk of overflow.
				if (_Es23 != value) 
				{
				   	this.ValidateProperty("Es23", value);
					RaiseDataMemberChanging("Es23");
				    _Es23 = value;
					RaiseDataMemberChanged("Es23");
				}
			}
		}


		/// <summary>
		/// Es24 is published through ESTOQUE_PRODUTOS.ES24 ?? 0 and is excluded as a filter.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES24 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es24", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es24", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES24 ?? 0]")]		
		public int? Es24 
		{ 
			get
			{

				return _Es24;
				
			}
			set
			{
				if (_Es24 != value) 
				{
				   	// Validation gets only the name and the candidate value, not the old value. A
				   	// rule comparing old and new can read Es24 at this moment, because the
				   	// property still returns the old value.
				   	this.ValidateProperty("Es24", value);
					RaiseDataMemberChanging("Es24");
				    _Es24 = value;
					RaiseDataMemberChanged("Es24");
				}
			}
		}


		/// <summary>
		/// Es25 is at Display Order 27.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES25 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es25", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es25", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES25 ?? 0]")]		
		public int? Es25 
		{ 
			get
			{

				// No lazy initialization takes place here: null stays null on read, unlike the key
				// strings, whose getters rewrite null.
				return _Es25;
				
			}
			set
			{
				if (_Es25 != value) 
				{
				   	this.ValidateProperty("Es25", value);
					RaiseDataMemberChanging("Es25");
				    _Es25 = value;
					RaiseDataMemberChanged("Es25");
				}
			}
		}


		/// <summary>
		/// ExcludedAsFilter is true, as on all the Es properties, whereas Estoque and the cost and
		/// date columns carry ExcludedAsFilter[false].
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES26 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es26", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es26", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES26 ?? 0]")]		
		public int? Es26 
		{ 
			get
			{

				return _Es26;
				
			}
			set
			{
				// Same guarded four-step sequence, under the name Es26.
				if (_Es26 != value) 
				{
				   	this.ValidateProperty("Es26", value);
					RaiseDataMemberChanging("Es26");
				    _Es26 = value;
					RaiseDataMemberChanged("Es26");
				}
			}
		}


		/// <summary>
		/// Es27 is at Display Order 29.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES27 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es27", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es27", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES27 ?? 0]")]		
		public int? Es27 
		{ 
			get
			{

				return _Es27;
				
			}
			set
			{
				// A read-then-write of the same value, such as Es27 = Es27, is a no-op because
				// this comparison sees equal values.
				if (_Es27 != value) 
				{
				   	this.ValidateProperty("Es27", value);
					RaiseDataMemberChanging("Es27");
				    _Es27 = value;
					RaiseDataMemberChanged("Es27");
				}
			}
		}


		/// <summary>
		/// Es28 is published through ESTOQUE_PRODUTOS.ES28 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES28 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es28", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es28", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES28 ?? 0]")]		
		public int? Es28 
		{ 
			get
			{

				return _Es28;
				
			}
			set
			{
				if (_Es28 != value) 
				{
				   	// Validation is per property. Changing Es28 does not revalidate Es27, Es29 or
				   	// any other sibling.
				   	this.ValidateProperty("Es28", value);
					RaiseDataMemberChanging("Es28");
				    _Es28 = value;
					RaiseDataMemberChanged("Es28");
				}
			}
		}


		/// <summary>
		/// Es29 is at Display Order 31, the last of the names starting with "Es2".
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES29 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es29", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es29", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES29 ?? 0]")]		
		public int? Es29 
		{ 
			get
			{

				// Returns null for a column that was never set. With int? arithmetic, null + 5 is
				// null, so code that sums Es values must handle null explicitly.
				return _Es29;
				
			}
			set
			{
				if (_Es29 != value) 
				{
				   	this.ValidateProperty("Es29", value);
					RaiseDataMemberChanging("Es29");
				    _Es29 = value;
					RaiseDataMemberChanged("Es29");
				}
			}
		}


		/// <summary>
		/// Es3 follows Es29 at Display Order 32.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES3 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es3", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES3 ?? 0]")]		
		public int? Es3 
		{ 
			get
			{

				return _Es3;
				
			}
			set
			{
				// Example: with the field at 2, assigning 2 is equal and silent. Assigning 3
				// raises one changing and one changed notification around the store.
				if (_Es3 != value) 
				{
				   	this.ValidateProperty("Es3", value);
					RaiseDataMemberChanging("Es3");
				    _Es3 = value;
					RaiseDataMemberChanged("Es3");
				}
			}
		}


		/// <summary>
		/// Es30 is published through ESTOQUE_PRODUTOS.ES30 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES30 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es30", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es30", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES30 ?? 0]")]		
		public int? Es30 
		{ 
			get
			{

				return _Es30;
				
			}
			set
			{
				if (_Es30 != value) 
				{
				   	// Nothing here clamps or rounds the value. Whatever ValidateProperty accepts
				   	// is stored as given.
				   	this.ValidateProperty("Es30", value);
					RaiseDataMemberChanging("Es30");
				    _Es30 = value;
					RaiseDataMemberChanged("Es30");
				}
			}
		}


		/// <summary>
		/// Es31 is at Display Order 34.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES31 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es31", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es31", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES31 ?? 0]")]		
		public int? Es31 
		{ 
			get
			{

				// This getter has no side effects, unlike the key getters, so reading Es31 never
				// changes the entity's state.
				return _Es31;
				
			}
			set
			{
				if (_Es31 != value) 
				{
				   	this.ValidateProperty("Es31", value);
					RaiseDataMemberChanging("Es31");
				    _Es31 = value;
					RaiseDataMemberChanged("Es31");
				}
			}
		}


		/// <summary>
		/// Es32 has EmitDefaultValue true, so a null Es32 is still emitted by the data-contract
		/// serializer.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES32 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es32", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es32", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES32 ?? 0]")]		
		public int? Es32 
		{ 
			get
			{

				return _Es32;
				
			}
			set
			{
				// When the value equals the field, this whole block is skipped. When it differs,
				// the block validates, raises changing, writes and raises changed, with no early
				// exit in between.
				if (_Es32 != value) 
				{
				   	this.ValidateProperty("Es32", value);
					RaiseDataMemberChanging("Es32");
				    _Es32 = value;
					RaiseDataMemberChanged("Es32");
				}
			}
		}


		/// <summary>
		/// Es33 is at Display Order 36.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES33 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es33", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es33", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES33 ?? 0]")]		
		public int? Es33 
		{ 
			get
			{

				return _Es33;
				
			}
			set
			{
				if (_Es33 != value) 
				{
				   	// The literal "Es33" must match the property name, because ValidateProperty
				   	// and both notifications locate the member by this string.
				   	this.ValidateProperty("Es33", value);
					RaiseDataMemberChanging("Es33");
				    _Es33 = value;
					RaiseDataMemberChanged("Es33");
				}
			}
		}


		/// <summary>
		/// Es34 is published through ESTOQUE_PRODUTOS.ES34 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES34 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es34", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es34", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES34 ?? 0]")]		
		public int? Es34 
		{ 
			get
			{

				return _Es34;
				
			}
			set
			{
				// Example: with the field at 10, assigning 0 differs, so 0 replaces 10 and Changed
				// fires. A following assignment of 0 is silent.
				if (_Es34 != value) 
				{
				   	this.ValidateProperty("Es34", value);
					RaiseDataMemberChanging("Es34");
				    _Es34 = value;
					RaiseDataMemberChanged("Es34");
				}
			}
		}


		/// <summary>
		/// Es35 is marked editable both by EditableAttribute(true) and by IsEditable[true] in the
		/// FunctionalPoint.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES35 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es35", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es35", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES35 ?? 0]")]		
		public int? Es35 
		{ 
			get
			{

				return _Es35;
				
			}
			set
			{
				// Uses the same equality guard as the other Es setters.
				if (_Es35 != value) 
				{
				   	this.ValidateProperty("Es35", value);
					RaiseDataMemberChanging("Es35");
				    _Es35 = value;
					RaiseDataMemberChanged("Es35");
				}
			}
		}


		/// <summary>
		/// Es36 is at Display Order 39.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES36 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es36", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es36", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES36 ?? 0]")]		
		public int? Es36 
		{ 
			get
			{

				return _Es36;
				
			}
			set
			{
				if (_Es36 != value) 
				{
				   	this.ValidateProperty("Es36", value);
					// If a changing handler throws, the write below never runs and _Es36 keeps its
					// old value.
					RaiseDataMemberChanging("Es36");
				    _Es36 = value;
					RaiseDataMemberChanged("Es36");
				}
			}
		}


		/// <summary>
		/// Es37 is published through ESTOQUE_PRODUTOS.ES37 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES37 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es37", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es37", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES37 ?? 0]")]		
		public int? Es37 
		{ 
			get
			{

				return _Es37;
				
			}
			set
			{
				if (_Es37 != value) 
				{
				   	this.ValidateProperty("Es37", value);
					RaiseDataMemberChanging("Es37");
				    _Es37 = value;
					// If a changed handler throws, the write has already happened, so _Es37 keeps
					// the new value even though the setter propagates the exception.
					RaiseDataMemberChanged("Es37");
				}
			}
		}


		/// <summary>
		/// Es38 is at Display Order 41.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES38 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es38", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es38", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES38 ?? 0]")]		
		public int? Es38 
		{ 
			get
			{

				return _Es38;
				
			}
			set
			{
				// Null on either side makes the values unequal unless both sides are null.
				if (_Es38 != value) 
				{
				   	this.ValidateProperty("Es38", value);
					RaiseDataMemberChanging("Es38");
				    _Es38 = value;
					RaiseDataMemberChanged("Es38");
				}
			}
		}


		/// <summary>
		/// Es39 is at Display Order 42, the last of the names starting with "Es3".
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES39 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es39", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es39", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES39 ?? 0]")]		
		public int? Es39 
		{ 
			get
			{

				return _Es39;
				
			}
			set
			{
				// Uses the same equality guard; an unchanged Es39 skips validation.
				if (_Es39 != value) 
				{
				   	this.ValidateProperty("Es39", value);
					RaiseDataMemberChanging("Es39");
				    _Es39 = value;
					RaiseDataMemberChanged("Es39");
				}
			}
		}


		/// <summary>
		/// Es4 follows Es39 at Display Order 43.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES4 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es4", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es4", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES4 ?? 0]")]		
		public int? Es4 
		{ 
			get
			{

				return _Es4;
				
			}
			set
			{
				// Example: with the field null, assigning 1 is a change; assigning 1 again is not.
				if (_Es4 != value) 
				{
				   	this.ValidateProperty("Es4", value);
					RaiseDataMemberChanging("Es4");
				    _Es4 = value;
					RaiseDataMemberChanged("Es4");
				}
			}
		}


		/// <summary>
		/// Es40 is published through ESTOQUE_PRODUTOS.ES40 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES40 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es40", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es40", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES40 ?? 0]")]		
		public int? Es40 
		{ 
			get
			{

				return _Es40;
				
			}
			set
			{
				if (_Es40 != value) 
				{
				   	// Validation happens under the name "Es40" before anything observable changes.
				   	this.ValidateProperty("Es40", value);
					RaiseDataMemberChanging("Es40");
				    _Es40 = value;
					RaiseDataMemberChanged("Es40");
				}
			}
		}


		/// <summary>
		/// Es41 is at Display Order 45.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES41 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es41", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es41", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES41 ?? 0]")]		
		public int? Es41 
		{ 
			get
			{

				return _Es41;
				
			}
			set
			{
				if (_Es41 != value) 
				{
				   	this.ValidateProperty("Es41", value);
					// The changing notification for Es41 is raised while the old value is still
					// readable.
					RaiseDataMemberChanging("Es41");
				    _Es41 = value;
					RaiseDataMemberChanged("Es41");
				}
			}
		}


		/// <summary>
		/// Es42 is published through ESTOQUE_PRODUTOS.ES42 ?? 0 and is excluded as a filter.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES42 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es42", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es42", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES42 ?? 0]")]		
		public int? Es42 
		{ 
			get
			{

				return _Es42;
				
			}
			set
			{
				if (_Es42 != value) 
				{
				   	this.ValidateProperty("Es42", value);
					RaiseDataMemberChanging("Es42");
				    // The only write to _Es42 in the class happens here.
				    _Es42 = value;
					RaiseDataMemberChanged("Es42");
				}
			}
		}


		/// <summary>
		/// Es43 is at Display Order 47.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES43 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es43", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es43", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES43 ?? 0]")]		
		public int? Es43 
		{ 
			get
			{

				return _Es43;
				
			}
			set
			{
				if (_Es43 != value) 
				{
				   	this.ValidateProperty("Es43", value);
					RaiseDataMemberChanging("Es43");
				    _Es43 = value;
					// Changed fires after the store, so listeners read the updated Es43.
					RaiseDataMemberChanged("Es43");
				}
			}
		}


		/// <summary>
		/// Es44 is published through ESTOQUE_PRODUTOS.ES44 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES44 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es44", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es44", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES44 ?? 0]")]		
		public int? Es44 
		{ 
			get
			{

				return _Es44;
				
			}
			set
			{
				// Null against 0 counts as a change here, even though the publication key maps a
				// null column to 0.
				if (_Es44 != value) 
				{
				   	this.ValidateProperty("Es44", value);
					RaiseDataMemberChanging("Es44");
				    _Es44 = value;
					RaiseDataMemberChanged("Es44");
				}
			}
		}


		/// <summary>
		/// Es45 is at Display Order 49.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES45 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es45", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es45", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES45 ?? 0]")]		
		public int? Es45 
		{ 
			get
			{

				return _Es45;
				
			}
			set
			{
				if (_Es45 != value) 
				{
				   	// Validation is skipped entirely when Es45 is assigned its current value.
				   	this.ValidateProperty("Es45", value);
					RaiseDataMemberChanging("Es45");
				    _Es45 = value;
					RaiseDataMemberChanged("Es45");
				}
			}
		}


		/// <summary>
		/// Es46 is published through ESTOQUE_PRODUTOS.ES46 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES46 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es46", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es46", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES46 ?? 0]")]		
		public int? Es46 
		{ 
			get
			{

				return _Es46;
				
			}
			set
			{
				// Uses the same lifted int? comparison as the other Es setters.
				if (_Es46 != value) 
				{
				   	this.ValidateProperty("Es46", value);
					RaiseDataMemberChanging("Es46");
				    _Es46 = value;
					RaiseDataMemberChanged("Es46");
				}
			}
		}


		/// <summary>
		/// Es47 is at Display Order 51.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES47 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es47", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es47", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES47 ?? 0]")]		
		public int? Es47 
		{ 
			get
			{

				return _Es47;
				
			}
			set
			{
				if (_Es47 != value) 
				{
				   	this.ValidateProperty("Es47", value);
					// Changing is raised for Es47 only after validation has returned.
					RaiseDataMemberChanging("Es47");
				    _Es47 = value;
					RaiseDataMemberChanged("Es47");
				}
			}
		}


		/// <summary>
		/// Es48 is the highest-numbered Es property, at Display Order 52.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES48 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es48", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es48", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES48 ?? 0]")]		
		public int? Es48 
		{ 
			get
			{

				return _Es48;
				
			}
			set
			{
				// Example: with the field at 0 on a loaded row, assigning null is a change, and
				// null is stored.
				if (_Es48 != value) 
				{
				   	this.ValidateProperty("Es48", value);
					RaiseDataMemberChanging("Es48");
				    _Es48 = value;
					RaiseDataMemberChanged("Es48");
				}
			}
		}


		/// <summary>
		/// Es5 follows Es48 at Display Order 53, continuing the string order of the names.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES5 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es5", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es5", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES5 ?? 0]")]		
		public int? Es5 
		{ 
			get
			{

				return _Es5;
				
			}
			set
			{
				if (_Es5 != value) 
				{
				   	// The candidate value goes to ValidateProperty before _Es5 is touched.
				   	this.ValidateProperty("Es5", value);
					RaiseDataMemberChanging("Es5");
				    _Es5 = value;
					RaiseDataMemberChanged("Es5");
				}
			}
		}


		/// <summary>
		/// Es6 is published through ESTOQUE_PRODUTOS.ES6 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES6 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es6", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es6", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES6 ?? 0]")]		
		public int? Es6 
		{ 
			get
			{

				return _Es6;
				
			}
			set
			{
				if (_Es6 != value) 
				{
				   	this.ValidateProperty("Es6", value);
					RaiseDataMemberChanging("Es6");
				    _Es6 = value;
					// Changed is raised last, after _Es6 holds the new value.
					RaiseDataMemberChanged("Es6");
				}
			}
		}


		/// <summary>
		/// Es7 is at Display Order 55.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES7 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es7", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es7", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES7 ?? 0]")]		
		public int? Es7 
		{ 
			get
			{

				return _Es7;
				
			}
			set
			{
				// Assigning the current value of Es7 is a no-op.
				if (_Es7 != value) 
				{
				   	this.ValidateProperty("Es7", value);
					RaiseDataMemberChanging("Es7");
				    _Es7 = value;
					RaiseDataMemberChanged("Es7");
				}
			}
		}


		/// <summary>
		/// Es8 is published through ESTOQUE_PRODUTOS.ES8 ?? 0.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES8 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es8", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es8", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES8 ?? 0]")]		
		public int? Es8 
		{ 
			get
			{

				return _Es8;
				
			}
			set
			{
				if (_Es8 != value) 
				{
				   	this.ValidateProperty("Es8", value);
					RaiseDataMemberChanging("Es8");
				    // This is the store between the two notifications for Es8.
				    _Es8 = value;
					RaiseDataMemberChanged("Es8");
				}
			}
		}


		/// <summary>
		/// Es9 closes the Es series at Display Order 57.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ES9 ?? 0", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Es9", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Es9", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES9 ?? 0]")]		
		public int? Es9 
		{ 
			get
			{

				return _Es9;
				
			}
			set
			{
				// Uses the same guard as the other Es setters: equal values, including null to
				// null, leave everything untouched.
				if (_Es9 != value) 
				{
				   	this.ValidateProperty("Es9", value);
					RaiseDataMemberChanging("Es9");
				    _Es9 = value;
					RaiseDataMemberChanged("Es9");
				}
			}
		}


		/// <summary>
		/// Mapped to the ESTOQUE column in CreateMetaDataMaps. Unlike the Es properties, its EdmKey
		/// is the bare column, and filtering on it is allowed.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ESTOQUE", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Estoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Estoque", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ESTOQUE]")]		
		public int? Estoque 
		{ 
			get
			{

				return _Estoque;
				
			}
			set
			{
				// Example: with the field at 15, assigning 12 stores 12 and notifies. Assigning
				// null after that is also a change, because null differs from 12.
				if (_Estoque != value) 
				{
				   	this.ValidateProperty("Estoque", value);
					RaiseDataMemberChanging("Estoque");
				    _Estoque = value;
					RaiseDataMemberChanged("Estoque");
				}
			}
		}


		/// <summary>
		/// Second key member: it carries KeyAttribute, is required and is flagged IsKey in
		/// CreateMetaDataMaps. DataMember IsRequired makes a payload that lacks Filial fail
		/// data-contract deserialization.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.FILIAL", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Filial", Description = "", Order = 59, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAL]")]					
		public string Filial 
		{ 
			get
			{
				// An empty field is rewritten to String.Empty, which is the same value, so only a
				// null field actually changes here, silently and without notification.
				if (_Filial.IsNullOrEmpty()) _Filial =  String.Empty;
				return _Filial;
				
			}
			set
			{
				// After any read the field is "" rather than null, so assigning "" is then a
				// no-op, while assigning null still counts as a change.
				if (_Filial != value) 
				{
				   	this.ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
				    _Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}


		/// <summary>
		/// Mapped to the LX_HASH column. It is a byte array with no Required attribute.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.LX_HASH", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "LxHash", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Hash", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.LX_HASH]")]		
		public byte[] LxHash 
		{ 
			get
			{

				return _LxHash;
				
			}
			set
			{
				// Reference comparison: assigning a new array with identical bytes counts as a
				// change and is notified, while editing the stored array in place changes its
				// contents with no notification at all.
				if (_LxHash != value) 
				{
				   	this.ValidateProperty("LxHash", value);
					RaiseDataMemberChanging("LxHash");
				    _LxHash = value;
					RaiseDataMemberChanged("LxHash");
				}
			}
		}


		/// <summary>
		/// Third key member. It is required and flagged IsKey in CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 61, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRODUTO]")]					
		public string Produto 
		{ 
			get
			{
				// After this step the getter cannot return null, so code that builds an identity
				// from the three keys can concatenate them without null checks.
				if (_Produto.IsNullOrEmpty()) _Produto =  String.Empty;
				return _Produto;
				
			}
			set
			{
				// Example: with the field "P1", assigning "P1" is silent. Assigning "P2" validates
				// "P2", raises changing, stores it and raises changed.
				if (_Produto != value) 
				{
				   	this.ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
				    _Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to ULTIMA_ENTRADA.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimaEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultima Entrada", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_ENTRADA]")]		
		public DateTime? UltimaEntrada 
		{ 
			get
			{

				return _UltimaEntrada;
				
			}
			set
			{
				// As with the other dates, only the ticks decide equality; a value differing only
				// in Kind is not stored.
				if (_UltimaEntrada != value) 
				{
				   	this.ValidateProperty("UltimaEntrada", value);
					RaiseDataMemberChanging("UltimaEntrada");
				    _UltimaEntrada = value;
					RaiseDataMemberChanged("UltimaEntrada");
				}
			}
		}


		/// <summary>
		/// Nullable date mapped to ULTIMA_SAIDA, the first non-key column after CustoMedio4 in the
		/// order that CreateMetaDataMaps uses.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimaSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultima Saida", Description = "", Order = 63, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_SAIDA]")]		
		public DateTime? UltimaSaida 
		{ 
			get
			{

				return _UltimaSaida;
				
			}
			set
			{
				// A change from null to a date, from a date to null, or between two dates with
				// different ticks notifies once.
				if (_UltimaSaida != value) 
				{
				   	this.ValidateProperty("UltimaSaida", value);
					RaiseDataMemberChanging("UltimaSaida");
				    _UltimaSaida = value;
					RaiseDataMemberChanged("UltimaSaida");
				}
			}
		}


		/// <summary>
		/// Nullable decimal mapped to ULTIMO_CUSTO1.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO1", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimoCusto1", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultimo Custo1", Description = "", Order = 64, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO1]")]		
		public decimal? UltimoCusto1 
		{ 
			get
			{

				return _UltimoCusto1;
				
			}
			set
			{
				// Example: with the field at 5.00, assigning 5 is equal under decimal equality and
				// silent. Assigning 5.01 stores the new value and notifies.
				if (_UltimoCusto1 != value) 
				{
				   	this.ValidateProperty("UltimoCusto1", value);
					RaiseDataMemberChanging("UltimoCusto1");
				    _UltimoCusto1 = value;
					RaiseDataMemberChanged("UltimoCusto1");
				}
			}
		}


		/// <summary>
		/// Nullable decimal mapped to ULTIMO_CUSTO2.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO2", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimoCusto2", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultimo Custo2", Description = "", Order = 65, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO2]")]		
		public decimal? UltimoCusto2 
		{ 
			get
			{

				return _UltimoCusto2;
				
			}
			set
			{
				// No rounding to two decimals happens here, even though the FunctionalPoint lists
				// Precision[14:2] and N2 formatting; 1.239 is stored as 1.239.
				if (_UltimoCusto2 != value) 
				{
				   	this.ValidateProperty("UltimoCusto2", value);
					RaiseDataMemberChanging("UltimoCusto2");
				    _UltimoCusto2 = value;
					RaiseDataMemberChanged("UltimoCusto2");
				}
			}
		}


		/// <summary>
		/// Nullable decimal mapped to ULTIMO_CUSTO3.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO3", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimoCusto3", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultimo Custo3", Description = "", Order = 66, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO3]")]		
		public decimal? UltimoCusto3 
		{ 
			get
			{

				return _UltimoCusto3;
				
			}
			set
			{
				if (_UltimoCusto3 != value) 
				{
				   	// Validation sees the decimal exactly as assigned, scale included.
				   	this.ValidateProperty("UltimoCusto3", value);
					RaiseDataMemberChanging("UltimoCusto3");
				    _UltimoCusto3 = value;
					RaiseDataMemberChanged("UltimoCusto3");
				}
			}
		}


		/// <summary>
		/// Nullable decimal mapped to ULTIMO_CUSTO4, the last cost column.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO4", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "UltimoCusto4", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "Ultimo Custo4", Description = "", Order = 67, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO4]")]		
		public decimal? UltimoCusto4 
		{ 
			get
			{

				return _UltimoCusto4;
				
			}
			set
			{
				// Null against 0.00 counts as a change, so clearing a zero cost still notifies.
				if (_UltimoCusto4 != value) 
				{
				   	this.ValidateProperty("UltimoCusto4", value);
					RaiseDataMemberChanging("UltimoCusto4");
				    _UltimoCusto4 = value;
					RaiseDataMemberChanged("UltimoCusto4");
				}
			}
		}


		/// <summary>
		/// The EdmKey joins the three key columns with {#} separators. For example, CorProduto
		/// "01", Filial "LOJA A" and Produto "P100" give COR_PRODUTO=01{#}FILIAL=LOJA
		/// A{#}PRODUTO=P100. The property itself only stores what it is given; nothing in this
		/// class builds that string from the key properties.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = @"""COR_PRODUTO="" + ESTOQUE_PRODUTOS.COR_PRODUTO + ""{#}FILIAL="" + ESTOQUE_PRODUTOS.FILIAL + ""{#}PRODUTO="" + ESTOQUE_PRODUTOS.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COR_PRODUTO=' + ESTOQUE_PRODUTOS.COR_PRODUTO + '{#}FILIAL=' + ESTOQUE_PRODUTOS.FILIAL + '{#}PRODUTO=' + ESTOQUE_PRODUTOS.PRODUTO]")]				
		public string FiltroRep 
		{ 
			get
			{

				// No defaulting is applied here, despite the Required attributes, so FiltroRep
				// reads as null until it is assigned.
				return _FiltroRep;
				
			}
			set
			{
				// String comparison by contents. When the field is null, assigning null is silent,
				// and assigning "" is a change.
				if (_FiltroRep != value) 
				{
				   	this.ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
				    _FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}


		/// <summary>
		/// The EdmKey is the string literal "ESTOQUE_PRODUTOS", not a column, so the publication
		/// value is the same table name for every row.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = @"""ESTOQUE_PRODUTOS""", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]		
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ESTOQUE_PRODUTOS']")]				
		public string TabelaRep 
		{ 
			get
			{

				// Returns null until assigned, because this getter applies no defaulting.
				return _TabelaRep;
				
			}
			set
			{
				// Uses the same guard and four-step sequence as the other data setters, under the
				// name TabelaRep.
				if (_TabelaRep != value) 
				{
				   	this.ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
				    _TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}        		
#endregion
			
		
		
		#region Implementação do Método

		///<summary>
		///Cria informações para implementar o mapeamento de propriedade da camada externa da aplicação.
		///</summary>
		///<returns>Lista de definições do mapeamento de propriedade.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so any maps declared there are kept, and this
            // method only adds to it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			
				
				// Looks up the map for the POS9531.ESTOQUE_PRODUTOS set by its qualified name.
				// FirstOrDefault returns null when the base list has no such entry and takes the
				// first one when several match.
				var wEstoqueProdutos4 = maps.Where(e => e.QualifiedEntitySetName == "POS9531.ESTOQUE_PRODUTOS").FirstOrDefault();
				if (wEstoqueProdutos4 == null)
                {
                    // Creates the entry on demand with CheckExistence false and the
                    // ESTOQUE_PRODUTOS EDM type, and then appends it, so the property maps below
                    // always have a target.
                    wEstoqueProdutos4 = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(ESTOQUE_PRODUTOS), QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS" };
                    maps.Add(wEstoqueProdutos4);
                }
				// Filial, Produto and CorProduto are the only maps flagged IsKey, which matches
				// the PrimaryKeys list on the class. None of the nineteen maps added here is
				// flagged IsFK.
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = @"FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				// Source is the property name on this class and Target is the column name. Both
				// are plain strings, so renaming a property requires renaming it here too.
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Estoque", Target = @"ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = @"LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = @"PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = @"COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				// Maps are appended in this fixed order, which differs from the order in which the
				// properties are declared.
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAjuste", Target = @"DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio1", Target = @"CUSTO_MEDIO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio2", Target = @"CUSTO_MEDIO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio3", Target = @"CUSTO_MEDIO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio4", Target = @"CUSTO_MEDIO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaSaida", Target = @"ULTIMA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto1", Target = @"ULTIMO_CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto2", Target = @"ULTIMO_CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto3", Target = @"ULTIMO_CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto4", Target = @"ULTIMO_CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataUltCusto", Target = @"DATA_ULT_CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaEntrada", Target = @"ULTIMA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCustoMedio", Target = @"DATA_CUSTO_MEDIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
				// This is the last map added. Empresa, the Es properties, FiltroRep and TabelaRep
				// get no entry in this list.
				wEstoqueProdutos4.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS" });
			
            // Returns the same list instance obtained from the base, now extended with the
            // ESTOQUE_PRODUTOS maps.
            return maps;
        }
		
		///<summary>
		///Aplique suas extensões de código a atividade após a alteração da propriedade informada.
		///</summary>
		///<param name="e">Informações de evento para a modificação da propriedade.</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base. Any handling added here after this call runs once the
            // base handling has finished.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Empty body, so calling it before a delete has no effect.
        /// </summary>
        public void OnBeforeDelete(){}

        /// <summary>
        /// Empty body, so calling it after an add has no effect.
        /// </summary>
        public void OnAfterAdd(){}

        /// <summary>
        /// Excluded from both serializers, and it returns null on every read, so callers must
        /// handle a null context.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion

#region Mapeamentos

		#region
		/// <summary>
		/// The state rule for CorProduto. It is excluded from XML and data-contract serialization,
		/// so it never travels with the key values.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
            get { return _CorProdutoStateRule; }
            set {
                // Compares with VisualStateRule's != operator, which is a reference comparison
                // unless that type overloads it. Assigning the same instance is silent; assigning
                // a new instance notifies.
                if (_CorProdutoStateRule != value) 
				{ 
					_CorProdutoStateRule = value; 
					// Raises RaisePropertyChanged, not the RaiseDataMemberChanging and
					// RaiseDataMemberChanged pair, and calls no validation, so swapping a rule
					// does not go through the data-member path.
					RaisePropertyChanged("CorProdutoStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for CustoMedio1. Replacing it leaves _CustoMedio1 untouched.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMedio1StateRule
		{
            get { return _CustoMedio1StateRule; }
            set {
                if (_CustoMedio1StateRule != value) 
				{ 
					// The new rule is stored before the notification, so handlers already read it.
					_CustoMedio1StateRule = value; 
					RaisePropertyChanged("CustoMedio1StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for CustoMedio2. It starts as null.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMedio2StateRule
		{
            get { return _CustoMedio2StateRule; }
            set {
                // Assigning null clears the rule and notifies, provided a rule was set before.
                if (_CustoMedio2StateRule != value) 
				{ 
					_CustoMedio2StateRule = value; 
					RaisePropertyChanged("CustoMedio2StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for CustoMedio3. The order of the two ignore attributes varies across
		/// these members and has no effect.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CustoMedio3StateRule
		{
            get { return _CustoMedio3StateRule; }
            set {
                if (_CustoMedio3StateRule != value) 
				{ 
					_CustoMedio3StateRule = value; 
					// The name passed here must match the property, because listeners filter
					// PropertyChanged by this string.
					RaisePropertyChanged("CustoMedio3StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for CustoMedio4.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMedio4StateRule
		{
            get { return _CustoMedio4StateRule; }
            set {
                // Re-assigning the same rule object ends at this comparison without any event.
                if (_CustoMedio4StateRule != value) 
				{ 
					_CustoMedio4StateRule = value; 
					RaisePropertyChanged("CustoMedio4StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for DataAjuste. It is kept out of both serializers.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataAjusteStateRule
		{
            get { return _DataAjusteStateRule; }
            set {
                if (_DataAjusteStateRule != value) 
				{ 
					_DataAjusteStateRule = value; 
					// This is the only notification raised for DataAjusteStateRule; no changing
					// event precedes it.
					RaisePropertyChanged("DataAjusteStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for DataCustoMedio.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataCustoMedioStateRule
		{
            get { return _DataCustoMedioStateRule; }
            set {
                if (_DataCustoMedioStateRule != value) 
				{ 
					// Written only here; nothing else in the class sets _DataCustoMedioStateRule.
					_DataCustoMedioStateRule = value; 
					RaisePropertyChanged("DataCustoMedioStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for DataParaTransferencia.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
            get { return _DataParaTransferenciaStateRule; }
            set {
                if (_DataParaTransferenciaStateRule != value) 
				{ 
					_DataParaTransferenciaStateRule = value; 
					// Fires after the store, as in every state-rule setter.
					RaisePropertyChanged("DataParaTransferenciaStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for DataUltCusto.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataUltCustoStateRule
		{
            get { return _DataUltCustoStateRule; }
            set {
                // Same reference-level guard as the other state rules.
                if (_DataUltCustoStateRule != value) 
				{ 
					_DataUltCustoStateRule = value; 
					RaisePropertyChanged("DataUltCustoStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Empresa, whose data property has no map entry in CreateMetaDataMaps.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EmpresaStateRule
		{
            get { return _EmpresaStateRule; }
            set {
                if (_EmpresaStateRule != value) 
				{ 
					_EmpresaStateRule = value; 
					// Notifies under "EmpresaStateRule", which is separate from the notification
					// of the Empresa value itself.
					RaisePropertyChanged("EmpresaStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es1, the first of the forty-eight Es rule properties.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es1StateRule
		{
            get { return _Es1StateRule; }
            set {
                // Example: with no rule set (null), assigning rule A notifies, assigning A again
                // is silent, and assigning null notifies again.
                if (_Es1StateRule != value) 
				{ 
					_Es1StateRule = value; 
					RaisePropertyChanged("Es1StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es10.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es10StateRule
		{
            get { return _Es10StateRule; }
            set {
                if (_Es10StateRule != value) 
				{ 
					_Es10StateRule = value; 
					// Only PropertyChanged is raised; Es10 itself is neither validated nor
					// notified.
					RaisePropertyChanged("Es10StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es11.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es11StateRule
		{
            get { return _Es11StateRule; }
            set {
                // The guard keeps redundant assignments of the same rule from raising events.
                if (_Es11StateRule != value) 
				{ 
					_Es11StateRule = value; 
					RaisePropertyChanged("Es11StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es12.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es12StateRule
		{
            get { return _Es12StateRule; }
            set {
                if (_Es12StateRule != value) 
				{ 
					// The stored rule replaces the previous one; the previous rule object is not
					// otherwise touched.
					_Es12StateRule = value; 
					RaisePropertyChanged("Es12StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es13.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es13StateRule
		{
            get { return _Es13StateRule; }
            set {
                if (_Es13StateRule != value) 
				{ 
					_Es13StateRule = value; 
					// Notification name "Es13StateRule".
					RaisePropertyChanged("Es13StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es14.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es14StateRule
		{
            get { return _Es14StateRule; }
            set {
                // Null on both sides is equal, so clearing an already cleared rule is silent.
                if (_Es14StateRule != value) 
				{ 
					_Es14StateRule = value; 
					RaisePropertyChanged("Es14StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es15.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es15StateRule
		{
            get { return _Es15StateRule; }
            set {
                if (_Es15StateRule != value) 
				{ 
					_Es15StateRule = value; 
					// Listeners see the new rule when this fires.
					RaisePropertyChanged("Es15StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es16.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es16StateRule
		{
            get { return _Es16StateRule; }
            set {
                // Same guard as the other rules.
                if (_Es16StateRule != value) 
				{ 
					_Es16StateRule = value; 
					RaisePropertyChanged("Es16StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es17.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es17StateRule
		{
            get { return _Es17StateRule; }
            set {
                if (_Es17StateRule != value) 
				{ 
					_Es17StateRule = value; 
					// Raised through RaisePropertyChanged, without validation.
					RaisePropertyChanged("Es17StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es18.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es18StateRule
		{
            get { return _Es18StateRule; }
            set {
                // Same instance, no event; different instance, one event.
                if (_Es18StateRule != value) 
				{ 
					_Es18StateRule = value; 
					RaisePropertyChanged("Es18StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es19.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es19StateRule
		{
            get { return _Es19StateRule; }
            set {
                if (_Es19StateRule != value) 
				{ 
					// This field is written only in this setter.
					_Es19StateRule = value; 
					RaisePropertyChanged("Es19StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es2.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es2StateRule
		{
            get { return _Es2StateRule; }
            set {
                if (_Es2StateRule != value) 
				{ 
					_Es2StateRule = value; 
					// Notification name "Es2StateRule".
					RaisePropertyChanged("Es2StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es20.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es20StateRule
		{
            get { return _Es20StateRule; }
            set {
                // The guard compares the rule objects, not the Es20 value.
                if (_Es20StateRule != value) 
				{ 
					_Es20StateRule = value; 
					RaisePropertyChanged("Es20StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es21.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es21StateRule
		{
            get { return _Es21StateRule; }
            set {
                if (_Es21StateRule != value) 
				{ 
					_Es21StateRule = value; 
					// One PropertyChanged per real replacement.
					RaisePropertyChanged("Es21StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es22. It is not serialized.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es22StateRule
		{
            get { return _Es22StateRule; }
            set {
                // Null to null is silent.
                if (_Es22StateRule != value) 
				{ 
					_Es22StateRule = value; 
					RaisePropertyChanged("Es22StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es23.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es23StateRule
		{
            get { return _Es23StateRule; }
            set {
                if (_Es23StateRule != value) 
				{ 
					_Es23StateRule = value; 
					// Handlers already see the new rule.
					RaisePropertyChanged("Es23StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es24.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es24StateRule
		{
            get { return _Es24StateRule; }
            set {
                // The same guard as the other rules applies.
                if (_Es24StateRule != value) 
				{ 
					_Es24StateRule = value; 
					RaisePropertyChanged("Es24StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es25.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es25StateRule
		{
            get { return _Es25StateRule; }
            set {
                if (_Es25StateRule != value) 
				{ 
					_Es25StateRule = value; 
					// Notification name "Es25StateRule".
					RaisePropertyChanged("Es25StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es26.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es26StateRule
		{
            get { return _Es26StateRule; }
            set {
                // Assigning the same instance does nothing.
                if (_Es26StateRule != value) 
				{ 
					_Es26StateRule = value; 
					RaisePropertyChanged("Es26StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es27.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es27StateRule
		{
            get { return _Es27StateRule; }
            set {
                if (_Es27StateRule != value) 
				{ 
					_Es27StateRule = value; 
					// Raises no data-member notification.
					RaisePropertyChanged("Es27StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es28.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es28StateRule
		{
            get { return _Es28StateRule; }
            set {
                // The same guard applies.
                if (_Es28StateRule != value) 
				{ 
					_Es28StateRule = value; 
					RaisePropertyChanged("Es28StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es29.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es29StateRule
		{
            get { return _Es29StateRule; }
            set {
                if (_Es29StateRule != value) 
				{ 
					_Es29StateRule = value; 
					// Notification name "Es29StateRule".
					RaisePropertyChanged("Es29StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es3.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es3StateRule
		{
            get { return _Es3StateRule; }
            set {
                // Example: replacing rule A with rule B notifies once.
                if (_Es3StateRule != value) 
				{ 
					_Es3StateRule = value; 
					RaisePropertyChanged("Es3StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es30.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es30StateRule
		{
            get { return _Es30StateRule; }
            set {
                if (_Es30StateRule != value) 
				{ 
					_Es30StateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("Es30StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es31.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es31StateRule
		{
            get { return _Es31StateRule; }
            set {
                // The same guard applies.
                if (_Es31StateRule != value) 
				{ 
					_Es31StateRule = value; 
					RaisePropertyChanged("Es31StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es32.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es32StateRule
		{
            get { return _Es32StateRule; }
            set {
                if (_Es32StateRule != value) 
				{ 
					_Es32StateRule = value; 
					// Notification name "Es32StateRule".
					RaisePropertyChanged("Es32StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es33.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es33StateRule
		{
            get { return _Es33StateRule; }
            set {
                // Assigning the same rule is silent.
                if (_Es33StateRule != value) 
				{ 
					_Es33StateRule = value; 
					RaisePropertyChanged("Es33StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es34.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es34StateRule
		{
            get { return _Es34StateRule; }
            set {
                if (_Es34StateRule != value) 
				{ 
					_Es34StateRule = value; 
					// Raised without validation.
					RaisePropertyChanged("Es34StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es35.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es35StateRule
		{
            get { return _Es35StateRule; }
            set {
                // The same guard applies.
                if (_Es35StateRule != value) 
				{ 
					_Es35StateRule = value; 
					RaisePropertyChanged("Es35StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es36.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es36StateRule
		{
            get { return _Es36StateRule; }
            set {
                if (_Es36StateRule != value) 
				{ 
					_Es36StateRule = value; 
					// Notification name "Es36StateRule".
					RaisePropertyChanged("Es36StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es37.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es37StateRule
		{
            get { return _Es37StateRule; }
            set {
                // Null against a set rule counts as a change.
                if (_Es37StateRule != value) 
				{ 
					_Es37StateRule = value; 
					RaisePropertyChanged("Es37StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es38.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es38StateRule
		{
            get { return _Es38StateRule; }
            set {
                if (_Es38StateRule != value) 
				{ 
					_Es38StateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("Es38StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es39.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es39StateRule
		{
            get { return _Es39StateRule; }
            set {
                // The same guard applies.
                if (_Es39StateRule != value) 
				{ 
					_Es39StateRule = value; 
					RaisePropertyChanged("Es39StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es4.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es4StateRule
		{
            get { return _Es4StateRule; }
            set {
                if (_Es4StateRule != value) 
				{ 
					_Es4StateRule = value; 
					// Notification name "Es4StateRule".
					RaisePropertyChanged("Es4StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es40.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es40StateRule
		{
            get { return _Es40StateRule; }
            set {
                // Assigning the same rule is silent.
                if (_Es40StateRule != value) 
				{ 
					_Es40StateRule = value; 
					RaisePropertyChanged("Es40StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es41.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es41StateRule
		{
            get { return _Es41StateRule; }
            set {
                if (_Es41StateRule != value) 
				{ 
					_Es41StateRule = value; 
					// Raised without validation.
					RaisePropertyChanged("Es41StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es42.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es42StateRule
		{
            get { return _Es42StateRule; }
            set {
                // The same guard applies.
                if (_Es42StateRule != value) 
				{ 
					_Es42StateRule = value; 
					RaisePropertyChanged("Es42StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es43.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es43StateRule
		{
            get { return _Es43StateRule; }
            set {
                if (_Es43StateRule != value) 
				{ 
					_Es43StateRule = value; 
					// Notification name "Es43StateRule".
					RaisePropertyChanged("Es43StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es44.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es44StateRule
		{
            get { return _Es44StateRule; }
            set {
                // Replacing the rule with another instance notifies once.
                if (_Es44StateRule != value) 
				{ 
					_Es44StateRule = value; 
					RaisePropertyChanged("Es44StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es45.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es45StateRule
		{
            get { return _Es45StateRule; }
            set {
                if (_Es45StateRule != value) 
				{ 
					_Es45StateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("Es45StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es46.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es46StateRule
		{
            get { return _Es46StateRule; }
            set {
                // The same guard applies.
                if (_Es46StateRule != value) 
				{ 
					_Es46StateRule = value; 
					RaisePropertyChanged("Es46StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es47.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es47StateRule
		{
            get { return _Es47StateRule; }
            set {
                if (_Es47StateRule != value) 
				{ 
					_Es47StateRule = value; 
					// Notification name "Es47StateRule".
					RaisePropertyChanged("Es47StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es48, the highest-numbered Es rule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es48StateRule
		{
            get { return _Es48StateRule; }
            set {
                // Assigning the same rule is silent.
                if (_Es48StateRule != value) 
				{ 
					_Es48StateRule = value; 
					RaisePropertyChanged("Es48StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es5.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es5StateRule
		{
            get { return _Es5StateRule; }
            set {
                if (_Es5StateRule != value) 
				{ 
					_Es5StateRule = value; 
					// Raised without validation.
					RaisePropertyChanged("Es5StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es6.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es6StateRule
		{
            get { return _Es6StateRule; }
            set {
                // The same guard applies.
                if (_Es6StateRule != value) 
				{ 
					_Es6StateRule = value; 
					RaisePropertyChanged("Es6StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es7.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es7StateRule
		{
            get { return _Es7StateRule; }
            set {
                if (_Es7StateRule != value) 
				{ 
					_Es7StateRule = value; 
					// Notification name "Es7StateRule".
					RaisePropertyChanged("Es7StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es8.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Es8StateRule
		{
            get { return _Es8StateRule; }
            set {
                // Null against a set rule counts as a change.
                if (_Es8StateRule != value) 
				{ 
					_Es8StateRule = value; 
					RaisePropertyChanged("Es8StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Es9, the last Es rule in declaration order.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Es9StateRule
		{
            get { return _Es9StateRule; }
            set {
                if (_Es9StateRule != value) 
				{ 
					_Es9StateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("Es9StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for Estoque.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EstoqueStateRule
		{
            get { return _EstoqueStateRule; }
            set {
                // Comparing rule objects leaves the Estoque value out of the check.
                if (_EstoqueStateRule != value) 
				{ 
					_EstoqueStateRule = value; 
					RaisePropertyChanged("EstoqueStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for the key property Filial. It is not serialized.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
            get { return _FilialStateRule; }
            set {
                if (_FilialStateRule != value) 
				{ 
					_FilialStateRule = value; 
					// Notification name "FilialStateRule"; Filial itself is not notified.
					RaisePropertyChanged("FilialStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for LxHash. Like LxHash itself, it is guarded by a comparison on the
		/// object.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LxHashStateRule
		{
            get { return _LxHashStateRule; }
            set {
                if (_LxHashStateRule != value) 
				{ 
					_LxHashStateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("LxHashStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for the key property Produto.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
            get { return _ProdutoStateRule; }
            set {
                // The same guard applies.
                if (_ProdutoStateRule != value) 
				{ 
					_ProdutoStateRule = value; 
					RaisePropertyChanged("ProdutoStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimaEntrada.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimaEntradaStateRule
		{
            get { return _UltimaEntradaStateRule; }
            set {
                if (_UltimaEntradaStateRule != value) 
				{ 
					_UltimaEntradaStateRule = value; 
					// Notification name "UltimaEntradaStateRule".
					RaisePropertyChanged("UltimaEntradaStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimaSaida.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimaSaidaStateRule
		{
            get { return _UltimaSaidaStateRule; }
            set {
                // Assigning the same rule is silent.
                if (_UltimaSaidaStateRule != value) 
				{ 
					_UltimaSaidaStateRule = value; 
					RaisePropertyChanged("UltimaSaidaStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimoCusto1.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimoCusto1StateRule
		{
            get { return _UltimoCusto1StateRule; }
            set {
                if (_UltimoCusto1StateRule != value) 
				{ 
					_UltimoCusto1StateRule = value; 
					// Raised without validation.
					RaisePropertyChanged("UltimoCusto1StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimoCusto2.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimoCusto2StateRule
		{
            get { return _UltimoCusto2StateRule; }
            set {
                // The same guard applies.
                if (_UltimoCusto2StateRule != value) 
				{ 
					_UltimoCusto2StateRule = value; 
					RaisePropertyChanged("UltimoCusto2StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimoCusto3.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimoCusto3StateRule
		{
            get { return _UltimoCusto3StateRule; }
            set {
                if (_UltimoCusto3StateRule != value) 
				{ 
					_UltimoCusto3StateRule = value; 
					// Notification name "UltimoCusto3StateRule".
					RaisePropertyChanged("UltimoCusto3StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for UltimoCusto4.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UltimoCusto4StateRule
		{
            get { return _UltimoCusto4StateRule; }
            set {
                // Replacing the rule with another instance notifies once.
                if (_UltimoCusto4StateRule != value) 
				{ 
					_UltimoCusto4StateRule = value; 
					RaisePropertyChanged("UltimoCusto4StateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for FiltroRep.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
		{
            get { return _FiltroRepStateRule; }
            set {
                if (_FiltroRepStateRule != value) 
				{ 
					_FiltroRepStateRule = value; 
					// Raised after the store.
					RaisePropertyChanged("FiltroRepStateRule"); 
				}
			}          
		}

		/// <summary>
		/// The state rule for TabelaRep, the last data property, which closes the set of one rule
		/// per data property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{
            get { return _TabelaRepStateRule; }
            set {
                // The same reference-level guard applies as in every other state-rule setter.
                if (_TabelaRepStateRule != value) 
				{ 
					_TabelaRepStateRule = value; 
					// Notification name "TabelaRepStateRule", the last state-rule notification in
					// the class.
					RaisePropertyChanged("TabelaRepStateRule"); 
				}
			}          
		}

		#endregion

#endregion
    }

}
