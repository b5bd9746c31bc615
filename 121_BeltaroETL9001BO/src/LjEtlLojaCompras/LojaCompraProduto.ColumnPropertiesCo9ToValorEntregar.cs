/*
 * Holds fifteen column-mapped properties of LojaCompraProduto, each exposing a backing field
 * through a getter and a change-guarded setter. Each setter runs the same sequence: compare the
 * incoming value with the stored one, and only when they differ call ValidateProperty, raise the
 * changing notification, store the value, then raise the changed notification. The string passed
 * to those three calls is the property name, so all of them work through the inherited Entity
 * members rather than through reflection here. Pedido is the one getter that alters state: it
 * replaces its backing field with string.Empty when the extension check on it succeeds. Pedido and
 * ItemPedido carry KeyAttribute on their declarations, so together they are the entity key.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Transactions;

	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Class LojaCompraProduto Persistence para tabela Beltaro.POS9503.EDM.POS9503.LOJA_COMPRA_PRODUTO 
	/// </summary>
	public partial class LojaCompraProduto : Beltaro.Data.Entity
	{
		#region Properties
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "Co9", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Co9", Description = "", Order = 96, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO9")]	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO9]")]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO9]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "Co9", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Co9", Description = "", Order = 96, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO9")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int? Co9
		{
			// Plain pass-through getter: no default is substituted, so a caller sees null whenever
			// nothing has been assigned to Co9.
			get
			{
				// Reading has no side effects here, unlike the Pedido getter further down.
				return _Co9;
			}
			// Setter pattern shared by all properties below: guard, validate, announce, store,
			// announce.
			set
			{
				// Lifted int? comparison: null against null counts as equal, so the body is
				// skipped; null against 0 counts as different, so assigning 0 to an unset Co9 runs
				// the full sequence and raises both notifications.
				if((_Co9 != value))
				{
					// Runs before anything is announced or stored, so if ValidateProperty throws,
					// the field keeps its old value and neither notification fires.
					this.ValidateProperty("Co9", value);
					// At this point _Co9 still holds the previous value, so a handler of the
					// changing notification can read the old state of the entity.
					this.RaiseDataMemberChanging("Co9");
					// The store comes after validation and the changing notification; moving it
					// earlier would let handlers of the changing notification see the new value
					// instead of the old one.
					_Co9 = value;
					// Raised last, so a handler reading Co9 here gets the value just stored.
					this.RaiseDataMemberChanged("Co9");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order = 97, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.COR_PRODUTO")]	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	[BeltaroStringLength(10)]	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.COR_PRODUTO]")]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		/// </summary>
	    [Beltaro.Tools.BeltaroStringLength(10)]
	    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.COR_PRODUTO]")]
	    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order = 97, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.COR_PRODUTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string CorProduto
		{
			// May return null: the required and length attributes on the declaration do not make
			// this getter substitute a value.
			get
			{
				return _CorProduto;
			}
			// The name literal used in the three calls below must stay equal to the property name,
			// or validation and notifications would report a different member.
			set
			{
				// String != compares content ordinally and case-sensitively: changing "AZUL" to
				// "azul" runs the sequence, while assigning an equal string from a different
				// instance is skipped.
				if((_CorProduto != value))
				{
					// Validation receives the candidate value while the field still holds the
					// previous one, so the entity's state is unchanged while it runs.
					this.ValidateProperty("CorProduto", value);
					// Announced before the store, in the same order as in every other setter of
					// this class.
					this.RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					// After this call CorProduto returns the new string, which may be null if null
					// was assigned and validation allowed it.
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "Custo1", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo1", Description = "", Order = 98, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO1")]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO1]")]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO1]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "Custo1", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo1", Description = "", Order = 98, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO1")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Custo1
		{
			// Returns the nullable decimal unchanged, with whatever scale it was stored with.
			get
			{
				return _Custo1;
			}
			set
			{
				// Decimal equality ignores scale: with 10.5m stored, assigning 10.50m compares
				// equal, so nothing happens and the stored value keeps its one-digit scale; null
				// against 0.00m is a real change.
				if((_Custo1 != value))
				{
					// Validated before storing, so a value that ValidateProperty rejects by
					// throwing never reaches _Custo1.
					this.ValidateProperty("Custo1", value);
					// Handlers of the changing notification still see the old Custo1.
					this.RaiseDataMemberChanging("Custo1");
					_Custo1 = value;
					// Handlers of the changed notification see the new Custo1.
					this.RaiseDataMemberChanged("Custo1");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "Custo2", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo2", Description = "", Order = 99, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO2")]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO2]")]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO2]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "Custo2", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo2", Description = "", Order = 99, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO2")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Custo2
		{
			// Same pass-through as Custo1; null means the cost was never set.
			get
			{
				return _Custo2;
			}
			set
			{
				// Same scale-insensitive comparison as Custo1: 3m and 3.000m are equal here, so
				// the second assignment does not replace the first.
				if((_Custo2 != value))
				{
					// The literal "Custo2" ties this call to this property; copying a setter
					// without updating it would validate the wrong member.
					this.ValidateProperty("Custo2", value);
					this.RaiseDataMemberChanging("Custo2");
					// Stored only after the changing notification, keeping old-then-new ordering
					// for listeners.
					_Custo2 = value;
					this.RaiseDataMemberChanged("Custo2");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "Custo3", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO3")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo3", Description = "", Order = 100, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO3]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO3]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "Custo3", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO3")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo3", Description = "", Order = 100, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Custo3
		{
			// Returns the backing field directly; no rounding to two decimals happens on read.
			get
			{
				return _Custo3;
			}
			set
			{
				// Null to null is skipped; null to any decimal, including zero, runs the sequence.
				if((_Custo3 != value))
				{
					// A throw from validation leaves _Custo3 and any listeners untouched.
					this.ValidateProperty("Custo3", value);
					this.RaiseDataMemberChanging("Custo3");
					// Assignment keeps the exact decimal passed in, including its scale, since no
					// rounding is applied here.
					_Custo3 = value;
					// Raised after the store so a handler can read the new Custo3.
					this.RaiseDataMemberChanged("Custo3");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "Custo4", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO4")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo4", Description = "", Order = 101, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO4]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO4]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "Custo4", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CUSTO4")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo4", Description = "", Order = 101, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Custo4
		{
			// Pass-through getter, same as the other cost properties.
			get
			{
				return _Custo4;
			}
			set
			{
				// Skips when the value is numerically equal, even if the scale differs, so
				// repeated assignments of the same amount raise no notifications.
				if((_Custo4 != value))
				{
					// Uses the "Custo4" literal, matching the property and the name in its
					// DataMember attribute.
					this.ValidateProperty("Custo4", value);
					this.RaiseDataMemberChanging("Custo4");
					// The field changes only between the two notifications.
					_Custo4 = value;
					this.RaiseDataMemberChanged("Custo4");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 102, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 102, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public DateTime? DataParaTransferencia
		{
			// Returns the stored DateTime? as-is; its Kind is whatever the last stored value had.
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind: with a Local value
				// stored, assigning a Utc value with the same ticks counts as equal and is
				// skipped, so the stored Kind stays Local. Null against any date counts as a
				// change.
				if((_DataParaTransferencia != value))
				{
					// Validation sees the candidate date before anything is announced.
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					// The date is stored without conversion, so a time-of-day part is kept even
					// though the property is described as a date.
					_DataParaTransferencia = value;
					// Listeners notified here read the new DataParaTransferencia.
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "DescontoItem", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.DESCONTO_ITEM")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desconto Item", Description = "", Order = 103, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.DESCONTO_ITEM]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.DESCONTO_ITEM]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "DescontoItem", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.DESCONTO_ITEM")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desconto Item", Description = "", Order = 103, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? DescontoItem
		{
			// Nullable decimal pass-through; null and zero are different values to this property.
			get
			{
				return _DescontoItem;
			}
			set
			{
				// Scale-insensitive comparison: 5.0m and 5m are equal, so switching between them
				// does nothing.
				if((_DescontoItem != value))
				{
					// Called only for a real change, so equal assignments never reach validation.
					this.ValidateProperty("DescontoItem", value);
					this.RaiseDataMemberChanging("DescontoItem");
					// Stored between the two notifications, like every other setter here.
					_DescontoItem = value;
					this.RaiseDataMemberChanged("DescontoItem");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Entrega", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Entrega", Description = "", Order = 104, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.ENTREGA")]	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ENTREGA]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ENTREGA]")]
	    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Entrega", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Entrega", Description = "", Order = 104, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.ENTREGA")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public DateTime Entrega
		{
			// Non-nullable DateTime, so Entrega can never be null and always reads some date
			// value.
			get
			{
				return _Entrega;
			}
			set
			{
				// Ticks-only comparison, as for DataParaTransferencia: assigning a value that
				// differs only in Kind is ignored and raises nothing.
				if((_Entrega != value))
				{
					// Validation runs on a real change only, with the old date still stored.
					this.ValidateProperty("Entrega", value);
					this.RaiseDataMemberChanging("Entrega");
					// The stored value replaces the old one without any conversion of Kind or time
					// zone.
					_Entrega = value;
					// Raised after the store, so a handler reading Entrega sees the new date.
					this.RaiseDataMemberChanged("Entrega");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ItemPedido", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.ITEM_PEDIDO")]	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Item Pedido", Description = "", Order = 105, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.KeyAttribute()]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ITEM_PEDIDO]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ITEM_PEDIDO]")]
	    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ItemPedido", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.ITEM_PEDIDO")]
	    [System.ComponentModel.DataAnnotations.KeyAttribute()]
	    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Item Pedido", Description = "", Order = 105, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public short ItemPedido
		{
			// Part of the entity key together with Pedido, per the KeyAttribute on both
			// declarations.
			get
			{
				return _ItemPedido;
			}
			set
			{
				// Plain short comparison: assigning the value already held, such as 0 to an item
				// still at 0, is skipped and raises no notification.
				if((_ItemPedido != value))
				{
					// Since this is a key member, validation and notifications run here like any
					// other property; this setter adds no extra key handling.
					this.ValidateProperty("ItemPedido", value);
					this.RaiseDataMemberChanging("ItemPedido");
					// The field is a short, so callers passing an int must cast, and values
					// outside -32768 to 32767 cannot be stored.
					_ItemPedido = value;
					// Listeners see the new item number only after this call.
					this.RaiseDataMemberChanged("ItemPedido");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.PEDIDO")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pedido", Description = "", Order = 106, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.KeyAttribute()]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	[BeltaroStringLength(8)]	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PEDIDO]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PEDIDO]")]
	    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.PEDIDO")]
	    [System.ComponentModel.DataAnnotations.KeyAttribute()]
	    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pedido", Description = "", Order = 106, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(8)]
		public string Pedido
		{
			// The only getter in this class that writes state: reading Pedido can change its
			// backing field.
			get
			{
				// When the extension check is true for the current field, the getter normalises it
				// instead of returning it unchanged.
				if (_Pedido.IsNullOrEmpty()) {
					// Written directly to the field, bypassing ValidateProperty and both
					// notifications, so listeners are not told about this replacement.
					_Pedido = string.Empty;
				}
				// After the replacement above the getter returns string.Empty rather than the
				// field's earlier value.
				return _Pedido;
			}
			set
			{
				// Compares the raw field, not the getter's result: if the field is null and "" is
				// assigned, they differ and the sequence runs; once a read has stored
				// string.Empty, assigning "" is skipped.
				if((_Pedido != value))
				{
					// Validation sees the candidate key value before it is stored.
					this.ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
					// Stores the value as given; a null or empty value assigned here is stored
					// as-is, and the getter replaces it only on the next read.
					_Pedido = value;
					// Raised after the store, so a handler reading Pedido may trigger the getter's
					// normalisation.
					this.RaiseDataMemberChanged("Pedido");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 107, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.PRODUTO")]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	[BeltaroStringLength(12)]	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PRODUTO]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PRODUTO]")]
	    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 107, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.PRODUTO")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		public string Produto
		{
			// Unlike Pedido, this getter returns null when the field is null; no empty-string
			// substitution.
			get
			{
				return _Produto;
			}
			set
			{
				// Ordinal, case-sensitive string comparison; null to "" counts as a change.
				if((_Produto != value))
				{
					// The literal "Produto" must match this property for validation to look at the
					// right member.
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					// Stored only after validation and the changing notification.
					_Produto = value;
					// Listeners read the new Produto from here on.
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregar", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Entregar", Description = "", Order = 108, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregar", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Entregar", Description = "", Order = 108, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int? QtdeEntregar
		{
			// Nullable int pass-through; null stays distinct from zero.
			get
			{
				return _QtdeEntregar;
			}
			set
			{
				// Null to null and equal numbers are skipped; null to 0 or 0 to null runs the
				// sequence.
				if((_QtdeEntregar != value))
				{
					// A throw from validation stops the setter before anything is announced.
					this.ValidateProperty("QtdeEntregar", value);
					this.RaiseDataMemberChanging("QtdeEntregar");
					// Stored between the two notifications so listeners get old-then-new ordering.
					_QtdeEntregar = value;
					this.RaiseDataMemberChanged("QtdeEntregar");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregue", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Entregue", Description = "", Order = 109, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregue", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Entregue", Description = "", Order = 109, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int? QtdeEntregue
		{
			// Returns the stored quantity unchanged; nothing here relates it to QtdeEntregar or
			// QtdeOriginal.
			get
			{
				return _QtdeEntregue;
			}
			set
			{
				// Lifted int? comparison, same rules as QtdeEntregar.
				if((_QtdeEntregue != value))
				{
					// Validates only this property's new value; no cross-check against the other
					// quantity properties happens in this setter.
					this.ValidateProperty("QtdeEntregue", value);
					this.RaiseDataMemberChanging("QtdeEntregue");
					_QtdeEntregue = value;
					// Raised after the store, so a handler can read the new QtdeEntregue.
					this.RaiseDataMemberChanged("QtdeEntregue");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeOriginal", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Original", Description = "", Order = 110, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeOriginal", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Original", Description = "", Order = 110, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int? QtdeOriginal
		{
			// Pass-through getter; no value is derived from the other quantities.
			get
			{
				return _QtdeOriginal;
			}
			set
			{
				// Equal values, including null to null, leave the entity untouched and raise
				// nothing.
				if((_QtdeOriginal != value))
				{
					// Called with the old value still in the field.
					this.ValidateProperty("QtdeOriginal", value);
					this.RaiseDataMemberChanging("QtdeOriginal");
					_QtdeOriginal = value;
					// Listeners notified here see the new QtdeOriginal.
					this.RaiseDataMemberChanged("QtdeOriginal");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que usa os atributos:	[System.Runtime.Serialization.DataMemberAttribute(Name = "ValorEntregar", EmitDefaultValue = true)]	[System.Xml.Serialization.XmlAttribute]	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR")]	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Entregar", Description = "", Order = 112, AutoGenerateField = true, GroupName = "", ResourceType = null)]	[System.ComponentModel.DataAnnotations.EditableAttribute(true)]	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR]")]
		/// </summary>
	    [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR]")]
	    [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorEntregar", EmitDefaultValue = true)]
	    [System.Xml.Serialization.XmlAttribute]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Entregar", Description = "", Order = 112, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? ValorEntregar
		{
			// Nullable decimal returned as stored, with its original scale.
			get
			{
				return _ValorEntregar;
			}
			set
			{
				// Scale-insensitive comparison: with 7.5m stored, assigning 7.50m is skipped; null
				// to 0m runs the sequence.
				if((_ValorEntregar != value))
				{
					// Validation precedes both notifications, so a rejected value leaves listeners
					// unaware of any attempt.
					this.ValidateProperty("ValorEntregar", value);
					this.RaiseDataMemberChanging("ValorEntregar");
					// The decimal is stored unrounded between the changing and changed
					// notifications.
					_ValorEntregar = value;
					// Last step of the sequence; a handler reading ValorEntregar now gets the
					// stored value.
					this.RaiseDataMemberChanged("ValorEntregar");
				}
			}
		}
		#endregion
		
	}
}
