/*
 * Defines the entity for one row of the PRODUTOS_PRECO_FILIAL_LOG table. A row is keyed by price
 * table code, product colour, branch, product and activation date, and holds four gross prices,
 * four net prices, promotion start and end dates, a promotion discount, entry and transfer dates
 * and a one-character processed flag. Each scalar setter ignores an equal value; otherwise it
 * calls ValidateProperty, raises a changing notification, stores the value and raises a changed
 * notification, in that order for every column. CreateMetaDataMaps maps each property name to its
 * table column inside a metadata entry for the table. A navigation property holds the parent
 * ProdutosPrecoFilial row, and one VisualStateRule property per column carries extra state that is
 * excluded from serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Linq;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{	
	#region ProdutosPrecoFilialLog
	
	/// <summary>
	/// The view attribute lists five key columns, and these match the five properties marked [Key]
	/// and the five map entries with IsKey true in CreateMetaDataMaps, so a key change must be made
	/// in all three places. The SubQueryInfo text correlates this table with its parent alias on
	/// only four columns and leaves DATA_ATIVACAO out. One parent row can therefore match several
	/// log rows that differ only by activation date.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "ProdutosPrecoFilialLog")]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO,PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_FILIAL_LOG.FILIAL,PRODUTOS_PRECO_FILIAL_LOG.PRODUTO", EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_FILIAL_LOG as #Alias#  where #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_FILIAL_LOG];EdmParentEntityName[PRODUTOS_PRECO_FILIAL];IsIQueryable[true]")]
	public class ProdutosPrecoFilialLog : Entity
	{
		
		#region Private Instance Fields
		/// <summary>
		/// Backing field for a key column, as are _CorProduto, _Filial and _Produto. It stays null
		/// until it is assigned or until the property getter first runs, because the getter writes
		/// an empty string back into it.
		/// </summary>
		private string _CodigoTabPreco;
		private string _CorProduto;
		/// <summary>
		/// DateTime is a value type, so this key part holds DateTime.MinValue on a new entity until
		/// a value is assigned. It can never be null the way the string key parts can.
		/// </summary>
		private DateTime _DataAtivacao;
		/// <summary>
		/// Required entry date, also non-nullable, so it reads as DateTime.MinValue until set.
		/// </summary>
		private DateTime _DataDigitacao;
		/// <summary>
		/// Nullable dates: null means the column has no value, and the setters treat a change
		/// between null and any date as a real change.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		private string _Filial;
		private DateTime? _FimPromocao;
		private DateTime? _InicioPromocao;
		/// <summary>
		/// Nullable decimals for the four gross prices, the four net prices and the discount. Null
		/// is kept distinct from zero by the setters, so clearing a price to null or filling it
		/// with 0 both raise notifications.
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
		/// The processed flag is required like the key strings, but its getter returns the field as
		/// is, so it can come back null on an entity where it was never set.
		/// </summary>
		private string _Processado;
		private string _Produto;
		private decimal? _PromocaoDesconto;
		/// <summary>
		/// Parent row reference. Its setter raises only a property-changed notification and skips
		/// the validation and data-member events that the scalar columns use.
		/// </summary>
		private ProdutosPrecoFilial _ProdutosPrecoFilial;

		/// <summary>
		/// One rule per scalar column, nineteen in all, matching the nineteen data fields above.
		/// Each starts null and is changed only through its StateRule property.
		/// </summary>
		private VisualStateRule _CodigoTabPrecoStateRule;
		private VisualStateRule _CorProdutoStateRule;
		private VisualStateRule _DataAtivacaoStateRule;
		private VisualStateRule _DataDigitacaoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _FilialStateRule;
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
		#endregion Private Instance Fields		
		
		#region Public Instance Properties
		#region CodigoTabPreco
		/// <summary>
		/// First key column, with a declared limit of 2 characters. The setter hands every changed
		/// value to ValidateProperty before storing it, and the getter never returns null.
		/// </summary>
		[DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO]")]
		[DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.CODIGO_TAB_PRECO")]
		[Key]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CodigoTabPreco
		{
			// Reading the property has a side effect. When the field is null or empty it is
			// overwritten with string.Empty, so code that reads the field directly after a get
			// sees "" instead of null.
			get 
			{ 
				if(_CodigoTabPreco.IsNullOrEmpty())
				{
						_CodigoTabPreco = string.Empty;
				}
				return _CodigoTabPreco; 
			}
    		// The inequality is an ordinal string comparison, so "" and null count as different.
    		// On a fresh entity, assigning "" runs validation and both notifications. If the
    		// getter ran first, the field already holds "" and the same assignment does nothing.
    		set 
			{
				if(_CodigoTabPreco != value)
	            {
		            // Validation is called with the incoming value while the field still holds the
		            // old one. The changing notification is also raised before the store and the
		            // changed notification after it, so listeners see the old and then the new
		            // value in that order.
		            ValidateProperty("CodigoTabPreco", value);
		            RaiseDataMemberChanging("CodigoTabPreco");
		            _CodigoTabPreco = value;
		            RaiseDataMemberChanged("CodigoTabPreco");
	            }
			} // set
		}
		#endregion CodigoTabPreco		
		
		#region CorProduto
		/// <summary>
		/// Second key column, with a declared limit of 10 characters. It is one of the four columns
		/// that link this row to its parent price row.
		/// </summary>
		[DisplayAttribute(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO]")]
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.COR_PRODUTO")]
		[Key]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string CorProduto
		{
			// Same null-to-empty write-back as the other string key getters, so after any read the
			// field is never null.
			get 
			{ 
				if(_CorProduto.IsNullOrEmpty())
				{
						_CorProduto = string.Empty;
				}
				return _CorProduto; 
			}
    		set 
			{
				// An equal string skips ValidateProperty and both notifications, so reassigning
				// the current colour code has no observable effect.
				if(_CorProduto != value)
	            {
		            ValidateProperty("CorProduto", value);
		            RaiseDataMemberChanging("CorProduto");
		            _CorProduto = value;
		            RaiseDataMemberChanged("CorProduto");
	            }
			} // set
		}
		#endregion CorProduto		
		
		#region DataAtivacao
		/// <summary>
		/// Fifth key column and the only key part that is not in the parent association. Together
		/// with the other four key columns, it lets the table keep several log rows for the same
		/// parent price row.
		/// </summary>
		[DisplayAttribute(Name = "Data Ativacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO]")]
		[DataMember(IsRequired = true, Name = "DataAtivacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_ATIVACAO")]
		[Key]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public DateTime DataAtivacao
		{
			// The raw field is returned without any substitution, unlike the string key getters.
			// An unset value reads as DateTime.MinValue.
			get 
			{ 
				return this._DataAtivacao;
			}
    		set 
			{
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different Kind counts as equal, so no validation or notification runs and the
				// stored Kind stays the old one.
				if(_DataAtivacao != value)
	            {
		            ValidateProperty("DataAtivacao", value);
		            RaiseDataMemberChanging("DataAtivacao");
		            _DataAtivacao = value;
		            RaiseDataMemberChanged("DataAtivacao");
	            }
			} // set
		}
		#endregion DataAtivacao		
		
		#region DataDigitacao
		/// <summary>
		/// Required but not a key. It is not listed in the view's primary keys and its map entry
		/// has IsKey false.
		/// </summary>
		[DisplayAttribute(Name = "Data Digitacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_DIGITACAO]")]
		[DataMember(IsRequired = true, Name = "DataDigitacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_DIGITACAO")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public DateTime DataDigitacao
		{
			// Returns the stored date directly. DateTime.MinValue here means the value was never
			// assigned.
			get 
			{ 
				return this._DataDigitacao;
			}
    		set 
			{
				// Same tick-based equality as DataAtivacao, so only a different instant triggers
				// validation and the two notifications.
				if(_DataDigitacao != value)
	            {
		            ValidateProperty("DataDigitacao", value);
		            RaiseDataMemberChanging("DataDigitacao");
		            _DataDigitacao = value;
		            RaiseDataMemberChanged("DataDigitacao");
	            }
			} // set
		}
		#endregion DataDigitacao		
		
		#region DataParaTransferencia
		/// <summary>
		/// Optional date column. Its metadata says IsNull[true], and there is no required
		/// attribute, unlike the two dates above.
		/// </summary>
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public DateTime? DataParaTransferencia
		{
			get 
			{ 
				return this._DataParaTransferencia;
			}
    		set 
			{
				// The first clause catches a switch between null and a date. The second compares
				// two present values. Trace: null to null gives false || false, so nothing
				// happens. Null to a date has differing HasValue, so it is a change. A date to a
				// date with the same ticks gives false || (true && false), so nothing happens. A
				// date to null has differing HasValue, so it is a change.
				if(_DataParaTransferencia.HasValue != value.HasValue || (_DataParaTransferencia.HasValue && _DataParaTransferencia != value))
	            {
		            ValidateProperty("DataParaTransferencia", value);
		            RaiseDataMemberChanging("DataParaTransferencia");
		            _DataParaTransferencia = value;
		            RaiseDataMemberChanged("DataParaTransferencia");
	            }
			} // set
		}
		#endregion DataParaTransferencia		
		
		#region Filial
		/// <summary>
		/// Third key column, with a declared limit of 25 characters, the widest of the string keys.
		/// </summary>
		[DisplayAttribute(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.FILIAL]")]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.FILIAL")]
		[Key]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string Filial
		{
			// Null or empty is normalised to string.Empty and written back, so the branch code
			// used for the parent association is "" rather than null once read.
			get 
			{ 
				if(_Filial.IsNullOrEmpty())
				{
						_Filial = string.Empty;
				}
				return _Filial; 
			}
    		set 
			{
				// Ordinal inequality. Branch codes that differ only in case are treated as
				// different, and each such change runs validation and both notifications.
				if(_Filial != value)
	            {
		            ValidateProperty("Filial", value);
		            RaiseDataMemberChanging("Filial");
		            _Filial = value;
		            RaiseDataMemberChanged("Filial");
	            }
			} // set
		}
		#endregion Filial		
		
		#region FimPromocao
		/// <summary>
		/// Optional promotion end date. Its setter uses the same null-aware check as
		/// DataParaTransferencia.
		/// </summary>
		[DisplayAttribute(Name = "Fim Promocao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.FIM_PROMOCAO]")]
		[DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.FIM_PROMOCAO")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public DateTime? FimPromocao
		{
			get 
			{ 
				return this._FimPromocao;
			}
    		set 
			{
				// A change between null and a date, or between two different dates, goes through
				// validation and notifications. Null to null and equal dates are skipped.
				if(_FimPromocao.HasValue != value.HasValue || (_FimPromocao.HasValue && _FimPromocao != value))
	            {
		            ValidateProperty("FimPromocao", value);
		            RaiseDataMemberChanging("FimPromocao");
		            _FimPromocao = value;
		            RaiseDataMemberChanged("FimPromocao");
	            }
			} // set
		}
		#endregion FimPromocao		
		
		#region InicioPromocao
		/// <summary>
		/// Optional promotion start date. Nothing in this class relates it to FimPromocao, so each
		/// date is set and validated on its own, and no ordering between them is checked here.
		/// </summary>
		[DisplayAttribute(Name = "Inicio Promocao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.INICIO_PROMOCAO]")]
		[DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.INICIO_PROMOCAO")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public DateTime? InicioPromocao
		{
			get 
			{ 
				return this._InicioPromocao;
			}
    		set 
			{
				// Same null-aware change test as the other nullable dates.
				if(_InicioPromocao.HasValue != value.HasValue || (_InicioPromocao.HasValue && _InicioPromocao != value))
	            {
		            ValidateProperty("InicioPromocao", value);
		            RaiseDataMemberChanging("InicioPromocao");
		            _InicioPromocao = value;
		            RaiseDataMemberChanged("InicioPromocao");
	            }
			} // set
		}
		#endregion InicioPromocao		
		
		#region PrecoLiquido1
		/// <summary>
		/// First net price. The declared precision is 14 digits with 2 decimals, and it is
		/// displayed with N2 formatting, so 12.5 shows as 12.50.
		/// </summary>
		[DisplayAttribute(Name = "Preco Liquido1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO1]")]
		[DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO1")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? PrecoLiquido1
		{
			get 
			{ 
				return this._PrecoLiquido1;
			}
    		set 
			{
				// GetValueOrDefault turns null into 0, so a second HasValue test is needed to tell
				// null from zero. Null to 0 gives 0 != 0 false, but HasValue differs, so it is a
				// change. 1.50m to 1.5m compares equal as decimals, so the setter is skipped and
				// the stored value keeps scale 1.50.
				if(_PrecoLiquido1.GetValueOrDefault() != value.GetValueOrDefault() || _PrecoLiquido1.HasValue != value.HasValue)
	            {
		            ValidateProperty("PrecoLiquido1", value);
		            RaiseDataMemberChanging("PrecoLiquido1");
		            _PrecoLiquido1 = value;
		            RaiseDataMemberChanged("PrecoLiquido1");
	            }
			} // set
		}
		#endregion PrecoLiquido1		
		
		#region PrecoLiquido2
		/// <summary>
		/// Second net price, with the same precision, format and change test as PrecoLiquido1.
		/// </summary>
		[DisplayAttribute(Name = "Preco Liquido2", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO2]")]
		[DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO2")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? PrecoLiquido2
		{
			get 
			{ 
				return this._PrecoLiquido2;
			}
    		set 
			{
				// Null versus zero is detected through HasValue, exactly as for the first net
				// price.
				if(_PrecoLiquido2.GetValueOrDefault() != value.GetValueOrDefault() || _PrecoLiquido2.HasValue != value.HasValue)
	            {
		            ValidateProperty("PrecoLiquido2", value);
		            RaiseDataMemberChanging("PrecoLiquido2");
		            _PrecoLiquido2 = value;
		            RaiseDataMemberChanged("PrecoLiquido2");
	            }
			} // set
		}
		#endregion PrecoLiquido2		
		
		#region PrecoLiquido3
		/// <summary>
		/// Third net price, declared the same way as the other net prices.
		/// </summary>
		[DisplayAttribute(Name = "Preco Liquido3", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO3]")]
		[DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO3")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? PrecoLiquido3
		{
			get 
			{ 
				return this._PrecoLiquido3;
			}
    		set 
			{
				// Same decimal change test. Values that are numerically equal but differ only in
				// trailing zeros do not replace the stored value.
				if(_PrecoLiquido3.GetValueOrDefault() != value.GetValueOrDefault() || _PrecoLiquido3.HasValue != value.HasValue)
	            {
		            ValidateProperty("PrecoLiquido3", value);
		            RaiseDataMemberChanging("PrecoLiquido3");
		            _PrecoLiquido3 = value;
		            RaiseDataMemberChanged("PrecoLiquido3");
	            }
			} // set
		}
		#endregion PrecoLiquido3		
		
		#region PrecoLiquido4
		/// <summary>
		/// Fourth net price, the last of the four net price columns.
		/// </summary>
		[DisplayAttribute(Name = "Preco Liquido4", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO4]")]
		[DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO_LIQUIDO4")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? PrecoLiquido4
		{
			get 
			{ 
				return this._PrecoLiquido4;
			}
    		set 
			{
				// Same two-part test: either the numeric values differ or exactly one side is
				// null.
				if(_PrecoLiquido4.GetValueOrDefault() != value.GetValueOrDefault() || _PrecoLiquido4.HasValue != value.HasValue)
	            {
		            ValidateProperty("PrecoLiquido4", value);
		            RaiseDataMemberChanging("PrecoLiquido4");
		            _PrecoLiquido4 = value;
		            RaiseDataMemberChanged("PrecoLiquido4");
	            }
			} // set
		}
		#endregion PrecoLiquido4		
		
		#region Preco1
		/// <summary>
		/// First gross price. Its display order puts it after the four net prices even though it
		/// comes first among the fields.
		/// </summary>
		[DisplayAttribute(Name = "Preco1", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO1]")]
		[DataMember(Name = "Preco1", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO1")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? Preco1
		{
			get 
			{ 
				return this._Preco1;
			}
    		set 
			{
				// Same null-aware decimal comparison. Setting 0 on an empty price raises
				// notifications, while setting 0 on an existing 0.00 does not.
				if(_Preco1.GetValueOrDefault() != value.GetValueOrDefault() || _Preco1.HasValue != value.HasValue)
	            {
		            ValidateProperty("Preco1", value);
		            RaiseDataMemberChanging("Preco1");
		            _Preco1 = value;
		            RaiseDataMemberChanged("Preco1");
	            }
			} // set
		}
		#endregion Preco1		
		
		#region Preco2
		/// <summary>
		/// Second gross price, declared with precision 14, scale 2 and N2 formatting.
		/// </summary>
		[DisplayAttribute(Name = "Preco2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO2]")]
		[DataMember(Name = "Preco2", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO2")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? Preco2
		{
			get 
			{ 
				return this._Preco2;
			}
    		set 
			{
				// Same decimal change test as the other prices.
				if(_Preco2.GetValueOrDefault() != value.GetValueOrDefault() || _Preco2.HasValue != value.HasValue)
	            {
		            ValidateProperty("Preco2", value);
		            RaiseDataMemberChanging("Preco2");
		            _Preco2 = value;
		            RaiseDataMemberChanged("Preco2");
	            }
			} // set
		}
		#endregion Preco2		
		
		#region Preco3
		/// <summary>
		/// Third gross price, declared the same way.
		/// </summary>
		[DisplayAttribute(Name = "Preco3", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO3]")]
		[DataMember(Name = "Preco3", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO3")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? Preco3
		{
			get 
			{ 
				return this._Preco3;
			}
    		set 
			{
				// Same decimal change test. Only a numeric difference or a change between null and
				// a value passes through.
				if(_Preco3.GetValueOrDefault() != value.GetValueOrDefault() || _Preco3.HasValue != value.HasValue)
	            {
		            ValidateProperty("Preco3", value);
		            RaiseDataMemberChanging("Preco3");
		            _Preco3 = value;
		            RaiseDataMemberChanged("Preco3");
	            }
			} // set
		}
		#endregion Preco3		
		
		#region Preco4
		/// <summary>
		/// Fourth gross price, the last of the gross price columns.
		/// </summary>
		[DisplayAttribute(Name = "Preco4", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRECO4]")]
		[DataMember(Name = "Preco4", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRECO4")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? Preco4
		{
			get 
			{ 
				return this._Preco4;
			}
    		set 
			{
				// Same decimal change test as Preco1 to Preco3.
				if(_Preco4.GetValueOrDefault() != value.GetValueOrDefault() || _Preco4.HasValue != value.HasValue)
	            {
		            ValidateProperty("Preco4", value);
		            RaiseDataMemberChanging("Preco4");
		            _Preco4 = value;
		            RaiseDataMemberChanged("Preco4");
	            }
			} // set
		}
		#endregion Preco4		
		
		#region Processado
		/// <summary>
		/// Required flag with a declared limit of 1 character. It is not a key, so changing it does
		/// not alter row identity.
		/// </summary>
		[DisplayAttribute(Name = "Processado", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PROCESSADO]")]
		[DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PROCESSADO")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public string Processado
		{
			get 
			{ 
				// No null-to-empty substitution here, so callers must allow for null when the flag
				// was never assigned.
				return this._Processado;
			}
    		set 
			{
				// Null to "" counts as a change here too. Because the getter never normalises this
				// field, a repeated "" assignment after a read still compares against whatever was
				// last stored.
				if(_Processado != value)
	            {
		            ValidateProperty("Processado", value);
		            RaiseDataMemberChanging("Processado");
		            _Processado = value;
		            RaiseDataMemberChanged("Processado");
	            }
			} // set
		}
		#endregion Processado		
		
		#region Produto
		/// <summary>
		/// Fourth string key column, with a declared limit of 12 characters, and one of the four
		/// columns shared with the parent row.
		/// </summary>
		[DisplayAttribute(Name = "Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PRODUTO]")]
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PRODUTO")]
		[Key]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]
		public string Produto
		{
			get 
			{ 
				// Read-time normalisation of null to string.Empty, written back into the field as
				// in the other key getters.
				if(_Produto.IsNullOrEmpty())
				{
						_Produto = string.Empty;
				}
				return _Produto; 
			}
    		set 
			{
				// Ordinal inequality. An equal product code skips validation and both
				// notifications.
				if(_Produto != value)
	            {
		            ValidateProperty("Produto", value);
		            RaiseDataMemberChanging("Produto");
		            _Produto = value;
		            RaiseDataMemberChanged("Produto");
	            }
			} // set
		}
		#endregion Produto		
		
		#region PromocaoDesconto
		/// <summary>
		/// Optional discount, declared with precision 8 and 5 decimals and N5 formatting, so 0.1
		/// displays as 0.10000.
		/// </summary>
		[DisplayAttribute(Name = "Promocao Desconto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL_LOG.PROMOCAO_DESCONTO]")]
		[DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL_LOG.PROMOCAO_DESCONTO")]
		[RoundtripOriginalAttribute()]
		[EditableAttribute(true)]
		[XmlAttribute]		
		public decimal? PromocaoDesconto
		{
			get 
			{ 
				return this._PromocaoDesconto;
			}
    		set 
			{
				// Same null-aware decimal test as the prices. Clearing the discount to null or
				// setting it to 0 from null each count as a change.
				if(_PromocaoDesconto.GetValueOrDefault() != value.GetValueOrDefault() || _PromocaoDesconto.HasValue != value.HasValue)
	            {
		            ValidateProperty("PromocaoDesconto", value);
		            RaiseDataMemberChanging("PromocaoDesconto");
		            _PromocaoDesconto = value;
		            RaiseDataMemberChanged("PromocaoDesconto");
	            }
			} // set
		}
		#endregion PromocaoDesconto		
		
		#region ProdutosPrecoFilial
		/// <summary>
		/// Navigation to the parent price row. The association pairs CorProduto, Filial,
		/// CodigoTabPreco and Produto on both sides and leaves DataAtivacao out, matching the
		/// SubQueryInfo correlation on the class.
		/// </summary>
		[DataMember(Name = "ProdutosPrecoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_ProdutosPrecoFilial_ProdutosPrecoFilialLog", "CorProduto,Filial,CodigoTabPreco,Produto", "CorProduto,Filial,CodigoTabPreco,Produto", IsForeignKey=true)]		
		[IncludeAttribute()]
		public ProdutosPrecoFilial ProdutosPrecoFilial
		{
			// Returns whatever was last assigned. Nothing here loads the parent, so the value
			// stays null until assigned.
			get
			{
				return _ProdutosPrecoFilial;
			} // get
			set
			{
				// Reference comparison. Assigning a different instance with the same key values
				// still counts as a change and raises the notification.
				if(_ProdutosPrecoFilial != value)
				{
					_ProdutosPrecoFilial = value;
					RaisePropertyChanged("ProdutosPrecoFilial");
				} // if
			} // set
		} // ProdutosPrecoFilial
		#endregion ProdutosPrecoFilial
		#endregion Public Instance Properties	
		
		#region Public Instance Methods		
		#region CreateMetaDataMaps
		/// <summary>
		/// Builds the list of table metadata entries and adds this entity's column mappings to it.
		/// Each of the nineteen scalar properties gets one map entry from property name to column
		/// name. The navigation property and the state rules get none.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			var result = base.CreateMetaDataMaps();
			// The entry is found by its qualified set name string. If the base list already holds
			// an entry under this name, the mappings below are appended to that entry instead of a
			// new one.
			var meta = result.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_FILIAL_LOG").FirstOrDefault();

			// Create meta data structure if not present.
			if (meta == null)
            {
				// New entry for the table when the base list has none, with CheckExistence set to
				// false and the EDM type fixed to the table's generated class.
				meta = new EdmEntityMetaData{ 
						EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_FILIAL_LOG), 
						QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG",
						CheckExistence = false,
					};
				
				// Added to the result before the mappings are filled in. The property maps below
				// are written into this same object, so the list entry ends up complete.
				result.Add(meta);
			} // if

			// Source is the property name on this class and Target is the column name. The five
			// entries with IsKey true (Filial, Produto, CorProduto, DataAtivacao and
			// CodigoTabPreco) match the [Key] properties, and none is marked as a foreign key.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", TargetKeyName = "", IsKey = true,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			// Key entries are the only ones that set TargetKeyName, and they all set it to an
			// empty string.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", TargetKeyName = "", IsKey = true,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Processado", Target = "PROCESSADO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", TargetKeyName = "", IsKey = true,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			// DataAtivacao is mapped as a key here, which matches the view's primary key list even
			// though the parent association leaves it out.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", TargetKeyName = "", IsKey = true,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDigitacao", Target = "DATA_DIGITACAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", TargetKeyName = "", IsKey = true,  IsFK = false});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			// Last of the nineteen mappings. A new column needs a field, a property and an entry
			// in this list to be mapped.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL_LOG", RelationPropertyName = "PRODUTOS_PRECO_FILIAL_LOG", IsKey = false,  IsFK = false});
			// The returned list contains the base entries plus this table's entry, whether that
			// entry was found or newly created above.
			return result;
		} // CreateMetaDataMaps
		#endregion CreateMetaDataMaps
		
		#region OnAfterAdd
		/// <summary>
		/// Empty hook: nothing in this class calls it.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		#endregion OnAfterAdd
				
		#region OnBeforeDelete
		/// <summary>
		/// Empty hook as well. Deleting a row runs no extra logic from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion OnBeforeDelete
		#endregion Public Instance Methods	
		
		#region Public Instance Methods (RIA Service Compatibility)
		/// <summary>
		/// Excluded from XML and data-contract serialization. Its getter returns null on every
		/// call, so callers get no business control object from this entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion Public Instance Methods (RIA Service Compatibility)

		#region Public Instance Properties (UI Visual State)

		#region CodigoTabPrecoStateRule
		/// <summary>
		/// The state rule properties share one pattern. They are excluded from both serializers, so
		/// they do not travel with the entity, they bypass ValidateProperty, and they raise only a
		/// property-changed notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			} // get
			set
			{
				// Reference inequality. Reassigning the same rule instance raises nothing, while a
				// different instance always raises the notification.
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				} // if
			} // set
		} // CodigoTabPrecoStateRule
		#endregion CodigoTabPrecoStateRule	
		
		#region CorProdutoStateRule
		/// <summary>
		/// Rule for the colour key column, with the same reference check and single notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CorProdutoStateRule
		{
			get
			{
				return _CorProdutoStateRule;
			} // get
			set
			{
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				} // if
			} // set
		} // CorProdutoStateRule
		#endregion CorProdutoStateRule	
		
		#region DataAtivacaoStateRule
		/// <summary>
		/// Rule for the activation date, the fifth key column.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataAtivacaoStateRule
		{
			get
			{
				return _DataAtivacaoStateRule;
			} // get
			set
			{
				if (_DataAtivacaoStateRule != value)
				{
					_DataAtivacaoStateRule = value;
					RaisePropertyChanged("DataAtivacaoStateRule");
				} // if
			} // set
		} // DataAtivacaoStateRule
		#endregion DataAtivacaoStateRule	
		
		#region DataDigitacaoStateRule
		/// <summary>
		/// Rule for the entry date.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataDigitacaoStateRule
		{
			get
			{
				return _DataDigitacaoStateRule;
			} // get
			set
			{
				if (_DataDigitacaoStateRule != value)
				{
					_DataDigitacaoStateRule = value;
					RaisePropertyChanged("DataDigitacaoStateRule");
				} // if
			} // set
		} // DataDigitacaoStateRule
		#endregion DataDigitacaoStateRule	
		
		#region DataParaTransferenciaStateRule
		/// <summary>
		/// Rule for the transfer date.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			} // get
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				} // if
			} // set
		} // DataParaTransferenciaStateRule
		#endregion DataParaTransferenciaStateRule	
		
		#region FilialStateRule
		/// <summary>
		/// Rule for the branch key column.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			} // get
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				} // if
			} // set
		} // FilialStateRule
		#endregion FilialStateRule	
		
		#region FimPromocaoStateRule
		/// <summary>
		/// Rule for the promotion end date.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FimPromocaoStateRule
		{
			get
			{
				return _FimPromocaoStateRule;
			} // get
			set
			{
				if (_FimPromocaoStateRule != value)
				{
					_FimPromocaoStateRule = value;
					RaisePropertyChanged("FimPromocaoStateRule");
				} // if
			} // set
		} // FimPromocaoStateRule
		#endregion FimPromocaoStateRule	
		
		#region InicioPromocaoStateRule
		/// <summary>
		/// Rule for the promotion start date.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InicioPromocaoStateRule
		{
			get
			{
				return _InicioPromocaoStateRule;
			} // get
			set
			{
				if (_InicioPromocaoStateRule != value)
				{
					_InicioPromocaoStateRule = value;
					RaisePropertyChanged("InicioPromocaoStateRule");
				} // if
			} // set
		} // InicioPromocaoStateRule
		#endregion InicioPromocaoStateRule	
		
		#region Preco1StateRule
		/// <summary>
		/// Rules for the four gross prices follow, each with the same single-notification setter.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Preco1StateRule
		{
			get
			{
				return _Preco1StateRule;
			} // get
			set
			{
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				} // if
			} // set
		} // Preco1StateRule
		#endregion Preco1StateRule	
		
		#region Preco2StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Preco2StateRule
		{
			get
			{
				return _Preco2StateRule;
			} // get
			set
			{
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				} // if
			} // set
		} // Preco2StateRule
		#endregion Preco2StateRule	
		
		#region Preco3StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Preco3StateRule
		{
			get
			{
				return _Preco3StateRule;
			} // get
			set
			{
				if (_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					RaisePropertyChanged("Preco3StateRule");
				} // if
			} // set
		} // Preco3StateRule
		#endregion Preco3StateRule	
		
		#region Preco4StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Preco4StateRule
		{
			get
			{
				return _Preco4StateRule;
			} // get
			set
			{
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				} // if
			} // set
		} // Preco4StateRule
		#endregion Preco4StateRule	
		
		#region PrecoLiquido1StateRule
		/// <summary>
		/// Rules for the four net prices follow, each with the same pattern.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrecoLiquido1StateRule
		{
			get
			{
				return _PrecoLiquido1StateRule;
			} // get
			set
			{
				if (_PrecoLiquido1StateRule != value)
				{
					_PrecoLiquido1StateRule = value;
					RaisePropertyChanged("PrecoLiquido1StateRule");
				} // if
			} // set
		} // PrecoLiquido1StateRule
		#endregion PrecoLiquido1StateRule	
		
		#region PrecoLiquido2StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrecoLiquido2StateRule
		{
			get
			{
				return _PrecoLiquido2StateRule;
			} // get
			set
			{
				if (_PrecoLiquido2StateRule != value)
				{
					_PrecoLiquido2StateRule = value;
					RaisePropertyChanged("PrecoLiquido2StateRule");
				} // if
			} // set
		} // PrecoLiquido2StateRule
		#endregion PrecoLiquido2StateRule	
		
		#region PrecoLiquido3StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrecoLiquido3StateRule
		{
			get
			{
				return _PrecoLiquido3StateRule;
			} // get
			set
			{
				if (_PrecoLiquido3StateRule != value)
				{
					_PrecoLiquido3StateRule = value;
					RaisePropertyChanged("PrecoLiquido3StateRule");
				} // if
			} // set
		} // PrecoLiquido3StateRule
		#endregion PrecoLiquido3StateRule	
		
		#region PrecoLiquido4StateRule
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrecoLiquido4StateRule
		{
			get
			{
				return _PrecoLiquido4StateRule;
			} // get
			set
			{
				if (_PrecoLiquido4StateRule != value)
				{
					_PrecoLiquido4StateRule = value;
					RaisePropertyChanged("PrecoLiquido4StateRule");
				} // if
			} // set
		} // PrecoLiquido4StateRule
		#endregion PrecoLiquido4StateRule	
		
		#region ProcessadoStateRule
		/// <summary>
		/// Rule for the processed flag. Setting it does not touch the flag value itself.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProcessadoStateRule
		{
			get
			{
				return _ProcessadoStateRule;
			} // get
			set
			{
				if (_ProcessadoStateRule != value)
				{
					_ProcessadoStateRule = value;
					RaisePropertyChanged("ProcessadoStateRule");
				} // if
			} // set
		} // ProcessadoStateRule
		#endregion ProcessadoStateRule	
		
		#region ProdutoStateRule
		/// <summary>
		/// Rule for the product key column.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			} // get
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				} // if
			} // set
		} // ProdutoStateRule
		#endregion ProdutoStateRule	
		
		#region PromocaoDescontoStateRule
		/// <summary>
		/// Last rule, for the discount. Like the others, it is set only through this property and
		/// is not serialized.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PromocaoDescontoStateRule
		{
			get
			{
				return _PromocaoDescontoStateRule;
			} // get
			set
			{
				if (_PromocaoDescontoStateRule != value)
				{
					_PromocaoDescontoStateRule = value;
					RaisePropertyChanged("PromocaoDescontoStateRule");
				} // if
			} // set
		} // PromocaoDescontoStateRule
		#endregion PromocaoDescontoStateRule	
		#endregion Public Instance Properties (UI Visual State)
	} // ProdutosPrecoFilialLog
	#endregion ProdutosPrecoFilialLog
} // Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
