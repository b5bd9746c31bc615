/*
 * Holds one row of the LOJA_ENTRADAS_PRODUTO table as an entity whose row is identified by four
 * string keys (CorProduto, Filial, Produto, RomaneioProduto) and which points to a parent
 * LojaEntradas through the Filial and RomaneioProduto pair. Each column lives in a private field
 * behind a property whose setter skips unchanged values and otherwise validates the new value and
 * raises a changing notification, the write, and a changed notification, in that order. Key
 * getters turn an empty value into string.Empty on every read. CreateMetaDataMaps adds one
 * property-to-column map for each scalar property to the base class's list. A second set of
 * properties carries one VisualStateRule per column, kept out of both XML and data-contract
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
	/// <summary>
	/// The class attributes tie this entity to the LOJA_ENTRADAS_PRODUTO table and list its four
	/// key columns. The SubQueryInfo text finds child rows of a parent by matching FILIAL and
	/// ROMANEIO_PRODUTO, the same pair used by the LojaEntradas association further down. The
	/// publication view is marked IsUpdatable=false. The injected GetIdentity snippet replaces null
	/// key fields with String.Empty, the same rule the key getters in this class apply on the
	/// server side.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LojaEntradasProduto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[LOJA_ENTRADAS];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName="Beltaro.POS9508.EDM.POS9508", IsUpdatable=false, PrimaryKeys="LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.FILIAL,LOJA_ENTRADAS_PRODUTO.PRODUTO,LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	public class LojaEntradasProduto : Entity
	{
		#region Campos
		
		/// <summary>
		/// Backing field for CorProduto, one of the four key columns. Read it only through the
		/// property, because the getter swaps an empty value for string.Empty before returning it.
		/// </summary>
		private String _CorProduto;
		
		/// <summary>
		/// Backing field for a non-key text column. It has no getter normalization, so it can stay
		/// null and be read back as null.
		/// </summary>
		private String _CorSortidaTrocada;
		
		/// <summary>
		/// A null here means no value; a Nullable&lt;DateTime&gt; carries no default date.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		
		/// <summary>
		/// Unlike every other En field, En1 is a nullable Decimal, matching its Precision[10:3] and
		/// N3 format. Changing its type means changing the property, the map and any caller that
		/// expects three decimal places.
		/// </summary>
		private Nullable<Decimal> _En1;
		
		/// <summary>
		/// The remaining En fields (En2 through En48) are nullable Int32. They are declared in text
		/// order of their names, so En10 comes right after En1 and En2 only appears after En19;
		/// search by name rather than by position.
		/// </summary>
		private Nullable<Int32> _En10;
		
		private Nullable<Int32> _En11;
		
		private Nullable<Int32> _En12;
		
		private Nullable<Int32> _En13;
		
		private Nullable<Int32> _En14;
		
		private Nullable<Int32> _En15;
		
		private Nullable<Int32> _En16;
		
		private Nullable<Int32> _En17;
		
		private Nullable<Int32> _En18;
		
		private Nullable<Int32> _En19;
		
		private Nullable<Int32> _En2;
		
		private Nullable<Int32> _En20;
		
		private Nullable<Int32> _En21;
		
		private Nullable<Int32> _En22;
		
		private Nullable<Int32> _En23;
		
		private Nullable<Int32> _En24;
		
		private Nullable<Int32> _En25;
		
		private Nullable<Int32> _En26;
		
		private Nullable<Int32> _En27;
		
		private Nullable<Int32> _En28;
		
		private Nullable<Int32> _En29;
		
		private Nullable<Int32> _En3;
		
		private Nullable<Int32> _En30;
		
		private Nullable<Int32> _En31;
		
		private Nullable<Int32> _En32;
		
		private Nullable<Int32> _En33;
		
		private Nullable<Int32> _En34;
		
		private Nullable<Int32> _En35;
		
		private Nullable<Int32> _En36;
		
		private Nullable<Int32> _En37;
		
		private Nullable<Int32> _En38;
		
		private Nullable<Int32> _En39;
		
		private Nullable<Int32> _En4;
		
		private Nullable<Int32> _En40;
		
		private Nullable<Int32> _En41;
		
		private Nullable<Int32> _En42;
		
		private Nullable<Int32> _En43;
		
		private Nullable<Int32> _En44;
		
		private Nullable<Int32> _En45;
		
		private Nullable<Int32> _En46;
		
		private Nullable<Int32> _En47;
		
		private Nullable<Int32> _En48;
		
		private Nullable<Int32> _En5;
		
		private Nullable<Int32> _En6;
		
		private Nullable<Int32> _En7;
		
		private Nullable<Int32> _En8;
		
		private Nullable<Int32> _En9;
		
		/// <summary>
		/// Nullable date for the ENTREGA_PEDIDO column; shown with the short date format "d".
		/// </summary>
		private Nullable<DateTime> _EntregaPedido;
		
		/// <summary>
		/// Backing field for Filial. It belongs to the entity key and also to the link with the
		/// parent LojaEntradas, so a change here affects both identity and parent matching.
		/// </summary>
		private String _Filial;
		
		/// <summary>
		/// Int16 field. Any value that reaches it fits in -32768 to 32767, narrower than the Int32
		/// used by the En columns.
		/// </summary>
		private Nullable<Int16> _LjItemPedido;
		
		/// <summary>
		/// Text column limited to 8 characters by its property's length attribute. Not part of the
		/// key, so it may hold null.
		/// </summary>
		private String _LjPedidoCompra;
		
		private String _PedidoCompra;
		
		/// <summary>
		/// The four price fields and Valor are nullable Decimal values shown with two decimals (N2,
		/// Precision[14:2]).
		/// </summary>
		private Nullable<Decimal> _Preco1;
		
		private Nullable<Decimal> _Preco2;
		
		private Nullable<Decimal> _Preco3;
		
		private Nullable<Decimal> _Preco4;
		
		/// <summary>
		/// Backing field for the Produto key column. Its getter normalizes an empty value the same
		/// way as the other three keys.
		/// </summary>
		private String _Produto;
		
		private Nullable<Decimal> _QtdeEntrada;
		
		/// <summary>
		/// Backing field for RomaneioProduto, the second half of the pair that links this row to
		/// its LojaEntradas parent and also part of this row's own key.
		/// </summary>
		private String _RomaneioProduto;
		
		private Nullable<Decimal> _Valor;
		
		/// <summary>
		/// Reference to the parent entity. It is set only through the LojaEntradas property, which
		/// stores the reference and never copies key values into this row.
		/// </summary>
		private global::Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas _LojaEntradas;
		
		/// <summary>
		/// VisualStateRule fields start here, one per scalar column. They hold per-field display
		/// state and are reached only through the StateRule properties near the end of the class,
		/// which are excluded from serialization.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;
		
		private VisualStateRule _CorSortidaTrocadaStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _En1StateRule;
		
		private VisualStateRule _En10StateRule;
		
		private VisualStateRule _En11StateRule;
		
		private VisualStateRule _En12StateRule;
		
		private VisualStateRule _En13StateRule;
		
		private VisualStateRule _En14StateRule;
		
		private VisualStateRule _En15StateRule;
		
		private VisualStateRule _En16StateRule;
		
		private VisualStateRule _En17StateRule;
		
		private VisualStateRule _En18StateRule;
		
		private VisualStateRule _En19StateRule;
		
		private VisualStateRule _En2StateRule;
		
		private VisualStateRule _En20StateRule;
		
		private VisualStateRule _En21StateRule;
		
		private VisualStateRule _En22StateRule;
		
		private VisualStateRule _En23StateRule;
		
		private VisualStateRule _En24StateRule;
		
		private VisualStateRule _En25StateRule;
		
		private VisualStateRule _En26StateRule;
		
		private VisualStateRule _En27StateRule;
		
		private VisualStateRule _En28StateRule;
		
		private VisualStateRule _En29StateRule;
		
		private VisualStateRule _En3StateRule;
		
		private VisualStateRule _En30StateRule;
		
		private VisualStateRule _En31StateRule;
		
		private VisualStateRule _En32StateRule;
		
		private VisualStateRule _En33StateRule;
		
		private VisualStateRule _En34StateRule;
		
		private VisualStateRule _En35StateRule;
		
		private VisualStateRule _En36StateRule;
		
		private VisualStateRule _En37StateRule;
		
		private VisualStateRule _En38StateRule;
		
		private VisualStateRule _En39StateRule;
		
		private VisualStateRule _En4StateRule;
		
		private VisualStateRule _En40StateRule;
		
		private VisualStateRule _En41StateRule;
		
		private VisualStateRule _En42StateRule;
		
		private VisualStateRule _En43StateRule;
		
		private VisualStateRule _En44StateRule;
		
		private VisualStateRule _En45StateRule;
		
		private VisualStateRule _En46StateRule;
		
		private VisualStateRule _En47StateRule;
		
		private VisualStateRule _En48StateRule;
		
		private VisualStateRule _En5StateRule;
		
		private VisualStateRule _En6StateRule;
		
		private VisualStateRule _En7StateRule;
		
		private VisualStateRule _En8StateRule;
		
		private VisualStateRule _En9StateRule;
		
		private VisualStateRule _EntregaPedidoStateRule;
		
		private VisualStateRule _FilialStateRule;
		
		private VisualStateRule _LjItemPedidoStateRule;
		
		private VisualStateRule _LjPedidoCompraStateRule;
		
		private VisualStateRule _PedidoCompraStateRule;
		
		private VisualStateRule _Preco1StateRule;
		
		private VisualStateRule _Preco2StateRule;
		
		private VisualStateRule _Preco3StateRule;
		
		private VisualStateRule _Preco4StateRule;
		
		private VisualStateRule _ProdutoStateRule;
		
		private VisualStateRule _QtdeEntradaStateRule;
		
		private VisualStateRule _RomaneioProdutoStateRule;
		
		/// <summary>
		/// Last of the per-column state-rule fields. There is one for each of the 64 scalar
		/// columns, and none for the LojaEntradas reference.
		/// </summary>
		private VisualStateRule _ValorStateRule;
		#endregion
		
		#region Propriedades
		
		/// <summary>
		/// Key column: Key, BeltaroRequired and DataMember(IsRequired) together make CorProduto
		/// mandatory both for identity and on the wire. BeltaroStringLength(10) bounds its length,
		/// and it appears in the view's PrimaryKeys list alongside Filial, Produto and
		/// RomaneioProduto.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Cor Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
		public String CorProduto
		{
			get
			{
				// The getter writes string.Empty back into the field whenever the check holds.
				// That write bypasses ValidateProperty and both change notifications, so a plain
				// read can change the stored value without any listener hearing about it.
				if ((this._CorProduto.IsNullOrEmpty()))
				{
					this._CorProduto = string.Empty;
				}
				// After the check above, a caller reading this key never gets null back from this
				// getter.
				return this._CorProduto;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same text does nothing. Null and "" still count as different: if the field is
				// null, setting "" runs validation and raises both events.
				if ((this._CorProduto != value))
				{
					// ValidateProperty gets the incoming value while the old one is still stored.
					// It runs before RaiseDataMemberChanging, so the changing notification fires
					// only once validation has returned.
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					// The field is assigned between the two notifications. Code handling the
					// changing notification therefore still sees the old CorProduto, and code
					// handling the changed notification sees the new one.
					this._CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// Optional text column limited to 10 characters. It has no Key or BeltaroRequired
		/// attribute, and DataMember omits IsRequired, so a missing value is accepted.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="CorSortidaTrocada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Cor Sortida Trocada", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA]")]
		public String CorSortidaTrocada
		{
			get
			{
				// Returns the raw field with no normalization, so callers must handle null here,
				// unlike the key getters.
				return this._CorSortidaTrocada;
			}
			set
			{
				// Same guard-then-notify pattern as the key setters. Assigning null over null is a
				// no-op, and assigning null over "x" runs ValidateProperty and both events with
				// null as the new value.
				if ((this._CorSortidaTrocada != value))
				{
					ValidateProperty("CorSortidaTrocada", value);
					RaiseDataMemberChanging("CorSortidaTrocada");
					this._CorSortidaTrocada = value;
					RaiseDataMemberChanged("CorSortidaTrocada");
				}
			}
		}
		
		/// <summary>
		/// Nullable date with DataFormatString "d" and a DateTimeTextBox object class. DateTime
		/// equality compares ticks, so a value that differs only in time of day still counts as a
		/// change.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null against
				// any date as different. Clearing an already empty date raises nothing; clearing a
				// set date raises both events.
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
		/// En1 is the only decimal in the En range: Precision[10:3] with N3 formatting. Its display
		/// Order is 5, directly before En10's 6, because the Order values follow the text order of
		/// the names.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN1", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
		public Nullable<Decimal> En1
		{
			get
			{
				return this._En1;
			}
			set
			{
				// Decimal equality ignores scale. If the field holds 1.0 and 1.000 is assigned,
				// the guard sees them as equal, no event fires, and 1.0 is kept with its original
				// scale.
				if ((this._En1 != value))
				{
					ValidateProperty("En1", value);
					RaiseDataMemberChanging("En1");
					this._En1 = value;
					RaiseDataMemberChanged("En1");
				}
			}
		}
		
		/// <summary>
		/// Integer En column: Precision[12:0], no format string, optional (IsNull[true]). Its
		/// attributes match En2 through En48 except for the name, EdmKey, FilterDataKey and the
		/// Order value.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN10", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En10", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En10", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
		public Nullable<Int32> En10
		{
			get
			{
				return this._En10;
			}
			set
			{
				// Worked case: with the field at 5, assigning 5 skips everything, while assigning
				// 7 calls ValidateProperty("En10", 7) and then raises the changing and changed
				// notifications around the write.
				if ((this._En10 != value))
				{
					ValidateProperty("En10", value);
					RaiseDataMemberChanging("En10");
					// The field only changes inside the guarded block, so the changed notification
					// always reports a value that differs from the one before.
					this._En10 = value;
					RaiseDataMemberChanged("En10");
				}
			}
		}
		
		/// <summary>
		/// Display Order 7 continues the text-sorted run that began with En1 at 5 and En10 at 6.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN11", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En11", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En11", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
		public Nullable<Int32> En11
		{
			get
			{
				return this._En11;
			}
			set
			{
				if ((this._En11 != value))
				{
					ValidateProperty("En11", value);
					RaiseDataMemberChanging("En11");
					this._En11 = value;
					RaiseDataMemberChanged("En11");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN12", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En12", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En12", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
		public Nullable<Int32> En12
		{
			get
			{
				return this._En12;
			}
			set
			{
				if ((this._En12 != value))
				{
					ValidateProperty("En12", value);
					RaiseDataMemberChanging("En12");
					this._En12 = value;
					RaiseDataMemberChanged("En12");
				}
			}
		}
		
		/// <summary>
		/// All integer En columns share ObjectClass NumericTextBox and ExcludedAsFilter[false].
		/// Each gets its own FilterDataKey pointing at its own column.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN13", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En13", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En13", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
		public Nullable<Int32> En13
		{
			get
			{
				return this._En13;
			}
			set
			{
				if ((this._En13 != value))
				{
					ValidateProperty("En13", value);
					RaiseDataMemberChanging("En13");
					this._En13 = value;
					RaiseDataMemberChanged("En13");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN14", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En14", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En14", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
		public Nullable<Int32> En14
		{
			get
			{
				return this._En14;
			}
			set
			{
				if ((this._En14 != value))
				{
					ValidateProperty("En14", value);
					RaiseDataMemberChanging("En14");
					this._En14 = value;
					RaiseDataMemberChanged("En14");
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other integer En properties. The property name is passed as a literal
		/// string to ValidateProperty and both notifications, so renaming the property means
		/// updating all three strings and the map entry in CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN15", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En15", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En15", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
		public Nullable<Int32> En15
		{
			get
			{
				return this._En15;
			}
			set
			{
				if ((this._En15 != value))
				{
					ValidateProperty("En15", value);
					RaiseDataMemberChanging("En15");
					this._En15 = value;
					RaiseDataMemberChanged("En15");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN16", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En16", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En16", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
		public Nullable<Int32> En16
		{
			get
			{
				return this._En16;
			}
			set
			{
				if ((this._En16 != value))
				{
					ValidateProperty("En16", value);
					RaiseDataMemberChanging("En16");
					this._En16 = value;
					RaiseDataMemberChanged("En16");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN17", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En17", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En17", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
		public Nullable<Int32> En17
		{
			get
			{
				return this._En17;
			}
			set
			{
				if ((this._En17 != value))
				{
					ValidateProperty("En17", value);
					RaiseDataMemberChanging("En17");
					this._En17 = value;
					RaiseDataMemberChanged("En17");
				}
			}
		}
		
		/// <summary>
		/// Another integer En column. Its EdmKey and FilterDataKey both name
		/// LOJA_ENTRADAS_PRODUTO.EN18, and the Source/Target pair in CreateMetaDataMaps must keep
		/// the same spelling.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN18", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En18", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En18", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
		public Nullable<Int32> En18
		{
			get
			{
				return this._En18;
			}
			set
			{
				if ((this._En18 != value))
				{
					ValidateProperty("En18", value);
					RaiseDataMemberChanging("En18");
					this._En18 = value;
					RaiseDataMemberChanged("En18");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN19", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En19", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En19", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
		public Nullable<Int32> En19
		{
			get
			{
				return this._En19;
			}
			set
			{
				if ((this._En19 != value))
				{
					ValidateProperty("En19", value);
					RaiseDataMemberChanging("En19");
					this._En19 = value;
					RaiseDataMemberChanged("En19");
				}
			}
		}
		
		/// <summary>
		/// En2 gets Order 16, after En19's 15. Anything that sorts fields by Display Order will
		/// therefore list En2 after En19, not after En1.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN2", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En2", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
		public Nullable<Int32> En2
		{
			get
			{
				return this._En2;
			}
			set
			{
				// The lifted comparison on int?: null against 0 counts as different, so replacing
				// an empty value with zero runs validation and raises both events.
				if ((this._En2 != value))
				{
					ValidateProperty("En2", value);
					RaiseDataMemberChanging("En2");
					this._En2 = value;
					RaiseDataMemberChanged("En2");
				}
			}
		}
		
		/// <summary>
		/// Order 17 for En20 follows En2, continuing the text order of the names rather than the
		/// numeric suffix.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN20", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En20", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En20", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
		public Nullable<Int32> En20
		{
			get
			{
				return this._En20;
			}
			set
			{
				if ((this._En20 != value))
				{
					ValidateProperty("En20", value);
					RaiseDataMemberChanging("En20");
					this._En20 = value;
					RaiseDataMemberChanged("En20");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN21", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En21", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En21", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
		public Nullable<Int32> En21
		{
			get
			{
				return this._En21;
			}
			set
			{
				if ((this._En21 != value))
				{
					ValidateProperty("En21", value);
					RaiseDataMemberChanging("En21");
					this._En21 = value;
					RaiseDataMemberChanged("En21");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN22", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En22", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En22", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
		public Nullable<Int32> En22
		{
			get
			{
				return this._En22;
			}
			set
			{
				if ((this._En22 != value))
				{
					ValidateProperty("En22", value);
					RaiseDataMemberChanging("En22");
					this._En22 = value;
					RaiseDataMemberChanged("En22");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN23", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En23", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En23", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
		public Nullable<Int32> En23
		{
			get
			{
				return this._En23;
			}
			set
			{
				if ((this._En23 != value))
				{
					ValidateProperty("En23", value);
					RaiseDataMemberChanging("En23");
					this._En23 = value;
					RaiseDataMemberChanged("En23");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN24", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En24", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En24", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
		public Nullable<Int32> En24
		{
			get
			{
				return this._En24;
			}
			set
			{
				if ((this._En24 != value))
				{
					ValidateProperty("En24", value);
					RaiseDataMemberChanging("En24");
					this._En24 = value;
					RaiseDataMemberChanged("En24");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN25", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En25", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En25", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
		public Nullable<Int32> En25
		{
			get
			{
				return this._En25;
			}
			set
			{
				if ((this._En25 != value))
				{
					ValidateProperty("En25", value);
					RaiseDataMemberChanging("En25");
					this._En25 = value;
					RaiseDataMemberChanged("En25");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN26", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En26", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En26", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
		public Nullable<Int32> En26
		{
			get
			{
				return this._En26;
			}
			set
			{
				if ((this._En26 != value))
				{
					ValidateProperty("En26", value);
					RaiseDataMemberChanging("En26");
					this._En26 = value;
					RaiseDataMemberChanged("En26");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN27", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En27", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En27", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
		public Nullable<Int32> En27
		{
			get
			{
				return this._En27;
			}
			set
			{
				if ((this._En27 != value))
				{
					ValidateProperty("En27", value);
					RaiseDataMemberChanging("En27");
					this._En27 = value;
					RaiseDataMemberChanged("En27");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN28", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En28", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En28", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
		public Nullable<Int32> En28
		{
			get
			{
				return this._En28;
			}
			set
			{
				if ((this._En28 != value))
				{
					ValidateProperty("En28", value);
					RaiseDataMemberChanging("En28");
					this._En28 = value;
					RaiseDataMemberChanged("En28");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN29", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En29", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En29", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
		public Nullable<Int32> En29
		{
			get
			{
				return this._En29;
			}
			set
			{
				if ((this._En29 != value))
				{
					ValidateProperty("En29", value);
					RaiseDataMemberChanging("En29");
					this._En29 = value;
					RaiseDataMemberChanged("En29");
				}
			}
		}
		
		/// <summary>
		/// En3 gets Order 27, after En29 at 26, for the same text-order reason as En2.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN3", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En3", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
		public Nullable<Int32> En3
		{
			get
			{
				return this._En3;
			}
			set
			{
				if ((this._En3 != value))
				{
					ValidateProperty("En3", value);
					RaiseDataMemberChanging("En3");
					this._En3 = value;
					RaiseDataMemberChanged("En3");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN30", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En30", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En30", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
		public Nullable<Int32> En30
		{
			get
			{
				return this._En30;
			}
			set
			{
				if ((this._En30 != value))
				{
					ValidateProperty("En30", value);
					RaiseDataMemberChanging("En30");
					this._En30 = value;
					RaiseDataMemberChanged("En30");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN31", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En31", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En31", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
		public Nullable<Int32> En31
		{
			get
			{
				return this._En31;
			}
			set
			{
				if ((this._En31 != value))
				{
					ValidateProperty("En31", value);
					RaiseDataMemberChanging("En31");
					this._En31 = value;
					RaiseDataMemberChanged("En31");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN32", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En32", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En32", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
		public Nullable<Int32> En32
		{
			get
			{
				return this._En32;
			}
			set
			{
				if ((this._En32 != value))
				{
					ValidateProperty("En32", value);
					RaiseDataMemberChanging("En32");
					this._En32 = value;
					RaiseDataMemberChanged("En32");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN33", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En33", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En33", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
		public Nullable<Int32> En33
		{
			get
			{
				return this._En33;
			}
			set
			{
				if ((this._En33 != value))
				{
					ValidateProperty("En33", value);
					RaiseDataMemberChanging("En33");
					this._En33 = value;
					RaiseDataMemberChanged("En33");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN34", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En34", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En34", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
		public Nullable<Int32> En34
		{
			get
			{
				return this._En34;
			}
			set
			{
				if ((this._En34 != value))
				{
					ValidateProperty("En34", value);
					RaiseDataMemberChanging("En34");
					this._En34 = value;
					RaiseDataMemberChanged("En34");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN35", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En35", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En35", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
		public Nullable<Int32> En35
		{
			get
			{
				return this._En35;
			}
			set
			{
				if ((this._En35 != value))
				{
					ValidateProperty("En35", value);
					RaiseDataMemberChanging("En35");
					this._En35 = value;
					RaiseDataMemberChanged("En35");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN36", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En36", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En36", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
		public Nullable<Int32> En36
		{
			get
			{
				return this._En36;
			}
			set
			{
				if ((this._En36 != value))
				{
					ValidateProperty("En36", value);
					RaiseDataMemberChanging("En36");
					this._En36 = value;
					RaiseDataMemberChanged("En36");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN37", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En37", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En37", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
		public Nullable<Int32> En37
		{
			get
			{
				return this._En37;
			}
			set
			{
				if ((this._En37 != value))
				{
					ValidateProperty("En37", value);
					RaiseDataMemberChanging("En37");
					this._En37 = value;
					RaiseDataMemberChanged("En37");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN38", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En38", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En38", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
		public Nullable<Int32> En38
		{
			get
			{
				return this._En38;
			}
			set
			{
				if ((this._En38 != value))
				{
					ValidateProperty("En38", value);
					RaiseDataMemberChanging("En38");
					this._En38 = value;
					RaiseDataMemberChanged("En38");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN39", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En39", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En39", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
		public Nullable<Int32> En39
		{
			get
			{
				return this._En39;
			}
			set
			{
				if ((this._En39 != value))
				{
					ValidateProperty("En39", value);
					RaiseDataMemberChanging("En39");
					this._En39 = value;
					RaiseDataMemberChanged("En39");
				}
			}
		}
		
		/// <summary>
		/// En4 is placed at Order 38, after En39, following the name-sorted run.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN4", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En4", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En4", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
		public Nullable<Int32> En4
		{
			get
			{
				return this._En4;
			}
			set
			{
				if ((this._En4 != value))
				{
					ValidateProperty("En4", value);
					RaiseDataMemberChanging("En4");
					this._En4 = value;
					RaiseDataMemberChanged("En4");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN40", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En40", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En40", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
		public Nullable<Int32> En40
		{
			get
			{
				return this._En40;
			}
			set
			{
				if ((this._En40 != value))
				{
					ValidateProperty("En40", value);
					RaiseDataMemberChanging("En40");
					this._En40 = value;
					RaiseDataMemberChanged("En40");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN41", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En41", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En41", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
		public Nullable<Int32> En41
		{
			get
			{
				return this._En41;
			}
			set
			{
				if ((this._En41 != value))
				{
					ValidateProperty("En41", value);
					RaiseDataMemberChanging("En41");
					this._En41 = value;
					RaiseDataMemberChanged("En41");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN42", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En42", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En42", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
		public Nullable<Int32> En42
		{
			get
			{
				return this._En42;
			}
			set
			{
				if ((this._En42 != value))
				{
					ValidateProperty("En42", value);
					RaiseDataMemberChanging("En42");
					this._En42 = value;
					RaiseDataMemberChanged("En42");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN43", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En43", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En43", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
		public Nullable<Int32> En43
		{
			get
			{
				return this._En43;
			}
			set
			{
				if ((this._En43 != value))
				{
					ValidateProperty("En43", value);
					RaiseDataMemberChanging("En43");
					this._En43 = value;
					RaiseDataMemberChanged("En43");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN44", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En44", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En44", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
		public Nullable<Int32> En44
		{
			get
			{
				return this._En44;
			}
			set
			{
				if ((this._En44 != value))
				{
					ValidateProperty("En44", value);
					RaiseDataMemberChanging("En44");
					this._En44 = value;
					RaiseDataMemberChanged("En44");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN45", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En45", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En45", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
		public Nullable<Int32> En45
		{
			get
			{
				return this._En45;
			}
			set
			{
				if ((this._En45 != value))
				{
					ValidateProperty("En45", value);
					RaiseDataMemberChanging("En45");
					this._En45 = value;
					RaiseDataMemberChanged("En45");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN46", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En46", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En46", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
		public Nullable<Int32> En46
		{
			get
			{
				return this._En46;
			}
			set
			{
				if ((this._En46 != value))
				{
					ValidateProperty("En46", value);
					RaiseDataMemberChanging("En46");
					this._En46 = value;
					RaiseDataMemberChanged("En46");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN47", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En47", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En47", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
		public Nullable<Int32> En47
		{
			get
			{
				return this._En47;
			}
			set
			{
				if ((this._En47 != value))
				{
					ValidateProperty("En47", value);
					RaiseDataMemberChanging("En47");
					this._En47 = value;
					RaiseDataMemberChanged("En47");
				}
			}
		}
		
		/// <summary>
		/// En48 is the highest-numbered En column and has Order 47. The single-digit names En5 to
		/// En9 take Orders 48 to 52 after it.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN48", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En48", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En48", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
		public Nullable<Int32> En48
		{
			get
			{
				return this._En48;
			}
			set
			{
				if ((this._En48 != value))
				{
					ValidateProperty("En48", value);
					RaiseDataMemberChanging("En48");
					this._En48 = value;
					RaiseDataMemberChanged("En48");
				}
			}
		}
		
		/// <summary>
		/// Order 48: single-digit En names come last in text order, so En5 through En9 close the En
		/// block.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN5", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En5", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En5", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
		public Nullable<Int32> En5
		{
			get
			{
				return this._En5;
			}
			set
			{
				if ((this._En5 != value))
				{
					ValidateProperty("En5", value);
					RaiseDataMemberChanging("En5");
					this._En5 = value;
					RaiseDataMemberChanged("En5");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN6", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En6", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En6", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
		public Nullable<Int32> En6
		{
			get
			{
				return this._En6;
			}
			set
			{
				if ((this._En6 != value))
				{
					ValidateProperty("En6", value);
					RaiseDataMemberChanging("En6");
					this._En6 = value;
					RaiseDataMemberChanged("En6");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN7", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En7", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En7", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
		public Nullable<Int32> En7
		{
			get
			{
				return this._En7;
			}
			set
			{
				if ((this._En7 != value))
				{
					ValidateProperty("En7", value);
					RaiseDataMemberChanging("En7");
					this._En7 = value;
					RaiseDataMemberChanged("En7");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN8", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En8", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En8", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
		public Nullable<Int32> En8
		{
			get
			{
				return this._En8;
			}
			set
			{
				if ((this._En8 != value))
				{
					ValidateProperty("En8", value);
					RaiseDataMemberChanging("En8");
					this._En8 = value;
					RaiseDataMemberChanged("En8");
				}
			}
		}
		
		/// <summary>
		/// En9 ends the En block at Order 52. EntregaPedido follows at 53.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.EN9", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="En9", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="En9", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
		public Nullable<Int32> En9
		{
			get
			{
				return this._En9;
			}
			set
			{
				if ((this._En9 != value))
				{
					ValidateProperty("En9", value);
					RaiseDataMemberChanging("En9");
					this._En9 = value;
					RaiseDataMemberChanged("En9");
				}
			}
		}
		
		/// <summary>
		/// Optional delivery date with short-date formatting. As with DataParaTransferencia, a null
		/// value is allowed and is stored as is.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="EntregaPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Entrega Pedido", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
		public Nullable<DateTime> EntregaPedido
		{
			get
			{
				return this._EntregaPedido;
			}
			set
			{
				// Two nulls compare equal, so clearing an already empty date raises no events. Any
				// change in ticks, including the time part, counts as a new value.
				if ((this._EntregaPedido != value))
				{
					ValidateProperty("EntregaPedido", value);
					RaiseDataMemberChanging("EntregaPedido");
					this._EntregaPedido = value;
					RaiseDataMemberChanged("EntregaPedido");
				}
			}
		}
		
		/// <summary>
		/// Filial is both a key column (length 25, required) and one of the two columns the
		/// Association on LojaEntradas uses to match the parent. Changing it can move the row to a
		/// different parent as well as changing its identity.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.FILIAL", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Filial", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.FILIAL]")]
		public String Filial
		{
			get
			{
				// Same normalization as CorProduto: an empty Filial becomes string.Empty on read,
				// with no validation and no events.
				if ((this._Filial.IsNullOrEmpty()))
				{
					this._Filial = string.Empty;
				}
				return this._Filial;
			}
			set
			{
				// The guard compares against the raw field, not the getter. A field that has not
				// yet been read can still be null, and assigning "" then counts as a change.
				if ((this._Filial != value))
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					this._Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		
		/// <summary>
		/// Int16 column with Precision[6:0]. The property type bounds values to -32768 to 32767, so
		/// a larger number can't be stored even though the precision would allow six digits.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="LjItemPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Lj Item Pedido", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO]")]
		public Nullable<Int16> LjItemPedido
		{
			get
			{
				return this._LjItemPedido;
			}
			set
			{
				// The lifted short comparison follows the same null rules as the int columns: null
				// versus 0 is a change, and 0 versus 0 is not.
				if ((this._LjItemPedido != value))
				{
					ValidateProperty("LjItemPedido", value);
					RaiseDataMemberChanging("LjItemPedido");
					this._LjItemPedido = value;
					RaiseDataMemberChanged("LjItemPedido");
				}
			}
		}
		
		/// <summary>
		/// Optional text limited to 8 characters. Its getter returns null when nothing was set,
		/// because only the four key getters normalize.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="LjPedidoCompra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Lj Pedido Compra", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA]")]
		public String LjPedidoCompra
		{
			get
			{
				return this._LjPedidoCompra;
			}
			set
			{
				if ((this._LjPedidoCompra != value))
				{
					ValidateProperty("LjPedidoCompra", value);
					RaiseDataMemberChanging("LjPedidoCompra");
					this._LjPedidoCompra = value;
					RaiseDataMemberChanged("LjPedidoCompra");
				}
			}
		}
		
		/// <summary>
		/// Same length and optional rules as LjPedidoCompra. The two are separate columns with
		/// separate EdmKeys and map entries.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="PedidoCompra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Pedido Compra", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
		public String PedidoCompra
		{
			get
			{
				return this._PedidoCompra;
			}
			set
			{
				// String value comparison: assigning "123" over a stored "123" does nothing, even
				// if it is a different instance.
				if ((this._PedidoCompra != value))
				{
					ValidateProperty("PedidoCompra", value);
					RaiseDataMemberChanging("PedidoCompra");
					this._PedidoCompra = value;
					RaiseDataMemberChanged("PedidoCompra");
				}
			}
		}
		
		/// <summary>
		/// First of four price columns sharing Precision[14:2] and N2 formatting. Each has its own
		/// field, state rule and map entry.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO1", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="Preco1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Preco1", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
		public Nullable<Decimal> Preco1
		{
			get
			{
				return this._Preco1;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 10.00 over a stored 10.0 is treated
				// as no change and keeps the stored 10.0.
				if ((this._Preco1 != value))
				{
					ValidateProperty("Preco1", value);
					RaiseDataMemberChanging("Preco1");
					this._Preco1 = value;
					RaiseDataMemberChanged("Preco1");
				}
			}
		}
		
		/// <summary>
		/// Same settings as Preco1. Only the name, EdmKey, FilterDataKey and Order differ.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO2", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="Preco2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Preco2", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
		public Nullable<Decimal> Preco2
		{
			get
			{
				return this._Preco2;
			}
			set
			{
				if ((this._Preco2 != value))
				{
					ValidateProperty("Preco2", value);
					RaiseDataMemberChanging("Preco2");
					this._Preco2 = value;
					RaiseDataMemberChanged("Preco2");
				}
			}
		}
		
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO3", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="Preco3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Preco3", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
		public Nullable<Decimal> Preco3
		{
			get
			{
				return this._Preco3;
			}
			set
			{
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
		/// Last of the four price columns, at Order 63, just before Produto.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO4", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="Preco4", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Preco4", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
		public Nullable<Decimal> Preco4
		{
			get
			{
				return this._Preco4;
			}
			set
			{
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
		/// Produto is a required key column of up to 12 characters. It is not part of the parent
		/// link, so changing it alters only this row's identity.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.PRODUTO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Produto", Description="", Order=64, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
		public String Produto
		{
			get
			{
				// Empty Produto is replaced by string.Empty on read, the same silent write the
				// other key getters perform.
				if ((this._Produto.IsNullOrEmpty()))
				{
					this._Produto = string.Empty;
				}
				return this._Produto;
			}
			set
			{
				if ((this._Produto != value))
				{
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					this._Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// Quantity stored as a nullable decimal with three decimals (Precision[10:3], N3), like
		/// En1 and unlike the integer En columns.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="QtdeEntrada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Qtde Entrada", Description="", Order=65, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
		public Nullable<Decimal> QtdeEntrada
		{
			get
			{
				return this._QtdeEntrada;
			}
			set
			{
				// Worked case: a stored 2.500 against an assigned 2.5 compares equal, so nothing
				// fires, and the stored value keeps three decimal places.
				if ((this._QtdeEntrada != value))
				{
					ValidateProperty("QtdeEntrada", value);
					RaiseDataMemberChanging("QtdeEntrada");
					this._QtdeEntrada = value;
					RaiseDataMemberChanged("QtdeEntrada");
				}
			}
		}
		
		/// <summary>
		/// RomaneioProduto is a required key column of up to 15 characters and the second column of
		/// the parent association. Together with Filial it decides which LojaEntradas row this one
		/// belongs to.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Romaneio Produto", Description="", Order=66, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO]")]
		public String RomaneioProduto
		{
			get
			{
				// Key getter normalization again: a null or empty value is stored back as
				// string.Empty before it is returned.
				if ((this._RomaneioProduto.IsNullOrEmpty()))
				{
					this._RomaneioProduto = string.Empty;
				}
				return this._RomaneioProduto;
			}
			set
			{
				// As with Filial, the guard reads the raw field, so a never-read null field and an
				// assigned "" count as different values.
				if ((this._RomaneioProduto != value))
				{
					ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					this._RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}
		
		/// <summary>
		/// Two-decimal amount with the same precision and format as the prices. Optional, so a null
		/// value is accepted.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_ENTRADAS_PRODUTO.VALOR", IsSuggestion=false, LookUpInfo="")]
		[DataMember(Name="Valor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Display(Name="Valor", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
		public Nullable<Decimal> Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					this._Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the parent row. The Association matches this row's Filial and
		/// RomaneioProduto against the parent's columns of the same names, and IsForeignKey=true
		/// marks this side as the one holding those values. Include asks the domain-service layer
		/// to send the associated parent along with this entity, and
		/// Display(AutoGenerateField=false) keeps it off generated forms.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember(Name="LojaEntradas", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Association("FK_LojaEntradas_LojaEntradasProduto", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		public global::Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas LojaEntradas
		{
			get
			{
				return this._LojaEntradas;
			}
			set
			{
				// The guard compares object references, so handing in a different instance with
				// identical data still counts as a change.
				if (((object)this._LojaEntradas != (object)value))
				{
					// No ValidateProperty call and only RaisePropertyChanged, unlike the scalar
					// setters. Setting the parent also leaves Filial and RomaneioProduto
					// untouched, so the caller must keep those values consistent with the parent.
					this._LojaEntradas = value;
					RaisePropertyChanged("LojaEntradas");
				}
			}
		}
		#endregion
		
		#region EdmMaps
		/// <summary>
		/// Extends the base class's metadata list with the map for this entity's table: it reuses
		/// or creates the entry named POS9508.LOJA_ENTRADAS_PRODUTO and then appends one property
		/// map for each of the 64 scalar properties. The LojaEntradas reference gets no map.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData ph_;
			// The base list comes first, so any entries it already holds stay in place and the new
			// entry only adds to them.
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// Looks up an existing entry by its qualified set name. FirstOrDefault yields null
			// when none matches, which the next check relies on.
			ph_ = result.Where(e => (e.QualifiedEntitySetName == "POS9508.LOJA_ENTRADAS_PRODUTO")).FirstOrDefault();
			if ((ph_ == null))
			{
				// A new entry is created only when the base list had none for this set.
				// CheckExistence is set to true and the entry is tied to the LOJA_ENTRADAS_PRODUTO
				// EDM type.
				ph_ = new EdmEntityMetaData()
				{
					CheckExistence = true,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_ENTRADAS_PRODUTO),
					QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				};
				// The new entry is added to the list before any maps are filled in. Because
				// entries are references, the maps added through ph_ below still end up in the
				// returned list.
				result.Add(ph_);
			}
			// Every map that follows is appended without checking for duplicates. An entry found
			// in the base list keeps whatever maps it already had, and these are added after them.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En1",
				Target = "EN1",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// The En maps follow numeric order (En1, En2, En3 and so on), unlike the text order
			// used for the fields and properties. Each Source is the property name and each Target
			// is the upper-case column name.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En2",
				Target = "EN2",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En3",
				Target = "EN3",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En4",
				Target = "EN4",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En5",
				Target = "EN5",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En6",
				Target = "EN6",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En7",
				Target = "EN7",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En8",
				Target = "EN8",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En9",
				Target = "EN9",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En10",
				Target = "EN10",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En11",
				Target = "EN11",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En12",
				Target = "EN12",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En13",
				Target = "EN13",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En14",
				Target = "EN14",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En15",
				Target = "EN15",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En16",
				Target = "EN16",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En17",
				Target = "EN17",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En18",
				Target = "EN18",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En19",
				Target = "EN19",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En20",
				Target = "EN20",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En21",
				Target = "EN21",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En22",
				Target = "EN22",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En23",
				Target = "EN23",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En24",
				Target = "EN24",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En25",
				Target = "EN25",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En26",
				Target = "EN26",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En27",
				Target = "EN27",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En28",
				Target = "EN28",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En29",
				Target = "EN29",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En30",
				Target = "EN30",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En31",
				Target = "EN31",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En32",
				Target = "EN32",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En33",
				Target = "EN33",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En34",
				Target = "EN34",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En35",
				Target = "EN35",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En36",
				Target = "EN36",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En37",
				Target = "EN37",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En38",
				Target = "EN38",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En39",
				Target = "EN39",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En40",
				Target = "EN40",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En41",
				Target = "EN41",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En42",
				Target = "EN42",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En43",
				Target = "EN43",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En44",
				Target = "EN44",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En45",
				Target = "EN45",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En46",
				Target = "EN46",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En47",
				Target = "EN47",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// En48 closes the run of 48 En maps. None of them is a key or a foreign key.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "En48",
				Target = "EN48",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// Non-key maps from here on follow no alphabetical or numeric order. Keys and non-keys
			// are mixed, so find an entry by its Source name.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Valor",
				Target = "VALOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// Key maps differ from the others in two ways: IsKey is true and TargetKeyName is set
			// to an empty string. Filial is the first of the four key maps.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Filial",
				Target = "FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Preco1",
				Target = "PRECO1",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Preco2",
				Target = "PRECO2",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Preco3",
				Target = "PRECO3",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Preco4",
				Target = "PRECO4",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// Produto is marked as a key column in the map as well as by its Key attribute.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Produto",
				Target = "PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// CorProduto is the third key map. All four keys also appear in the PrimaryKeys list
			// on the class attribute.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CorProduto",
				Target = "COR_PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "QtdeEntrada",
				Target = "QTDE_ENTRADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "PedidoCompra",
				Target = "PEDIDO_COMPRA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "EntregaPedido",
				Target = "ENTREGA_PEDIDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "LjItemPedido",
				Target = "LJ_ITEM_PEDIDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "LjPedidoCompra",
				Target = "LJ_PEDIDO_COMPRA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// RomaneioProduto is the last key map. Although it links to the parent, IsFK stays
			// false here, as it does on every map in this method.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "RomaneioProduto",
				Target = "ROMANEIO_PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CorSortidaTrocada",
				Target = "COR_SORTIDA_TROCADA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// DataParaTransferencia is the final map. With it, the 64 scalar properties each have
			// exactly one entry.
			ph_.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO",
				RelationPropertyName = "LOJA_ENTRADAS_PRODUTO",
			});
			// Returns the base list with this entity's entry either reused or appended, now
			// carrying the added maps.
			return result;
		}
		#endregion
		
		#region Event methods
		public void OnAfterAdd()
		{
		}
		
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region IHasBusinessControl
		/// <summary>
		/// Always returns null, so any caller reading BusinessControl from this entity must handle
		/// a null control. It is excluded from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// The state-rule properties begin here, one per scalar column. Each uses XmlIgnore and
		/// IgnoreDataMember, so rules set on the server or client never travel with the entity.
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
				// The guard uses the != operator of VisualStateRule. Assigning the same rule again
				// raises nothing, and any other value raises PropertyChanged under the rule's own
				// name, not the column's.
				if ((this._CorProdutoStateRule != value))
				{
					this._CorProdutoStateRule = value;
					// State-rule changes go through RaisePropertyChanged instead of the
					// RaiseDataMemberChanging/Changed pair, and they skip ValidateProperty.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorSortidaTrocadaStateRule
		{
			get
			{
				return this._CorSortidaTrocadaStateRule;
			}
			set
			{
				if ((this._CorSortidaTrocadaStateRule != value))
				{
					this._CorSortidaTrocadaStateRule = value;
					RaisePropertyChanged("CorSortidaTrocadaStateRule");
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// En1StateRule follows the same pattern; the string passed to RaisePropertyChanged must
		/// match the property name exactly for bindings to pick up the change.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En1StateRule
		{
			get
			{
				return this._En1StateRule;
			}
			set
			{
				if ((this._En1StateRule != value))
				{
					this._En1StateRule = value;
					RaisePropertyChanged("En1StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En10StateRule
		{
			get
			{
				return this._En10StateRule;
			}
			set
			{
				if ((this._En10StateRule != value))
				{
					this._En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En11StateRule
		{
			get
			{
				return this._En11StateRule;
			}
			set
			{
				if ((this._En11StateRule != value))
				{
					this._En11StateRule = value;
					RaisePropertyChanged("En11StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En12StateRule
		{
			get
			{
				return this._En12StateRule;
			}
			set
			{
				if ((this._En12StateRule != value))
				{
					this._En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En13StateRule
		{
			get
			{
				return this._En13StateRule;
			}
			set
			{
				if ((this._En13StateRule != value))
				{
					this._En13StateRule = value;
					RaisePropertyChanged("En13StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En14StateRule
		{
			get
			{
				return this._En14StateRule;
			}
			set
			{
				if ((this._En14StateRule != value))
				{
					this._En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En15StateRule
		{
			get
			{
				return this._En15StateRule;
			}
			set
			{
				if ((this._En15StateRule != value))
				{
					this._En15StateRule = value;
					RaisePropertyChanged("En15StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En16StateRule
		{
			get
			{
				return this._En16StateRule;
			}
			set
			{
				if ((this._En16StateRule != value))
				{
					this._En16StateRule = value;
					RaisePropertyChanged("En16StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En17StateRule
		{
			get
			{
				return this._En17StateRule;
			}
			set
			{
				if ((this._En17StateRule != value))
				{
					this._En17StateRule = value;
					RaisePropertyChanged("En17StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En18StateRule
		{
			get
			{
				return this._En18StateRule;
			}
			set
			{
				if ((this._En18StateRule != value))
				{
					this._En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En19StateRule
		{
			get
			{
				return this._En19StateRule;
			}
			set
			{
				if ((this._En19StateRule != value))
				{
					this._En19StateRule = value;
					RaisePropertyChanged("En19StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En2StateRule
		{
			get
			{
				return this._En2StateRule;
			}
			set
			{
				if ((this._En2StateRule != value))
				{
					this._En2StateRule = value;
					RaisePropertyChanged("En2StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En20StateRule
		{
			get
			{
				return this._En20StateRule;
			}
			set
			{
				if ((this._En20StateRule != value))
				{
					this._En20StateRule = value;
					RaisePropertyChanged("En20StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En21StateRule
		{
			get
			{
				return this._En21StateRule;
			}
			set
			{
				if ((this._En21StateRule != value))
				{
					this._En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En22StateRule
		{
			get
			{
				return this._En22StateRule;
			}
			set
			{
				if ((this._En22StateRule != value))
				{
					this._En22StateRule = value;
					RaisePropertyChanged("En22StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En23StateRule
		{
			get
			{
				return this._En23StateRule;
			}
			set
			{
				if ((this._En23StateRule != value))
				{
					this._En23StateRule = value;
					RaisePropertyChanged("En23StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En24StateRule
		{
			get
			{
				return this._En24StateRule;
			}
			set
			{
				if ((this._En24StateRule != value))
				{
					this._En24StateRule = value;
					RaisePropertyChanged("En24StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En25StateRule
		{
			get
			{
				return this._En25StateRule;
			}
			set
			{
				if ((this._En25StateRule != value))
				{
					this._En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En26StateRule
		{
			get
			{
				return this._En26StateRule;
			}
			set
			{
				if ((this._En26StateRule != value))
				{
					this._En26StateRule = value;
					RaisePropertyChanged("En26StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En27StateRule
		{
			get
			{
				return this._En27StateRule;
			}
			set
			{
				if ((this._En27StateRule != value))
				{
					this._En27StateRule = value;
					RaisePropertyChanged("En27StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En28StateRule
		{
			get
			{
				return this._En28StateRule;
			}
			set
			{
				if ((this._En28StateRule != value))
				{
					this._En28StateRule = value;
					RaisePropertyChanged("En28StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En29StateRule
		{
			get
			{
				return this._En29StateRule;
			}
			set
			{
				if ((this._En29StateRule != value))
				{
					this._En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En3StateRule
		{
			get
			{
				return this._En3StateRule;
			}
			set
			{
				if ((this._En3StateRule != value))
				{
					this._En3StateRule = value;
					RaisePropertyChanged("En3StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En30StateRule
		{
			get
			{
				return this._En30StateRule;
			}
			set
			{
				if ((this._En30StateRule != value))
				{
					this._En30StateRule = value;
					RaisePropertyChanged("En30StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En31StateRule
		{
			get
			{
				return this._En31StateRule;
			}
			set
			{
				if ((this._En31StateRule != value))
				{
					this._En31StateRule = value;
					RaisePropertyChanged("En31StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En32StateRule
		{
			get
			{
				return this._En32StateRule;
			}
			set
			{
				if ((this._En32StateRule != value))
				{
					this._En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En33StateRule
		{
			get
			{
				return this._En33StateRule;
			}
			set
			{
				if ((this._En33StateRule != value))
				{
					this._En33StateRule = value;
					RaisePropertyChanged("En33StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En34StateRule
		{
			get
			{
				return this._En34StateRule;
			}
			set
			{
				if ((this._En34StateRule != value))
				{
					this._En34StateRule = value;
					RaisePropertyChanged("En34StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En35StateRule
		{
			get
			{
				return this._En35StateRule;
			}
			set
			{
				if ((this._En35StateRule != value))
				{
					this._En35StateRule = value;
					RaisePropertyChanged("En35StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En36StateRule
		{
			get
			{
				return this._En36StateRule;
			}
			set
			{
				if ((this._En36StateRule != value))
				{
					this._En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En37StateRule
		{
			get
			{
				return this._En37StateRule;
			}
			set
			{
				if ((this._En37StateRule != value))
				{
					this._En37StateRule = value;
					RaisePropertyChanged("En37StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En38StateRule
		{
			get
			{
				return this._En38StateRule;
			}
			set
			{
				if ((this._En38StateRule != value))
				{
					this._En38StateRule = value;
					RaisePropertyChanged("En38StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En39StateRule
		{
			get
			{
				return this._En39StateRule;
			}
			set
			{
				if ((this._En39StateRule != value))
				{
					this._En39StateRule = value;
					RaisePropertyChanged("En39StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En4StateRule
		{
			get
			{
				return this._En4StateRule;
			}
			set
			{
				if ((this._En4StateRule != value))
				{
					this._En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En40StateRule
		{
			get
			{
				return this._En40StateRule;
			}
			set
			{
				if ((this._En40StateRule != value))
				{
					this._En40StateRule = value;
					RaisePropertyChanged("En40StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En41StateRule
		{
			get
			{
				return this._En41StateRule;
			}
			set
			{
				if ((this._En41StateRule != value))
				{
					this._En41StateRule = value;
					RaisePropertyChanged("En41StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En42StateRule
		{
			get
			{
				return this._En42StateRule;
			}
			set
			{
				if ((this._En42StateRule != value))
				{
					this._En42StateRule = value;
					RaisePropertyChanged("En42StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En43StateRule
		{
			get
			{
				return this._En43StateRule;
			}
			set
			{
				if ((this._En43StateRule != value))
				{
					this._En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En44StateRule
		{
			get
			{
				return this._En44StateRule;
			}
			set
			{
				if ((this._En44StateRule != value))
				{
					this._En44StateRule = value;
					RaisePropertyChanged("En44StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En45StateRule
		{
			get
			{
				return this._En45StateRule;
			}
			set
			{
				if ((this._En45StateRule != value))
				{
					this._En45StateRule = value;
					RaisePropertyChanged("En45StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En46StateRule
		{
			get
			{
				return this._En46StateRule;
			}
			set
			{
				if ((this._En46StateRule != value))
				{
					this._En46StateRule = value;
					RaisePropertyChanged("En46StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En47StateRule
		{
			get
			{
				return this._En47StateRule;
			}
			set
			{
				if ((this._En47StateRule != value))
				{
					this._En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		}
		
		/// <summary>
		/// Last of the En state rules. Like the data properties, they are laid out in text order of
		/// their names.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En48StateRule
		{
			get
			{
				return this._En48StateRule;
			}
			set
			{
				if ((this._En48StateRule != value))
				{
					this._En48StateRule = value;
					RaisePropertyChanged("En48StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En5StateRule
		{
			get
			{
				return this._En5StateRule;
			}
			set
			{
				if ((this._En5StateRule != value))
				{
					this._En5StateRule = value;
					RaisePropertyChanged("En5StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En6StateRule
		{
			get
			{
				return this._En6StateRule;
			}
			set
			{
				if ((this._En6StateRule != value))
				{
					this._En6StateRule = value;
					RaisePropertyChanged("En6StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En7StateRule
		{
			get
			{
				return this._En7StateRule;
			}
			set
			{
				if ((this._En7StateRule != value))
				{
					this._En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En8StateRule
		{
			get
			{
				return this._En8StateRule;
			}
			set
			{
				if ((this._En8StateRule != value))
				{
					this._En8StateRule = value;
					RaisePropertyChanged("En8StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En9StateRule
		{
			get
			{
				return this._En9StateRule;
			}
			set
			{
				if ((this._En9StateRule != value))
				{
					this._En9StateRule = value;
					RaisePropertyChanged("En9StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EntregaPedidoStateRule
		{
			get
			{
				return this._EntregaPedidoStateRule;
			}
			set
			{
				if ((this._EntregaPedidoStateRule != value))
				{
					this._EntregaPedidoStateRule = value;
					RaisePropertyChanged("EntregaPedidoStateRule");
				}
			}
		}
		
		/// <summary>
		/// FilialStateRule controls display state for a key column. Changing it does not touch the
		/// Filial value or the parent link.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if ((this._FilialStateRule != value))
				{
					this._FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LjItemPedidoStateRule
		{
			get
			{
				return this._LjItemPedidoStateRule;
			}
			set
			{
				if ((this._LjItemPedidoStateRule != value))
				{
					this._LjItemPedidoStateRule = value;
					RaisePropertyChanged("LjItemPedidoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LjPedidoCompraStateRule
		{
			get
			{
				return this._LjPedidoCompraStateRule;
			}
			set
			{
				if ((this._LjPedidoCompraStateRule != value))
				{
					this._LjPedidoCompraStateRule = value;
					RaisePropertyChanged("LjPedidoCompraStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PedidoCompraStateRule
		{
			get
			{
				return this._PedidoCompraStateRule;
			}
			set
			{
				if ((this._PedidoCompraStateRule != value))
				{
					this._PedidoCompraStateRule = value;
					RaisePropertyChanged("PedidoCompraStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco1StateRule
		{
			get
			{
				return this._Preco1StateRule;
			}
			set
			{
				if ((this._Preco1StateRule != value))
				{
					this._Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco2StateRule
		{
			get
			{
				return this._Preco2StateRule;
			}
			set
			{
				if ((this._Preco2StateRule != value))
				{
					this._Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco3StateRule
		{
			get
			{
				return this._Preco3StateRule;
			}
			set
			{
				if ((this._Preco3StateRule != value))
				{
					this._Preco3StateRule = value;
					RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco4StateRule
		{
			get
			{
				return this._Preco4StateRule;
			}
			set
			{
				if ((this._Preco4StateRule != value))
				{
					this._Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
		
		/// <summary>
		/// ProdutoStateRule works like the other rules: a different instance raises a notification,
		/// and reassigning the current one is ignored.
		/// </summary>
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
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeEntradaStateRule
		{
			get
			{
				return this._QtdeEntradaStateRule;
			}
			set
			{
				if ((this._QtdeEntradaStateRule != value))
				{
					this._QtdeEntradaStateRule = value;
					RaisePropertyChanged("QtdeEntradaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get
			{
				return this._RomaneioProdutoStateRule;
			}
			set
			{
				if ((this._RomaneioProdutoStateRule != value))
				{
					this._RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}
		
		/// <summary>
		/// ValorStateRule is the last of the 64 state-rule properties.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorStateRule
		{
			get
			{
				return this._ValorStateRule;
			}
			set
			{
				// As with every state rule here, the stored reference is replaced only when the !=
				// check holds, and the notification fires after the field is updated.
				if ((this._ValorStateRule != value))
				{
					this._ValorStateRule = value;
					RaisePropertyChanged("ValorStateRule");
				}
			}
		}
		#endregion
	}
}
