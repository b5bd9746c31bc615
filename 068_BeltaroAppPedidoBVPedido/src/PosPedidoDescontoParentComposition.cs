/*
 * Holds one discount row of a point-of-sale order plus a copy of its parent order's header
 * columns, as a bindable entity that can be serialized by data contract, by XML attribute and at
 * run time. Each property has a private backing field and a setter that compares the incoming
 * value, calls ValidateProperty, raises the changing notification, stores the value and raises the
 * changed notification. The first sixteen properties carry POS_PEDIDO_DESCONTO keys, and nearly
 * all the others carry POS_PEDIDO keys. CreateMetaDataMaps adds to the base class's metadata list
 * a column map covering only the sixteen discount properties, with ID_CHAVE_PEDIDO_DESCONTO as the
 * key. ChangeState stands outside the setter pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.AppPedido.BV.Pedido
{
/// <summary>
/// The contract name PosPedidoDesconto is what goes on the wire, so renaming the class leaves
/// payloads unchanged but editing this Name breaks them. IsReference = false makes the data
/// contract serializer write each instance inline, without reference ids. The FunctionalPoint text
/// is a semicolon-separated list of Key[value] settings. It names POS_PEDIDO_DESCONTO as the entity
/// and POS_PEDIDO as its parent, and gives a sub-query template over POS_PEDIDO_DESCONTO_LISTA with
/// #ParentAlias# and #Alias# placeholders.
/// </summary>
[Serializable]
[DataContract(IsReference = false, Name = "PosPedidoDesconto")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_DESCONTO_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_DESCONTO];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
public class PosPedidoDescontoParentComposition : Beltaro.Data.Entity
{
	/// <summary>
	/// Starts as "N" for instances built through a constructor. The data contract serializer does
	/// not run field initializers, so a deserialized instance whose payload omits ChangeState holds
	/// null here, not "N".
	/// </summary>
	private string _changeState = "N";

	/// <summary>
	/// This is the only member that skips the common setter pattern. It has no validation and no
	/// change notifications.
	/// </summary>
	[DataMember]
	public string ChangeState
	{
		get
		{ return _changeState; } 
		set
		{
			// The value is stored without an equality check. Repeating the same value and storing
			// null are both accepted, and nothing listening for data member changes hears about
			// it.
			_changeState = value;
		}
	}

	#region Primitive Properties

	private string _CupomDesconto;

	/// <summary>
	/// Order = 1 is the DataAnnotations display order and puts this first among the discount
	/// fields. FilterDataKey, the publication EdmKey and the EdmKey that CreateMetaDataMaps uses
	/// for this property all name POS_PEDIDO_DESCONTO.CUPOM_DESCONTO. If the column is renamed, all
	/// three must change together.
	/// </summary>
	[DataMember(EmitDefaultValue = true, Name = "CupomDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CupomDesconto")]
    [Editable(true)]
    [Display(Name = @"Cupom Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.CUPOM_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.CUPOM_DESCONTO")]
	public string CupomDesconto
	{
		// Returns the field as stored, with no substituted default, so it reads null until
		// something assigns it.
		get
		{
			return _CupomDesconto;
		}
		set
		{
			// String inequality compares by content. Assigning an equal string from a different
			// instance therefore does nothing: no validation and no notifications. Assigning null
			// over null is also skipped, but null over "" counts as a change and goes through the
			// whole sequence.
			if (_CupomDesconto != value)
			{
				// Validation runs before the changing notification and before the store, so it
				// sees the proposed value while the field still holds the old one. If the call
				// throws, the field keeps its old value and neither notification has been raised.
				this.ValidateProperty("CupomDesconto", value);
				// The changing notification must come before the store. If the assignment moved
				// above this call, handlers of the changing notification would see the new value
				// instead of the old one.
				this.RaiseDataMemberChanging("CupomDesconto");
				_CupomDesconto = value;
				// The changed notification fires only after the field holds the new value.
				// Handlers that read CupomDesconto back from this instance therefore get the value
				// just assigned.
				this.RaiseDataMemberChanged("CupomDesconto");
			}
		}
	}

	private string _Historico;

	/// <summary>
	/// Order = 2 and the EditBox control class match CupomDesconto. The column key
	/// POS_PEDIDO_DESCONTO.HISTORICO appears twice in these attributes and again as a map entry in
	/// CreateMetaDataMaps.
	/// </summary>
	[DataMember(EmitDefaultValue = true, Name = "Historico")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Historico")]
    [Editable(true)]
    [Display(Name = @"Historico", Description = "", Order = 2, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.HISTORICO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.HISTORICO")]
	public string Historico
	{
		get
		{
			// Like CupomDesconto, this getter hands back the raw field, so null means never
			// assigned or explicitly cleared, and the two cannot be told apart.
			return _Historico;
		}
		set
		{
			if (_Historico != value)
			{
				this.ValidateProperty("Historico", value);
				this.RaiseDataMemberChanging("Historico");
				_Historico = value;
				this.RaiseDataMemberChanged("Historico");
			}
		}
	}

	/// <summary>
	/// Backs the ID_CHAVE_PEDIDO column. Unlike the key property IdChavePedidoDesconto, its getter
	/// returns null as stored, so callers reading this value must handle null themselves.
	/// </summary>
	private string _IdChavePedido;

	/// <summary>
	/// BeltaroStringLength(100) and Precision[100:0] both give this field a limit of 100
	/// characters. If the column size changes, both must change with it.
	/// </summary>
	[DataMember(EmitDefaultValue = true, Name = "IdChavePedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdChavePedido")]
    [Editable(true)]
    [Display(Name = @"Id Chave Pedido", Description = "", Order = 3, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO")]
	public string IdChavePedido
	{
		get
		{
			return _IdChavePedido;
		}
		set
		{
			// The setter does no length check of its own, so a 101-character string reaches
			// ValidateProperty and the notifications just like a short one.
			if (_IdChavePedido != value)
			{
				this.ValidateProperty("IdChavePedido", value);
				this.RaiseDataMemberChanging("IdChavePedido");
				_IdChavePedido = value;
				this.RaiseDataMemberChanged("IdChavePedido");
			}
		}
	}

	/// <summary>
	/// Backs the entity key. The field can hold null right after construction, but the getter below
	/// replaces a null or empty value on the first read.
	/// </summary>
	private string _IdChavePedidoDesconto;

	/// <summary>
	/// The only property marked [Key] and the only one with IsAutomaticSequency[true].
	/// CreateMetaDataMaps flags the same column IsKey = true, so the DataAnnotations key, the
	/// FunctionalPoint settings and the metadata map must agree if the key ever moves. IsRequired =
	/// true makes the data contract serializer reject a payload that omits this member.
	/// </summary>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdChavePedidoDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdChavePedidoDesconto")]
    [Key]
    [Editable(true)]
    [Display(Name = @"Id Chave Pedido Desconto", Description = "", Order = 4, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO")]
	public string IdChavePedidoDesconto
	{
		get
		{
			// A read normalizes the field in place. When IsNullOrEmpty reports true, string.Empty
			// is written straight to the field, bypassing the setter, so this write raises no
			// validation and no notification. For example, if the field holds null and the check
			// reports it empty, a read leaves "" behind, and a later assignment of "" then hits
			// the setter's equality guard and does nothing.
			if(_IdChavePedidoDesconto.IsNullOrEmpty()) _IdChavePedidoDesconto  = string.Empty;
			return _IdChavePedidoDesconto;
		}
		set
		{
			// Because an earlier read may already have swapped in "", the guard compares against
			// the normalized field. Assigning null after a read therefore counts as a change,
			// raises notifications and stores null again, until the next read normalizes it once
			// more.
			if (_IdChavePedidoDesconto != value)
			{
				this.ValidateProperty("IdChavePedidoDesconto", value);
				this.RaiseDataMemberChanging("IdChavePedidoDesconto");
				_IdChavePedidoDesconto = value;
				this.RaiseDataMemberChanged("IdChavePedidoDesconto");
			}
		}
	}

	/// <summary>
	/// A nullable short, where null means no motive recorded. Its range is -32768 to 32767,
	/// whatever the Precision[6:0] setting in the attribute string says.
	/// </summary>
	private short? _IdMotivoDesconto;

	[DataMember(EmitDefaultValue = true, Name = "IdMotivoDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdMotivoDesconto")]
    [Editable(true)]
    [Display(Name = @"Id Motivo Desconto", Description = "", Order = 5, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO")]
	public short? IdMotivoDesconto
	{
		get
		{
			return _IdMotivoDesconto;
		}
		set
		{
			// Comparison of nullable values is lifted. null != null is false, so clearing a value
			// that is already null raises nothing, while null != 0 is true, so going from no value
			// to 0 does validate and notify.
			if (_IdMotivoDesconto != value)
			{
				this.ValidateProperty("IdMotivoDesconto", value);
				this.RaiseDataMemberChanging("IdMotivoDesconto");
				_IdMotivoDesconto = value;
				this.RaiseDataMemberChanged("IdMotivoDesconto");
			}
		}
	}

	/// <summary>
	/// Required in the data contract and marked IsNull[false] in FunctionalPoint. Even so, the CLR
	/// string can be null and the setter accepts null. Only the data contract serializer enforces
	/// presence, by refusing a payload that lacks this member. In the metadata map it is listed
	/// with IsFK = false.
	/// </summary>
	private string _IdPedido;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPedido")]
    [Editable(true)]
    [Display(Name = @"Id Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO")]
	public string IdPedido
	{
		get
		{
			return _IdPedido;
		}
		set
		{
			if (_IdPedido != value)
			{
				this.ValidateProperty("IdPedido", value);
				this.RaiseDataMemberChanging("IdPedido");
				_IdPedido = value;
				this.RaiseDataMemberChanged("IdPedido");
			}
		}
	}

	/// <summary>
	/// A required string, kept distinct from the key IdChavePedidoDesconto. The map in
	/// CreateMetaDataMaps flags ID_CHAVE_PEDIDO_DESCONTO as IsKey, not ID_PEDIDO_DESCONTO, so
	/// changing which one is the key means editing both the [Key] attribute and that map.
	/// </summary>
	private string _IdPedidoDesconto;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPedidoDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPedidoDesconto")]
    [Editable(true)]
    [Display(Name = @"Id Pedido Desconto", Description = "", Order = 7, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO")]
	public string IdPedidoDesconto
	{
		get
		{
			return _IdPedidoDesconto;
		}
		set
		{
			if (_IdPedidoDesconto != value)
			{
				this.ValidateProperty("IdPedidoDesconto", value);
				this.RaiseDataMemberChanging("IdPedidoDesconto");
				_IdPedidoDesconto = value;
				this.RaiseDataMemberChanged("IdPedidoDesconto");
			}
		}
	}

	/// <summary>
	/// Optional and not required in the contract. With EmitDefaultValue = true, a null value is
	/// still written by the data contract serializer, as a nil element rather than being left out.
	/// </summary>
	private string _IdPedidoItem;

	[DataMember(EmitDefaultValue = true, Name = "IdPedidoItem")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPedidoItem")]
    [Editable(true)]
    [Display(Name = @"Id Pedido Item", Description = "", Order = 8, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM")]
	public string IdPedidoItem
	{
		get
		{
			return _IdPedidoItem;
		}
		set
		{
			// Null-to-value and value-to-null transitions both pass this guard, so clearing the
			// item reference raises the same validation and notifications as setting it.
			if (_IdPedidoItem != value)
			{
				this.ValidateProperty("IdPedidoItem", value);
				this.RaiseDataMemberChanging("IdPedidoItem");
				_IdPedidoItem = value;
				this.RaiseDataMemberChanged("IdPedidoItem");
			}
		}
	}

	/// <summary>
	/// Starts null. Like the other optional string columns of the discount row, it is mapped to its
	/// column in CreateMetaDataMaps with NoUpdatable = false, so it is writable there.
	/// </summary>
	private string _IdPedidoPgto;

	[DataMember(EmitDefaultValue = true, Name = "IdPedidoPgto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPedidoPgto")]
    [Editable(true)]
    [Display(Name = @"Id Pedido Pgto", Description = "", Order = 9, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO")]
	public string IdPedidoPgto
	{
		get
		{
			return _IdPedidoPgto;
		}
		set
		{
			if (_IdPedidoPgto != value)
			{
				this.ValidateProperty("IdPedidoPgto", value);
				this.RaiseDataMemberChanging("IdPedidoPgto");
				_IdPedidoPgto = value;
				this.RaiseDataMemberChanged("IdPedidoPgto");
			}
		}
	}

	/// <summary>
	/// IdPromo is a string, while IdPromocao just below is an int?. They map to the separate
	/// columns ID_PROMO and ID_PROMOCAO, and setting one never touches the other.
	/// </summary>
	private string _IdPromo;

	[DataMember(EmitDefaultValue = true, Name = "IdPromo")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPromo")]
    [Editable(true)]
    [Display(Name = @"Id Promo", Description = "", Order = 10, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PROMO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PROMO")]
	public string IdPromo
	{
		get
		{
			return _IdPromo;
		}
		set
		{
			if (_IdPromo != value)
			{
				this.ValidateProperty("IdPromo", value);
				this.RaiseDataMemberChanging("IdPromo");
				_IdPromo = value;
				this.RaiseDataMemberChanged("IdPromo");
			}
		}
	}

	/// <summary>
	/// An int? whose attribute string says Precision[12:0]. The CLR type stops at 2,147,483,647,
	/// which is ten digits, so what can actually be stored is the int range.
	/// </summary>
	private int? _IdPromocao;

	[DataMember(EmitDefaultValue = true, Name = "IdPromocao")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPromocao")]
    [Editable(true)]
    [Display(Name = @"Id Promocao", Description = "", Order = 11, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PROMOCAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_PROMOCAO")]
	public int? IdPromocao
	{
		get
		{
			return _IdPromocao;
		}
		set
		{
			if (_IdPromocao != value)
			{
				this.ValidateProperty("IdPromocao", value);
				this.RaiseDataMemberChanging("IdPromocao");
				_IdPromocao = value;
				this.RaiseDataMemberChanged("IdPromocao");
			}
		}
	}

	/// <summary>
	/// Distinct from IdVendedor further down, which carries POS_PEDIDO.ID_VENDEDOR. This property
	/// maps to POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO and is part of the discount column map,
	/// while IdVendedor is not.
	/// </summary>
	private int? _IdVendedorAprovacao;

	[DataMember(EmitDefaultValue = true, Name = "IdVendedorAprovacao")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdVendedorAprovacao")]
    [Editable(true)]
    [Display(Name = @"Id Vendedor Aprovacao", Description = "", Order = 12, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO")]
	public int? IdVendedorAprovacao
	{
		get
		{
			return _IdVendedorAprovacao;
		}
		set
		{
			if (_IdVendedorAprovacao != value)
			{
				this.ValidateProperty("IdVendedorAprovacao", value);
				this.RaiseDataMemberChanging("IdVendedorAprovacao");
				_IdVendedorAprovacao = value;
				this.RaiseDataMemberChanged("IdVendedorAprovacao");
			}
		}
	}

	/// <summary>
	/// A non-nullable byte, so it holds 0 to 255 and starts at 0. Assigning 0 to a new instance is
	/// absorbed by the equality guard and raises no notification, which matters for code that
	/// expects a changed event on every assignment.
	/// </summary>
	private byte _LxOrigemDesconto;

	/// <summary>
	/// Required in the contract. With EmitDefaultValue = true, a value of 0 is still written, so a
	/// serialized instance always carries this member.
	/// </summary>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxOrigemDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "LxOrigemDesconto")]
    [Editable(true)]
    [Display(Name = @"Lx Origem Desconto", Description = "", Order = 13, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO")]
	public byte LxOrigemDesconto
	{
		get
		{
			return _LxOrigemDesconto;
		}
		set
		{
			if (_LxOrigemDesconto != value)
			{
				this.ValidateProperty("LxOrigemDesconto", value);
				this.RaiseDataMemberChanging("LxOrigemDesconto");
				_LxOrigemDesconto = value;
				this.RaiseDataMemberChanged("LxOrigemDesconto");
			}
		}
	}

	/// <summary>
	/// Order = 14 is also given to ValorAcrescimo, so the two share a display position, and their
	/// relative order is not set by these attributes.
	/// </summary>
	private string _Mensagem;

	[DataMember(EmitDefaultValue = true, Name = "Mensagem")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Mensagem")]
    [Editable(true)]
    [Display(Name = @"Mensagem", Description = "", Order = 14, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.MENSAGEM];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.MENSAGEM")]
	public string Mensagem
	{
		get
		{
			return _Mensagem;
		}
		set
		{
			if (_Mensagem != value)
			{
				this.ValidateProperty("Mensagem", value);
				this.RaiseDataMemberChanging("Mensagem");
				_Mensagem = value;
				this.RaiseDataMemberChanged("Mensagem");
			}
		}
	}

	/// <summary>
	/// A nullable decimal with Precision[14:2] and display format N2. N2 shows two decimal places,
	/// so 12.5 appears as 12.50 and 12.345 appears rounded to 12.35 (or 12.34, depending on
	/// rounding mode). The setter itself stores the decimal exactly as given, keeping all three
	/// places of 12.345.
	/// </summary>
	private decimal? _ValorAcrescimo;

	[DataMember(EmitDefaultValue = true, Name = "ValorAcrescimo")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ValorAcrescimo")]
    [Editable(true)]
    [Display(Name = @"Valor Acrescimo", Description = "", Order = 14, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO")]
	public decimal? ValorAcrescimo
	{
		get
		{
			return _ValorAcrescimo;
		}
		set
		{
			if (_ValorAcrescimo != value)
			{
				this.ValidateProperty("ValorAcrescimo", value);
				this.RaiseDataMemberChanging("ValorAcrescimo");
				_ValorAcrescimo = value;
				this.RaiseDataMemberChanged("ValorAcrescimo");
			}
		}
	}

	/// <summary>
	/// Same numeric settings as ValorAcrescimo, with Order = 15. They are separate columns, and
	/// nothing in this class computes one from the other or from the order totals further down.
	/// </summary>
	private decimal? _ValorDesconto;

	[DataMember(EmitDefaultValue = true, Name = "ValorDesconto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ValorDesconto")]
    [Editable(true)]
    [Display(Name = @"Valor Desconto", Description = "", Order = 15, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.VALOR_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_DESCONTO.VALOR_DESCONTO")]
	public decimal? ValorDesconto
	{
		get
		{
			return _ValorDesconto;
		}
		set
		{
			if (_ValorDesconto != value)
			{
				this.ValidateProperty("ValorDesconto", value);
				this.RaiseDataMemberChanging("ValorDesconto");
				_ValorDesconto = value;
				this.RaiseDataMemberChanged("ValorDesconto");
			}
		}
	}

	/// <summary>
	/// From here down to ValorTotalLiquido, the properties carry POS_PEDIDO keys and mirror columns
	/// of the parent order, and CreateMetaDataMaps adds no column map for any of them. Cancelado is
	/// a plain bool that starts false, so setting false on a new instance raises nothing.
	/// </summary>
	private bool _Cancelado;

	/// <summary>
	/// ExcludedAsFilter[true] sets this apart from the discount fields above, which all carry
	/// ExcludedAsFilter[false]. FilterDataKey points at POS_PEDIDO.CANCELADO, not at a discount
	/// column.
	/// </summary>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Cancelado")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Cancelado")]
    [Editable(true)]
    [Display(Name = @"Cancelado", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CANCELADO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CANCELADO")]
	public bool Cancelado
	{
		get
		{
			return _Cancelado;
		}
		set
		{
			if (_Cancelado != value)
			{
				this.ValidateProperty("Cancelado", value);
				this.RaiseDataMemberChanging("Cancelado");
				_Cancelado = value;
				this.RaiseDataMemberChanged("Cancelado");
			}
		}
	}

	/// <summary>
	/// Display Order = 3 matches IdChavePedido's, so this parent column and that discount column
	/// share a display position.
	/// </summary>
	private string _CnpjIntermediador;

	/// <summary>
	/// Limited to 14 characters by both BeltaroStringLength and Precision[14:0].
	/// </summary>
	[DataMember(EmitDefaultValue = true, Name = "CnpjIntermediador")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CnpjIntermediador")]
    [Editable(true)]
    [Display(Name = @"Cnpj Intermediador", Description = "", Order = 3, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(14)]
    [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CNPJ_INTERMEDIADOR")]
	public string CnpjIntermediador
	{
		get
		{
			return _CnpjIntermediador;
		}
		set
		{
			if (_CnpjIntermediador != value)
			{
				this.ValidateProperty("CnpjIntermediador", value);
				this.RaiseDataMemberChanging("CnpjIntermediador");
				_CnpjIntermediador = value;
				this.RaiseDataMemberChanged("CnpjIntermediador");
			}
		}
	}

	/// <summary>
	/// A two-character code, declared by both BeltaroStringLength(2) and Precision[2:0]. The setter
	/// neither trims nor pads, so " 1" and "1" are different values and switching between them
	/// raises notifications.
	/// </summary>
	private string _CodFormaPgto;

	/// <summary>
	/// Order = 0 is shared by most of the parent-order properties that follow, so they do not get
	/// distinct display positions from this attribute.
	/// </summary>
	[DataMember(EmitDefaultValue = true, Name = "CodFormaPgto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodFormaPgto")]
    [Editable(true)]
    [Display(Name = @"Cod Forma Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(2)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.COD_FORMA_PGTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.COD_FORMA_PGTO")]
	public string CodFormaPgto
	{
		get
		{
			return _CodFormaPgto;
		}
		set
		{
			if (_CodFormaPgto != value)
			{
				this.ValidateProperty("CodFormaPgto", value);
				this.RaiseDataMemberChanging("CodFormaPgto");
				_CodFormaPgto = value;
				this.RaiseDataMemberChanged("CodFormaPgto");
			}
		}
	}

	/// <summary>
	/// A six-character limit in both attributes, the same as CodLoja. Unlike CodLoja, it is
	/// nullable (IsNull[true]) and not required in the contract.
	/// </summary>
	private string _CodigoFilialRetirada;

	[DataMember(EmitDefaultValue = true, Name = "CodigoFilialRetirada")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodigoFilialRetirada")]
    [Editable(true)]
    [Display(Name = @"Codigo Filial Retirada", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(6)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_FILIAL_RETIRADA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CODIGO_FILIAL_RETIRADA")]
	public string CodigoFilialRetirada
	{
		get
		{
			return _CodigoFilialRetirada;
		}
		set
		{
			if (_CodigoFilialRetirada != value)
			{
				this.ValidateProperty("CodigoFilialRetirada", value);
				this.RaiseDataMemberChanging("CodigoFilialRetirada");
				_CodigoFilialRetirada = value;
				this.RaiseDataMemberChanged("CodigoFilialRetirada");
			}
		}
	}

	/// <summary>
	/// The display name is "Codigo Cliente", not a spaced form of the property name, so anything
	/// that looks fields up by display name must use that text. It has a fourteen-character limit,
	/// the same as CnpjIntermediador.
	/// </summary>
	private string _CodigoPfj;

	[DataMember(EmitDefaultValue = true, Name = "CodigoPfj")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodigoPfj")]
    [Editable(true)]
    [Display(Name = @"Codigo Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(14)]
    [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_PFJ];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CODIGO_PFJ")]
	public string CodigoPfj
	{
		get
		{
			return _CodigoPfj;
		}
		set
		{
			if (_CodigoPfj != value)
			{
				this.ValidateProperty("CodigoPfj", value);
				this.RaiseDataMemberChanging("CodigoPfj");
				_CodigoPfj = value;
				this.RaiseDataMemberChanged("CodigoPfj");
			}
		}
	}

	/// <summary>
	/// A two-character code stored as text. The numeric IdTabPreco further down is a separate
	/// column, and nothing here keeps the two consistent.
	/// </summary>
	private string _CodigoTabelaPreco;

	[DataMember(EmitDefaultValue = true, Name = "CodigoTabelaPreco")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodigoTabelaPreco")]
    [Editable(true)]
    [Display(Name = @"Codigo Tabela Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(2)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_TABELA_PRECO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CODIGO_TABELA_PRECO")]
	public string CodigoTabelaPreco
	{
		get
		{
			return _CodigoTabelaPreco;
		}
		set
		{
			if (_CodigoTabelaPreco != value)
			{
				this.ValidateProperty("CodigoTabelaPreco", value);
				this.RaiseDataMemberChanging("CodigoTabelaPreco");
				_CodigoTabelaPreco = value;
				this.RaiseDataMemberChanged("CodigoTabelaPreco");
			}
		}
	}

	/// <summary>
	/// Required in the contract and marked IsNull[false]. It is one of the few parent fields with
	/// ExcludedAsFilter[false]. IdLoja holds the numeric store column separately, and this class
	/// does not link the two.
	/// </summary>
	private string _CodLoja;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodLoja")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodLoja")]
    [Editable(true)]
    [Display(Name = @"Cod Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(6)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.COD_LOJA")]
	public string CodLoja
	{
		get
		{
			return _CodLoja;
		}
		set
		{
			if (_CodLoja != value)
			{
				this.ValidateProperty("CodLoja", value);
				this.RaiseDataMemberChanging("CodLoja");
				_CodLoja = value;
				this.RaiseDataMemberChanged("CodLoja");
			}
		}
	}

	/// <summary>
	/// Uses the LookUpTextBox control class with an empty LookUpInfo in the publication attribute,
	/// and has a ten-character limit. NomeVendedor uses the same control class, but the two are
	/// assigned independently, and setting one does not fill the other.
	/// </summary>
	private string _CodVendedor;

	[DataMember(EmitDefaultValue = true, Name = "CodVendedor")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CodVendedor")]
    [Editable(true)]
    [Display(Name = @"Cod Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(10)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.COD_VENDEDOR")]
	public string CodVendedor
	{
		get
		{
			return _CodVendedor;
		}
		set
		{
			if (_CodVendedor != value)
			{
				this.ValidateProperty("CodVendedor", value);
				this.RaiseDataMemberChanging("CodVendedor");
				_CodVendedor = value;
				this.RaiseDataMemberChanged("CodVendedor");
			}
		}
	}

	/// <summary>
	/// Displayed as "CPF" although the column is CPF_CNPJ. With Precision[0:0] and no
	/// BeltaroStringLength, no length is declared here, unlike CnpjIntermediador, and the setter
	/// stores whatever string it is given.
	/// </summary>
	private string _CpfCnpj;

	[DataMember(EmitDefaultValue = true, Name = "CpfCnpj")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "CpfCnpj")]
    [Editable(true)]
    [Display(Name = @"CPF", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.CPF_CNPJ")]
	public string CpfCnpj
	{
		get
		{
			return _CpfCnpj;
		}
		set
		{
			if (_CpfCnpj != value)
			{
				this.ValidateProperty("CpfCnpj", value);
				this.RaiseDataMemberChanging("CpfCnpj");
				_CpfCnpj = value;
				this.RaiseDataMemberChanged("CpfCnpj");
			}
		}
	}

	/// <summary>
	/// A nullable DateTime with display format d, the .NET short date pattern. Only the date part
	/// is displayed, but the full value, including time of day, is what gets stored and compared.
	/// </summary>
	private DateTime? _DataParaTransferencia;

	[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "DataParaTransferencia")]
    [Editable(true)]
    [Display(Name = @"Data Para Transferencia", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.DATA_PARA_TRANSFERENCIA")]
	public DateTime? DataParaTransferencia
	{
		get
		{
			return _DataParaTransferencia;
		}
		set
		{
			// DateTime equality looks at ticks only. Two values for the same tick count that
			// differ only in Kind count as equal, so switching Kind alone raises no notification
			// and leaves the old Kind in the field.
			if (_DataParaTransferencia != value)
			{
				this.ValidateProperty("DataParaTransferencia", value);
				this.RaiseDataMemberChanging("DataParaTransferencia");
				_DataParaTransferencia = value;
				this.RaiseDataMemberChanged("DataParaTransferencia");
			}
		}
	}

	/// <summary>
	/// Precision[23:3] together with Descending order and OrderBySequence[1] makes this the first
	/// sort key, newest first, ahead of Pedido at sequence 2. Every other attributed property here
	/// has sequence -1.
	/// </summary>
	private DateTime? _DataPedido;

	[DataMember(EmitDefaultValue = true, Name = "DataPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "DataPedido")]
    [Editable(true)]
    [Display(Name = @"Data Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.DATA_PEDIDO")]
	public DateTime? DataPedido
	{
		get
		{
			return _DataPedido;
		}
		set
		{
			if (_DataPedido != value)
			{
				this.ValidateProperty("DataPedido", value);
				this.RaiseDataMemberChanging("DataPedido");
				_DataPedido = value;
				this.RaiseDataMemberChanged("DataPedido");
			}
		}
	}

	/// <summary>
	/// A three-state flag. null, false and true are all distinct to the guard, so null to false and
	/// false to null each raise validation and notifications.
	/// </summary>
	private bool? _DigitacaoEncerrada;

	[DataMember(EmitDefaultValue = true, Name = "DigitacaoEncerrada")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "DigitacaoEncerrada")]
    [Editable(true)]
    [Display(Name = @"Digitacao Encerrada", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DIGITACAO_ENCERRADA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.DIGITACAO_ENCERRADA")]
	public bool? DigitacaoEncerrada
	{
		get
		{
			return _DigitacaoEncerrada;
		}
		set
		{
			if (_DigitacaoEncerrada != value)
			{
				this.ValidateProperty("DigitacaoEncerrada", value);
				this.RaiseDataMemberChanging("DigitacaoEncerrada");
				_DigitacaoEncerrada = value;
				this.RaiseDataMemberChanged("DigitacaoEncerrada");
			}
		}
	}

	/// <summary>
	/// A nullable byte limited to 0 to 255 by its CLR type. It is a separate field from the
	/// non-nullable byte columns LxStatusPedido and LxTipoPedido below.
	/// </summary>
	private byte? _ExLxTipoPreVenda;

	[DataMember(EmitDefaultValue = true, Name = "ExLxTipoPreVenda")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ExLxTipoPreVenda")]
    [Editable(true)]
    [Display(Name = @"Ex Lx Tipo Pre Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_LX_TIPO_PRE_VENDA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EX_LX_TIPO_PRE_VENDA")]
	public byte? ExLxTipoPreVenda
	{
		get
		{
			return _ExLxTipoPreVenda;
		}
		set
		{
			if (_ExLxTipoPreVenda != value)
			{
				this.ValidateProperty("ExLxTipoPreVenda", value);
				this.RaiseDataMemberChanging("ExLxTipoPreVenda");
				_ExLxTipoPreVenda = value;
				this.RaiseDataMemberChanged("ExLxTipoPreVenda");
			}
		}
	}

	/// <summary>
	/// A three-character code in both attributes. IdOperacaoVenda further down is a separate int?
	/// column, and nothing here derives one from the other.
	/// </summary>
	private string _ExOperacaoVenda;

	[DataMember(EmitDefaultValue = true, Name = "ExOperacaoVenda")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ExOperacaoVenda")]
    [Editable(true)]
    [Display(Name = @"Ex Operacao Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(3)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_OPERACAO_VENDA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EX_OPERACAO_VENDA")]
	public string ExOperacaoVenda
	{
		get
		{
			return _ExOperacaoVenda;
		}
		set
		{
			if (_ExOperacaoVenda != value)
			{
				this.ValidateProperty("ExOperacaoVenda", value);
				this.RaiseDataMemberChanging("ExOperacaoVenda");
				_ExOperacaoVenda = value;
				this.RaiseDataMemberChanged("ExOperacaoVenda");
			}
		}
	}

	/// <summary>
	/// A thirteen-character value stored as text, not as a number, so "0012" and "12" are different
	/// values to the guard and to anything comparing this property.
	/// </summary>
	private string _ExSequencialPreVenda;

	[DataMember(EmitDefaultValue = true, Name = "ExSequencialPreVenda")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ExSequencialPreVenda")]
    [Editable(true)]
    [Display(Name = @"Ex Sequencial Pre Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(13)]
    [FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA")]
	public string ExSequencialPreVenda
	{
		get
		{
			return _ExSequencialPreVenda;
		}
		set
		{
			if (_ExSequencialPreVenda != value)
			{
				this.ValidateProperty("ExSequencialPreVenda", value);
				this.RaiseDataMemberChanging("ExSequencialPreVenda");
				_ExSequencialPreVenda = value;
				this.RaiseDataMemberChanged("ExSequencialPreVenda");
			}
		}
	}

	/// <summary>
	/// A non-nullable short, required in the contract, starting at 0. It has Order = 16 while its
	/// neighbours use 0. LxTipoPedido is a separate byte column, and neither property updates the
	/// other.
	/// </summary>
	private short _ExTipoPedido;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ExTipoPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ExTipoPedido")]
    [Editable(true)]
    [Display(Name = @"Ex Tipo Pedido", Description = "", Order = 16, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_TIPO_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EX_TIPO_PEDIDO")]
	public short ExTipoPedido
	{
		get
		{
			return _ExTipoPedido;
		}
		set
		{
			if (_ExTipoPedido != value)
			{
				this.ValidateProperty("ExTipoPedido", value);
				this.RaiseDataMemberChanging("ExTipoPedido");
				_ExTipoPedido = value;
				this.RaiseDataMemberChanged("ExTipoPedido");
			}
		}
	}

	/// <summary>
	/// Precision[10:3] with format N3, which shows three decimal places, so 1.5 appears as 1.500.
	/// It is nullable, so null and 0 are different states to the guard.
	/// </summary>
	private decimal? _FidelidadeIxranoUtilizados;

	[DataMember(EmitDefaultValue = true, Name = "FidelidadeIxranoUtilizados")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "FidelidadeIxranoUtilizados")]
    [Editable(true)]
    [Display(Name = @"Fidelidade Ixrano Utilizados", Description = "", Order = 17, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS")]
	public decimal? FidelidadeIxranoUtilizados
	{
		get
		{
			return _FidelidadeIxranoUtilizados;
		}
		set
		{
			if (_FidelidadeIxranoUtilizados != value)
			{
				this.ValidateProperty("FidelidadeIxranoUtilizados", value);
				this.RaiseDataMemberChanging("FidelidadeIxranoUtilizados");
				_FidelidadeIxranoUtilizados = value;
				this.RaiseDataMemberChanged("FidelidadeIxranoUtilizados");
			}
		}
	}

	/// <summary>
	/// Order = 17 is shared with FidelidadeIxranoUtilizados, IdentificadorMobile and Frete. The
	/// value is free text with no declared length.
	/// </summary>
	private string _VoucherPromocional;

	[DataMember(EmitDefaultValue = true, Name = "VoucherPromocional")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "VoucherPromocional")]
    [Editable(true)]
    [Display(Name = @"Voucher Promocional", Description = "", Order = 17, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VOUCHER_PROMOCIONAL];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VOUCHER_PROMOCIONAL")]
	public string VoucherPromocional
	{
		get
		{
			return _VoucherPromocional;
		}
		set
		{
			if (_VoucherPromocional != value)
			{
				this.ValidateProperty("VoucherPromocional", value);
				this.RaiseDataMemberChanging("VoucherPromocional");
				_VoucherPromocional = value;
				this.RaiseDataMemberChanged("VoucherPromocional");
			}
		}
	}

	/// <summary>
	/// Nullable free text with ExcludedAsFilter[false], one of the few parent fields not excluded
	/// from filtering.
	/// </summary>
	private string _IdentificadorMobile;

	[DataMember(EmitDefaultValue = true, Name = "IdentificadorMobile")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdentificadorMobile")]
    [Editable(true)]
    [Display(Name = @"Identificador Mobile", Description = "", Order = 17, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.IDENTIFICADOR_MOBILE")]
	public string IdentificadorMobile
	{
		get
		{
			return _IdentificadorMobile;
		}
		set
		{
			if (_IdentificadorMobile != value)
			{
				this.ValidateProperty("IdentificadorMobile", value);
				this.RaiseDataMemberChanging("IdentificadorMobile");
				_IdentificadorMobile = value;
				this.RaiseDataMemberChanged("IdentificadorMobile");
			}
		}
	}

	/// <summary>
	/// A nullable decimal with Precision[14:2] and format N2, like the discount amounts. This class
	/// does not add it into any total.
	/// </summary>
	private decimal? _Frete;

	[DataMember(EmitDefaultValue = true, Name = "Frete")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Frete")]
    [Editable(true)]
    [Display(Name = @"Frete", Description = "", Order = 17, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.FRETE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.FRETE")]
	public decimal? Frete
	{
		get
		{
			return _Frete;
		}
		set
		{
			if (_Frete != value)
			{
				this.ValidateProperty("Frete", value);
				this.RaiseDataMemberChanging("Frete");
				_Frete = value;
				this.RaiseDataMemberChanged("Frete");
			}
		}
	}

	/// <summary>
	/// An int? with Order = 20, a position it shares with IdMotivoCancelamento.
	/// </summary>
	private int? _IdCanalVendaLoja;

	[DataMember(EmitDefaultValue = true, Name = "IdCanalVendaLoja")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdCanalVendaLoja")]
    [Editable(true)]
    [Display(Name = @"Id Canal Venda Loja", Description = "", Order = 20, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_CANAL_VENDA_LOJA")]
	public int? IdCanalVendaLoja
	{
		get
		{
			return _IdCanalVendaLoja;
		}
		set
		{
			if (_IdCanalVendaLoja != value)
			{
				this.ValidateProperty("IdCanalVendaLoja", value);
				this.RaiseDataMemberChanging("IdCanalVendaLoja");
				_IdCanalVendaLoja = value;
				this.RaiseDataMemberChanged("IdCanalVendaLoja");
			}
		}
	}

	/// <summary>
	/// An int?. Although it relates to the same party naming as CodigoPfj and IdFilialPfj, each is
	/// stored on its own and assigning one leaves the others as they were.
	/// </summary>
	private int? _IdCrmPfj;

	[DataMember(EmitDefaultValue = true, Name = "IdCrmPfj")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdCrmPfj")]
    [Editable(true)]
    [Display(Name = @"Id Crm Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_CRM_PFJ")]
	public int? IdCrmPfj
	{
		get
		{
			return _IdCrmPfj;
		}
		set
		{
			if (_IdCrmPfj != value)
			{
				this.ValidateProperty("IdCrmPfj", value);
				this.RaiseDataMemberChanging("IdCrmPfj");
				_IdCrmPfj = value;
				this.RaiseDataMemberChanged("IdCrmPfj");
			}
		}
	}

	/// <summary>
	/// Nullable free text with no declared length. Equality is by string content, so only a real
	/// change in text raises notifications.
	/// </summary>
	private string _IdentificacaoPedidoCliente;

	[DataMember(EmitDefaultValue = true, Name = "IdentificacaoPedidoCliente")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdentificacaoPedidoCliente")]
    [Editable(true)]
    [Display(Name = @"Identificacao Pedido Cliente", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE")]
	public string IdentificacaoPedidoCliente
	{
		get
		{
			return _IdentificacaoPedidoCliente;
		}
		set
		{
			if (_IdentificacaoPedidoCliente != value)
			{
				this.ValidateProperty("IdentificacaoPedidoCliente", value);
				this.RaiseDataMemberChanging("IdentificacaoPedidoCliente");
				_IdentificacaoPedidoCliente = value;
				this.RaiseDataMemberChanged("IdentificacaoPedidoCliente");
			}
		}
	}

	/// <summary>
	/// A twenty-character limit in both attributes, Order = 21. The setter applies no length rule
	/// itself.
	/// </summary>
	private string _IdEntregaOrigem;

	[DataMember(EmitDefaultValue = true, Name = "IdEntregaOrigem")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdEntregaOrigem")]
    [Editable(true)]
    [Display(Name = @"Id Entrega Origem", Description = "", Order = 21, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(20)]
    [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_ENTREGA_ORIGEM];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_ENTREGA_ORIGEM")]
	public string IdEntregaOrigem
	{
		get
		{
			return _IdEntregaOrigem;
		}
		set
		{
			if (_IdEntregaOrigem != value)
			{
				this.ValidateProperty("IdEntregaOrigem", value);
				this.RaiseDataMemberChanging("IdEntregaOrigem");
				_IdEntregaOrigem = value;
				this.RaiseDataMemberChanged("IdEntregaOrigem");
			}
		}
	}

	/// <summary>
	/// An int? with the Precision[12:0] setting. Its stored range is still bounded by int.
	/// </summary>
	private int? _IdFilialPfj;

	[DataMember(EmitDefaultValue = true, Name = "IdFilialPfj")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdFilialPfj")]
    [Editable(true)]
    [Display(Name = @"Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_FILIAL_PFJ")]
	public int? IdFilialPfj
	{
		get
		{
			return _IdFilialPfj;
		}
		set
		{
			if (_IdFilialPfj != value)
			{
				this.ValidateProperty("IdFilialPfj", value);
				this.RaiseDataMemberChanging("IdFilialPfj");
				_IdFilialPfj = value;
				this.RaiseDataMemberChanged("IdFilialPfj");
			}
		}
	}

	/// <summary>
	/// Order = 26, shared with LxPedidoOrigem. Stored separately from CnpjIntermediador, and
	/// setting one does not affect the other.
	/// </summary>
	private int? _IdIntermediador;

	[DataMember(EmitDefaultValue = true, Name = "IdIntermediador")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdIntermediador")]
    [Editable(true)]
    [Display(Name = @"Id Intermediador", Description = "", Order = 26, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_INTERMEDIADOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_INTERMEDIADOR")]
	public int? IdIntermediador
	{
		get
		{
			return _IdIntermediador;
		}
		set
		{
			if (_IdIntermediador != value)
			{
				this.ValidateProperty("IdIntermediador", value);
				this.RaiseDataMemberChanging("IdIntermediador");
				_IdIntermediador = value;
				this.RaiseDataMemberChanged("IdIntermediador");
			}
		}
	}

	/// <summary>
	/// A non-nullable int even though its FunctionalPoint says IsNull[true]. The contract member is
	/// not required, so a payload without it leaves 0 here, which cannot be told apart from a real
	/// 0.
	/// </summary>
	private int _IdLoja;

	[DataMember(EmitDefaultValue = true, Name = "IdLoja")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdLoja")]
    [Editable(true)]
    [Display(Name = @"Id Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_LOJA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_LOJA")]
	public int IdLoja
	{
		get
		{
			return _IdLoja;
		}
		set
		{
			if (_IdLoja != value)
			{
				this.ValidateProperty("IdLoja", value);
				this.RaiseDataMemberChanging("IdLoja");
				_IdLoja = value;
				this.RaiseDataMemberChanged("IdLoja");
			}
		}
	}

	/// <summary>
	/// A short?. It is independent of Cancelado, so setting Cancelado to true neither requires nor
	/// fills this value.
	/// </summary>
	private short? _IdMotivoCancelamento;

	[DataMember(EmitDefaultValue = true, Name = "IdMotivoCancelamento")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdMotivoCancelamento")]
    [Editable(true)]
    [Display(Name = @"Id Motivo Cancelamento", Description = "", Order = 20, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
	public short? IdMotivoCancelamento
	{
		get
		{
			return _IdMotivoCancelamento;
		}
		set
		{
			if (_IdMotivoCancelamento != value)
			{
				this.ValidateProperty("IdMotivoCancelamento", value);
				this.RaiseDataMemberChanging("IdMotivoCancelamento");
				_IdMotivoCancelamento = value;
				this.RaiseDataMemberChanged("IdMotivoCancelamento");
			}
		}
	}

	/// <summary>
	/// An int? with Order = 29, shared with NomeVendedor. It is separate from the text code
	/// ExOperacaoVenda.
	/// </summary>
	private int? _IdOperacaoVenda;

	[DataMember(EmitDefaultValue = true, Name = "IdOperacaoVenda")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdOperacaoVenda")]
    [Editable(true)]
    [Display(Name = @"Id Operacao Venda", Description = "", Order = 29, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_OPERACAO_VENDA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_OPERACAO_VENDA")]
	public int? IdOperacaoVenda
	{
		get
		{
			return _IdOperacaoVenda;
		}
		set
		{
			if (_IdOperacaoVenda != value)
			{
				this.ValidateProperty("IdOperacaoVenda", value);
				this.RaiseDataMemberChanging("IdOperacaoVenda");
				_IdOperacaoVenda = value;
				this.RaiseDataMemberChanged("IdOperacaoVenda");
			}
		}
	}

	/// <summary>
	/// Nullable free text. It is not tied to IdPedido or NumeroPedido by anything in this class.
	/// </summary>
	private string _IdPedidoOrigem;

	[DataMember(EmitDefaultValue = true, Name = "IdPedidoOrigem")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdPedidoOrigem")]
    [Editable(true)]
    [Display(Name = @"Id Pedido Origem", Description = "", Order = 24, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_PEDIDO_ORIGEM];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_PEDIDO_ORIGEM")]
	public string IdPedidoOrigem
	{
		get
		{
			return _IdPedidoOrigem;
		}
		set
		{
			if (_IdPedidoOrigem != value)
			{
				this.ValidateProperty("IdPedidoOrigem", value);
				this.RaiseDataMemberChanging("IdPedidoOrigem");
				_IdPedidoOrigem = value;
				this.RaiseDataMemberChanged("IdPedidoOrigem");
			}
		}
	}

	/// <summary>
	/// An int?, kept alongside the two-character CodigoTabelaPreco. Both are stored as given.
	/// </summary>
	private int? _IdTabPreco;

	[DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdTabPreco")]
    [Editable(true)]
    [Display(Name = @"Id Tab Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_TAB_PRECO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_TAB_PRECO")]
	public int? IdTabPreco
	{
		get
		{
			return _IdTabPreco;
		}
		set
		{
			if (_IdTabPreco != value)
			{
				this.ValidateProperty("IdTabPreco", value);
				this.RaiseDataMemberChanging("IdTabPreco");
				_IdTabPreco = value;
				this.RaiseDataMemberChanged("IdTabPreco");
			}
		}
	}

	/// <summary>
	/// An int? carrying POS_PEDIDO.ID_VENDEDOR. The discount row's own seller field is
	/// IdVendedorAprovacao, which is a different column.
	/// </summary>
	private int? _IdVendedor;

	[DataMember(EmitDefaultValue = true, Name = "IdVendedor")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IdVendedor")]
    [Editable(true)]
    [Display(Name = @"Id Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.ID_VENDEDOR")]
	public int? IdVendedor
	{
		get
		{
			return _IdVendedor;
		}
		set
		{
			if (_IdVendedor != value)
			{
				this.ValidateProperty("IdVendedor", value);
				this.RaiseDataMemberChanging("IdVendedor");
				_IdVendedor = value;
				this.RaiseDataMemberChanged("IdVendedor");
			}
		}
	}

	/// <summary>
	/// A bool? with Order = 31, so null is a state of its own besides true and false.
	/// </summary>
	private bool? _IndicaFidelidade;

	[DataMember(EmitDefaultValue = true, Name = "IndicaFidelidade")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IndicaFidelidade")]
    [Editable(true)]
    [Display(Name = @"Indica Fidelidade", Description = "", Order = 31, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.INDICA_FIDELIDADE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.INDICA_FIDELIDADE")]
	public bool? IndicaFidelidade
	{
		get
		{
			return _IndicaFidelidade;
		}
		set
		{
			if (_IndicaFidelidade != value)
			{
				this.ValidateProperty("IndicaFidelidade", value);
				this.RaiseDataMemberChanging("IndicaFidelidade");
				_IndicaFidelidade = value;
				this.RaiseDataMemberChanged("IndicaFidelidade");
			}
		}
	}

	/// <summary>
	/// A non-nullable bool, required in the contract, with Order = 30 shared with QtdeLiquidaTotal.
	/// It starts false.
	/// </summary>
	private bool _IndicaLinxpay;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaLinxpay")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "IndicaLinxpay")]
    [Editable(true)]
    [Display(Name = @"Indica Linxpay", Description = "", Order = 30, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.INDICA_LINXPAY];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.INDICA_LINXPAY")]
	public bool IndicaLinxpay
	{
		get
		{
			return _IndicaLinxpay;
		}
		set
		{
			if (_IndicaLinxpay != value)
			{
				this.ValidateProperty("IndicaLinxpay", value);
				this.RaiseDataMemberChanging("IndicaLinxpay");
				_IndicaLinxpay = value;
				this.RaiseDataMemberChanged("IndicaLinxpay");
			}
		}
	}

	/// <summary>
	/// The attribute string declares DefaultValue[3], but the field starts null and nothing in this
	/// class applies that default. A new instance reads null until it is assigned.
	/// </summary>
	private byte? _LxPedidoOrigem;

	[DataMember(EmitDefaultValue = true, Name = "LxPedidoOrigem")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "LxPedidoOrigem")]
    [Editable(true)]
    [Display(Name = @"Lx Pedido Origem", Description = "", Order = 26, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[3];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_PEDIDO_ORIGEM")]
	public byte? LxPedidoOrigem
	{
		get
		{
			return _LxPedidoOrigem;
		}
		set
		{
			if (_LxPedidoOrigem != value)
			{
				this.ValidateProperty("LxPedidoOrigem", value);
				this.RaiseDataMemberChanging("LxPedidoOrigem");
				_LxPedidoOrigem = value;
				this.RaiseDataMemberChanged("LxPedidoOrigem");
			}
		}
	}

	/// <summary>
	/// A required non-nullable byte that starts at 0, with Order = 23. Assigning 0 on a new
	/// instance raises nothing.
	/// </summary>
	private byte _LxStatusPedido;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxStatusPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "LxStatusPedido")]
    [Editable(true)]
    [Display(Name = @"Lx Status Pedido", Description = "", Order = 23, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_STATUS_PEDIDO")]
	public byte LxStatusPedido
	{
		get
		{
			return _LxStatusPedido;
		}
		set
		{
			if (_LxStatusPedido != value)
			{
				this.ValidateProperty("LxStatusPedido", value);
				this.RaiseDataMemberChanging("LxStatusPedido");
				_LxStatusPedido = value;
				this.RaiseDataMemberChanged("LxStatusPedido");
			}
		}
	}

	/// <summary>
	/// A required non-nullable byte, separate from ExTipoPedido, which is a short. The two hold
	/// independent values.
	/// </summary>
	private byte _LxTipoPedido;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxTipoPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "LxTipoPedido")]
    [Editable(true)]
    [Display(Name = @"Lx Tipo Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_TIPO_PEDIDO")]
	public byte LxTipoPedido
	{
		get
		{
			return _LxTipoPedido;
		}
		set
		{
			if (_LxTipoPedido != value)
			{
				this.ValidateProperty("LxTipoPedido", value);
				this.RaiseDataMemberChanging("LxTipoPedido");
				_LxTipoPedido = value;
				this.RaiseDataMemberChanged("LxTipoPedido");
			}
		}
	}

	/// <summary>
	/// An int? whose attribute string says Precision[3:0]. Its stored range is the int range, and
	/// ExcludedAsFilter is false.
	/// </summary>
	private int? _LxTipoEntrega;

	[DataMember(EmitDefaultValue = true, Name = "LxTipoEntrega")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "LxTipoEntrega")]
    [Editable(true)]
    [Display(Name = @"Lx Tipo Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_TIPO_ENTREGA")]
	public int? LxTipoEntrega
	{
		get
		{
			return _LxTipoEntrega;
		}
		set
		{
			if (_LxTipoEntrega != value)
			{
				this.ValidateProperty("LxTipoEntrega", value);
				this.RaiseDataMemberChanging("LxTipoEntrega");
				_LxTipoEntrega = value;
				this.RaiseDataMemberChanged("LxTipoEntrega");
			}
		}
	}

	/// <summary>
	/// Nullable free text with no length declared. Assigning whitespace-only text counts as a
	/// change like any other different string.
	/// </summary>
	private string _NomeClienteVarejo;

	[DataMember(EmitDefaultValue = true, Name = "NomeClienteVarejo")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "NomeClienteVarejo")]
    [Editable(true)]
    [Display(Name = @"Nome Cliente Varejo", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NOME_CLIENTE_VAREJO")]
	public string NomeClienteVarejo
	{
		get
		{
			return _NomeClienteVarejo;
		}
		set
		{
			if (_NomeClienteVarejo != value)
			{
				this.ValidateProperty("NomeClienteVarejo", value);
				this.RaiseDataMemberChanging("NomeClienteVarejo");
				_NomeClienteVarejo = value;
				this.RaiseDataMemberChanged("NomeClienteVarejo");
			}
		}
	}

	/// <summary>
	/// A LookUpTextBox like CodVendedor, with Order = 29. It is not filled from CodVendedor or
	/// IdVendedor.
	/// </summary>
	private string _NomeVendedor;

	[DataMember(EmitDefaultValue = true, Name = "NomeVendedor")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "NomeVendedor")]
    [Editable(true)]
    [Display(Name = @"Nome Vendedor", Description = "", Order = 29, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NOME_VENDEDOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NOME_VENDEDOR")]
	public string NomeVendedor
	{
		get
		{
			return _NomeVendedor;
		}
		set
		{
			if (_NomeVendedor != value)
			{
				this.ValidateProperty("NomeVendedor", value);
				this.RaiseDataMemberChanging("NomeVendedor");
				_NomeVendedor = value;
				this.RaiseDataMemberChanged("NomeVendedor");
			}
		}
	}

	/// <summary>
	/// Text with Order = 34. It is stored as a string, so leading zeros are kept exactly as given.
	/// </summary>
	private string _NsuFidelidade;

	[DataMember(EmitDefaultValue = true, Name = "NsuFidelidade")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "NsuFidelidade")]
    [Editable(true)]
    [Display(Name = @"Nsu Fidelidade", Description = "", Order = 34, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NSU_FIDELIDADE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NSU_FIDELIDADE")]
	public string NsuFidelidade
	{
		get
		{
			return _NsuFidelidade;
		}
		set
		{
			if (_NsuFidelidade != value)
			{
				this.ValidateProperty("NsuFidelidade", value);
				this.RaiseDataMemberChanging("NsuFidelidade");
				_NsuFidelidade = value;
				this.RaiseDataMemberChanged("NsuFidelidade");
			}
		}
	}

	/// <summary>
	/// A string column, distinct from the int Pedido below, and the two are not kept in step here.
	/// </summary>
	private string _NumeroPedido;

	[DataMember(EmitDefaultValue = true, Name = "NumeroPedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "NumeroPedido")]
    [Editable(true)]
    [Display(Name = @"Numero Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NUMERO_PEDIDO")]
	public string NumeroPedido
	{
		get
		{
			return _NumeroPedido;
		}
		set
		{
			if (_NumeroPedido != value)
			{
				this.ValidateProperty("NumeroPedido", value);
				this.RaiseDataMemberChanging("NumeroPedido");
				_NumeroPedido = value;
				this.RaiseDataMemberChanged("NumeroPedido");
			}
		}
	}

	/// <summary>
	/// Nullable free text using the EditBox control class, like CupomDesconto and Historico.
	/// </summary>
	private string _Obs;

	[DataMember(EmitDefaultValue = true, Name = "Obs")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Obs")]
    [Editable(true)]
    [Display(Name = @"Obs", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.OBS];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.OBS")]
	public string Obs
	{
		get
		{
			return _Obs;
		}
		set
		{
			if (_Obs != value)
			{
				this.ValidateProperty("Obs", value);
				this.RaiseDataMemberChanging("Obs");
				_Obs = value;
				this.RaiseDataMemberChanged("Obs");
			}
		}
	}

	/// <summary>
	/// The display name is "EmailRetorno" with no space, unlike most other display names. The
	/// setter does not check the address format.
	/// </summary>
	private string _EmailRetorno;

	[DataMember(EmitDefaultValue = true, Name = "EmailRetorno")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "EmailRetorno")]
    [Editable(true)]
    [Display(Name = @"EmailRetorno", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EMAIL_RETORNO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EMAIL_RETORNO")]
	public string EmailRetorno
	{
		get
		{
			return _EmailRetorno;
		}
		set
		{
			if (_EmailRetorno != value)
			{
				this.ValidateProperty("EmailRetorno", value);
				this.RaiseDataMemberChanging("EmailRetorno");
				_EmailRetorno = value;
				this.RaiseDataMemberChanged("EmailRetorno");
			}
		}
	}

	/// <summary>
	/// FunctionalPoint says IsEditable[false] while the DataAnnotations attribute says
	/// Editable(true), and the setter is public and accepts any int. Descending order with
	/// OrderBySequence[2] makes it the second sort key after DataPedido.
	/// </summary>
	private int _Pedido;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Pedido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "Pedido")]
    [Editable(true)]
    [Display(Name = @"Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Descending];OrderBySequence[2];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.PEDIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.PEDIDO")]
	public int Pedido
	{
		get
		{
			return _Pedido;
		}
		set
		{
			if (_Pedido != value)
			{
				this.ValidateProperty("Pedido", value);
				this.RaiseDataMemberChanging("Pedido");
				_Pedido = value;
				this.RaiseDataMemberChanged("Pedido");
			}
		}
	}

	/// <summary>
	/// A required non-nullable decimal shown with N3, so 2 appears as 2.000. It starts at 0.
	/// </summary>
	private decimal _QtdeEntregarTotal;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeEntregarTotal")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "QtdeEntregarTotal")]
    [Editable(true)]
    [Display(Name = @"Qtde Entregar Total", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.QTDE_ENTREGAR_TOTAL")]
	public decimal QtdeEntregarTotal
	{
		get
		{
			return _QtdeEntregarTotal;
		}
		set
		{
			if (_QtdeEntregarTotal != value)
			{
				this.ValidateProperty("QtdeEntregarTotal", value);
				this.RaiseDataMemberChanging("QtdeEntregarTotal");
				_QtdeEntregarTotal = value;
				this.RaiseDataMemberChanged("QtdeEntregarTotal");
			}
		}
	}

	/// <summary>
	/// Same settings as QtdeEntregarTotal but with Order = 30. Nothing here relates it to
	/// QtdeEntregarTotal.
	/// </summary>
	private decimal _QtdeLiquidaTotal;

	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeLiquidaTotal")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "QtdeLiquidaTotal")]
    [Editable(true)]
    [Display(Name = @"Qtde Liquida Total", Description = "", Order = 30, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.QTDE_LIQUIDA_TOTAL")]
	public decimal QtdeLiquidaTotal
	{
		get
		{
			return _QtdeLiquidaTotal;
		}
		set
		{
			if (_QtdeLiquidaTotal != value)
			{
				this.ValidateProperty("QtdeLiquidaTotal", value);
				this.RaiseDataMemberChanging("QtdeLiquidaTotal");
				_QtdeLiquidaTotal = value;
				this.RaiseDataMemberChanged("QtdeLiquidaTotal");
			}
		}
	}

	/// <summary>
	/// The property and its contract, XML and key names all keep the lowercase spelling urlImg,
	/// including POS_PEDIDO.urlImg. The 200-character limit is declared twice, and FunctionalPoint
	/// marks it IsEditable[false].
	/// </summary>
	private string _urlImg;

	[DataMember(EmitDefaultValue = true, Name = "urlImg")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "urlImg")]
    [Editable(true)]
    [Display(Name = @"urlImg", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [BeltaroStringLength(200)]
    [FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.urlImg];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.urlImg")]
	public string urlImg
	{
		get
		{
			return _urlImg;
		}
		set
		{
			if (_urlImg != value)
			{
				this.ValidateProperty("urlImg", value);
				this.RaiseDataMemberChanging("urlImg");
				_urlImg = value;
				this.RaiseDataMemberChanged("urlImg");
			}
		}
	}

	/// <summary>
	/// A nullable decimal with N2. It is stored independently of ValorTotalLiquido and of the
	/// discount amounts.
	/// </summary>
	private decimal? _ValorTotalBruto;

	[DataMember(EmitDefaultValue = true, Name = "ValorTotalBruto")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ValorTotalBruto")]
    [Editable(true)]
    [Display(Name = @"Valor Total Bruto", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VALOR_TOTAL_BRUTO")]
	public decimal? ValorTotalBruto
	{
		get
		{
			return _ValorTotalBruto;
		}
		set
		{
			if (_ValorTotalBruto != value)
			{
				this.ValidateProperty("ValorTotalBruto", value);
				this.RaiseDataMemberChanging("ValorTotalBruto");
				_ValorTotalBruto = value;
				this.RaiseDataMemberChanged("ValorTotalBruto");
			}
		}
	}

	/// <summary>
	/// Displayed as "Valor Total", with FunctionalPoint IsEditable[false]. The value is whatever
	/// was assigned, because this class computes nothing from ValorTotalBruto or ValorDesconto.
	/// </summary>
	private decimal? _ValorTotalLiquido;

	[DataMember(EmitDefaultValue = true, Name = "ValorTotalLiquido")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ValorTotalLiquido")]
    [Editable(true)]
    [Display(Name = @"Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VALOR_TOTAL_LIQUIDO")]
	public decimal? ValorTotalLiquido
	{
		get
		{
			return _ValorTotalLiquido;
		}
		set
		{
			if (_ValorTotalLiquido != value)
			{
				this.ValidateProperty("ValorTotalLiquido", value);
				this.RaiseDataMemberChanging("ValorTotalLiquido");
				_ValorTotalLiquido = value;
				this.RaiseDataMemberChanged("ValorTotalLiquido");
			}
		}
	}

	/// <summary>
	/// The only property whose EdmKey and FilterDataKey are "0" rather than a table.column name, so
	/// it points at no column of either table. Its DefaultValue[0] setting is not applied by this
	/// class, and the field starts null.
	/// </summary>
	private decimal? _ValorTroca;

	[DataMember(EmitDefaultValue = true, Name = "ValorTroca")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "ValorTroca")]
    [Editable(true)]
    [Display(Name = @"Valor Troca", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
	public decimal? ValorTroca
	{
		get
		{
			return _ValorTroca;
		}
		set
		{
			if (_ValorTroca != value)
			{
				this.ValidateProperty("ValorTroca", value);
				this.RaiseDataMemberChanging("ValorTroca");
				_ValorTroca = value;
				this.RaiseDataMemberChanged("ValorTroca");
			}
		}
	}

	#endregion

	#region Relationship Properties

	/// <summary>
	/// Extends the metadata list from the base class with a property-to-column map for the
	/// POS_PEDIDO_DESCONTO entity set. Only the sixteen discount properties are listed, and the
	/// parent-order properties get no entry here.
	/// </summary>
	public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
	{
	  // The base list is taken first, so whatever entries the base class supplies stay in the
	  // result and this override only adds to it.
	  List<EdmEntityMetaData> edmMaps = base.CreateMetaDataMaps(); 
	  // Finds the entry for the discount entity set by its qualified name. If several match,
	  // FirstOrDefault takes the first, and the property maps below are added only to that one.
	  EdmEntityMetaData edmMap = edmMaps.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_DESCONTO").FirstOrDefault();
	  if (edmMap == null)  
	  { 
		// When no entry exists, a new one is built for the POS_PEDIDO_DESCONTO type with
		// CheckExistence = false and added to the list, so the property maps below always have an
		// entry to attach to.
		edmMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(POS_PEDIDO_DESCONTO), QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO" };
		edmMaps.Add(edmMap);
	  }
	  // Each entry pairs Source, the property name on this class, with Target, the column name,
	  // and repeats the EdmKey from the property's attributes. A renamed property therefore needs
	  // its Source string changed here as well.
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PROMO", Source = "IdPromo" , Target = "ID_PROMO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.MENSAGEM", Source = "Mensagem" , Target = "MENSAGEM" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.HISTORICO", Source = "Historico" , Target = "HISTORICO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO", Source = "IdPedido" , Target = "ID_PEDIDO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PROMOCAO", Source = "IdPromocao" , Target = "ID_PROMOCAO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.CUPOM_DESCONTO", Source = "CupomDesconto" , Target = "CUPOM_DESCONTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM", Source = "IdPedidoItem" , Target = "ID_PEDIDO_ITEM" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO", Source = "IdPedidoPgto" , Target = "ID_PEDIDO_PGTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  // Entries are appended in this order, which differs from the declaration order of the
	  // properties above. Every discount entry has NoUpdatable = false and IsFK = false.
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.VALOR_DESCONTO", Source = "ValorDesconto" , Target = "VALOR_DESCONTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO", Source = "IdChavePedido" , Target = "ID_CHAVE_PEDIDO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO", Source = "ValorAcrescimo" , Target = "VALOR_ACRESCIMO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto" , Target = "ID_MOTIVO_DESCONTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO", Source = "IdPedidoDesconto" , Target = "ID_PEDIDO_DESCONTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO", Source = "LxOrigemDesconto" , Target = "LX_ORIGEM_DESCONTO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO", Source = "IdVendedorAprovacao" , Target = "ID_VENDEDOR_APROVACAO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  // The single key entry, and the only one that sets TargetKeyName (to an empty string). IsKey
	  // = true here matches the [Key] attribute on IdChavePedidoDesconto.
	  edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO", Source = "IdChavePedidoDesconto" , Target = "ID_CHAVE_PEDIDO_DESCONTO" , TargetKeyName = "" , NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_DESCONTO", RelationPropertyName = "POS_PEDIDO_DESCONTO"});
	  
	  // Returns the same list instance obtained from the base call, now holding the discount
	  // entity's map, so callers see the base entries and these additions together.
	  return edmMaps;
	}

	#endregion
}
}
