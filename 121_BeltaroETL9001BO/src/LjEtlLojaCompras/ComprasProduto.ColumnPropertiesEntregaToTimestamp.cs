/*
 * Holds the public properties of the ComprasProduto entity from the Entrega column through
 * Timestamp: three dates/keys, decimal amounts, integer quantities, text fields and a byte-array
 * timestamp. Every property stores its value in a private backing field. Every setter follows the
 * same sequence: it skips unchanged values, calls ValidateProperty, raises the changing
 * notification, assigns the field, then raises the changed notification. The attribute stacks tell
 * DataContract and XML serialization, RIA domain services, data annotations and the Beltaro
 * tooling how to map, display, require and round-trip each column. Only the key strings Pedido and
 * Produto normalise their stored value when read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
public partial class ComprasProduto : Beltaro.Data.Entity
  {

    #region Definições de propriedades públicas


/// <summary>
/// Entrega is one of three members marked with KeyAttribute, together with Pedido and Produto, so
/// an entity's identity is the combination of all three. DataMember IsRequired means
/// DataContractSerializer rejects a payload that omits it. The FunctionalPoint metadata describes
/// it as non-null, date-formatted ("d") and automatically sequenced.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.ENTREGA")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Entrega", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Entrega", Description="", Order=111, AutoGenerateField = true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.KeyAttribute] 
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.ENTREGA]")]   
public System.DateTime Entrega
{
	get
	{
		// As a non-nullable DateTime, an entity whose field was never assigned returns
		// default(DateTime) rather than null.
		return _Entrega;
	}

	set
	{
		// DateTime equality compares ticks only and ignores Kind. Assigning the same instant
		// labelled Utc instead of Local is treated as no change, so nothing is validated, stored
		// or announced.
		if ( _Entrega != value )
       	{

			// Validation runs before the changing notification and before the field is written.
			// Whatever ValidateProperty does with a rejected value therefore happens while the old
			// value is still stored.
			this.ValidateProperty("Entrega", value);

			// The changing and changed notifications bracket the single assignment, so listeners
			// see the old value on the first call and the new one on the second. Reordering these
			// three lines would break that guarantee.
			this.RaiseDataMemberChanging("Entrega");
       		_Entrega = value;
			this.RaiseDataMemberChanged("Entrega");
		}
	}
}

/// <summary>
/// Nullable amount; the metadata declares precision 14 with 2 decimals and an N2 display format.
/// RoundtripOriginal makes the RIA framework send the original value back with updates, as for
/// every property here.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.ENTREGUE_MOEDA_PADRAO")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "EntregueMoedaPadrao", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Entregue Moeda Padrao", Description="", Order=112, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.ENTREGUE_MOEDA_PADRAO]")]   
public decimal? EntregueMoedaPadrao
{
	get
	{
		return _EntregueMoedaPadrao;
	}

	set
	{
		// The lifted != on decimal? treats null versus null as equal and null versus a number as
		// different. Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
		// equal, so the stored value keeps scale 1 and no events fire.
		if ( _EntregueMoedaPadrao != value )
       	{

			this.ValidateProperty("EntregueMoedaPadrao", value);

			this.RaiseDataMemberChanging("EntregueMoedaPadrao");
       		_EntregueMoedaPadrao = value;
			this.RaiseDataMemberChanged("EntregueMoedaPadrao");
		}
	}
}

/// <summary>
/// Metadata declares precision 8 with 5 decimals and an N5 format. Nothing in this setter rounds a
/// value to that scale; only ValidateProperty sees the value before it is stored.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.IPI")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "Ipi", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Ipi", Description="", Order=113, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.IPI]")]   
public decimal? Ipi
{
	get
	{
		return _Ipi;
	}

	set
	{
		// Clearing Ipi from 0.05m to null counts as a change and goes through validation and both
		// notifications. Setting null again when it is already null does nothing.
		if ( _Ipi != value )
       	{

			this.ValidateProperty("Ipi", value);

			this.RaiseDataMemberChanging("Ipi");
       		_Ipi = value;
			this.RaiseDataMemberChanged("Ipi");
		}
	}
}

/// <summary>
/// LimiteEntrega is required by BeltaroRequired and by DataMember IsRequired, like Entrega. It is
/// not part of the key and is not marked as automatically sequenced.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.LIMITE_ENTREGA")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LimiteEntrega", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Limite Entrega", Description="", Order=114, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.LIMITE_ENTREGA]")]   
public System.DateTime LimiteEntrega
{
	get
	{
		return _LimiteEntrega;
	}

	set
	{
		// Same tick-only DateTime comparison as Entrega: a value differing only in Kind leaves the
		// old value and raises no events.
		if ( _LimiteEntrega != value )
       	{

			this.ValidateProperty("LimiteEntrega", value);

			this.RaiseDataMemberChanging("LimiteEntrega");
       		_LimiteEntrega = value;
			this.RaiseDataMemberChanged("LimiteEntrega");
		}
	}
}

/// <summary>
/// Nullable multiplier whose metadata declares precision 4 with 1 decimal and an N1 format.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.MULTIPLICADOR_ALOCACAO")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "MultiplicadorAlocacao", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Multiplicador Alocacao", Description="", Order=115, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[4:1];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N1];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.MULTIPLICADOR_ALOCACAO]")]   
public decimal? MultiplicadorAlocacao
{
	get
	{
		return _MultiplicadorAlocacao;
	}

	set
	{
		// As with the other decimal? setters, 2.0m and 2m compare equal, so switching between them
		// is not treated as a change.
		if ( _MultiplicadorAlocacao != value )
       	{

			this.ValidateProperty("MultiplicadorAlocacao", value);

			this.RaiseDataMemberChanging("MultiplicadorAlocacao");
       		_MultiplicadorAlocacao = value;
			this.RaiseDataMemberChanged("MultiplicadorAlocacao");
		}
	}
}

[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.OBS_ITEM")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "ObsItem", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Obs Item", Description="", Order=116, AutoGenerateField = true, GroupName="", ResourceType=null)]
[BeltaroStringLength(4000)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.OBS_ITEM]")]   
public string ObsItem
{
	// Limited to 4000 characters by BeltaroStringLength. Unlike the key strings, a null value is
	// returned as null.
	get
	{
		return _ObsItem;
	}

	set
	{
		// String != compares ordinal content and is case-sensitive, so changing "abc" to "ABC" is
		// a change. An equal string in a different instance is not.
		if ( _ObsItem != value )
       	{

			this.ValidateProperty("ObsItem", value);

			this.RaiseDataMemberChanging("ObsItem");
       		_ObsItem = value;
			this.RaiseDataMemberChanged("ObsItem");
		}
	}
}

/// <summary>
/// Optional text limited to 24 characters by BeltaroStringLength. Its getter returns null when null
/// was stored.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PACKS")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "Packs", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Packs", Description="", Order=117, AutoGenerateField = true, GroupName="", ResourceType=null)]
[BeltaroStringLength(24)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PACKS]")]   
public string Packs
{
	get
	{
		return _Packs;
	}

	set
	{
		// Null and the empty string are different here: going from null to "" raises both
		// notifications, because this property does no normalisation.
		if ( _Packs != value )
       	{

			this.ValidateProperty("Packs", value);

			this.RaiseDataMemberChanging("Packs");
       		_Packs = value;
			this.RaiseDataMemberChanged("Packs");
		}
	}
}

/// <summary>
/// Pedido is the string part of the composite key, limited to 8 characters and required. Unlike the
/// optional strings, its getter never hands back the raw stored value when
/// ObjectExtension.IsNullOrEmpty accepts it.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PEDIDO")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Pedido", Description="", Order=118, AutoGenerateField = true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.KeyAttribute] 
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
[BeltaroStringLength(8)]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PEDIDO]")]   
public string Pedido
{
	get
	{
 		// Whenever ObjectExtension.IsNullOrEmpty returns true for the stored value, the getter
 		// overwrites the field with String.Empty before returning it. It does this without
 		// ValidateProperty or change notifications, so reading the property can silently alter the
 		// stored value.
 		if ( ObjectExtension.IsNullOrEmpty(_Pedido) )
			_Pedido = String.Empty;
		return _Pedido;
	}

	set
	{
		// The comparison uses the raw field, not the getter. With null stored and never read,
		// assigning "" differs and raises both events. After one read has turned the field into
		// "", the same assignment is skipped.
		if ( _Pedido != value )
       	{

			this.ValidateProperty("Pedido", value);

			this.RaiseDataMemberChanging("Pedido");
       		_Pedido = value;
			this.RaiseDataMemberChanged("Pedido");
		}
	}
}

/// <summary>
/// Produto is the third key member, a required string of up to 12 characters. It follows the same
/// read normalisation and write sequence as Pedido.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PRODUTO")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Produto", Description="", Order=119, AutoGenerateField = true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.KeyAttribute] 
[RoundtripOriginalAttribute()]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
[BeltaroStringLength(12)]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PRODUTO]")]   
public string Produto
{
	get
	{
 		// Same normalisation as Pedido: a read that finds the field accepted by
 		// ObjectExtension.IsNullOrEmpty stores String.Empty without raising events.
 		if ( ObjectExtension.IsNullOrEmpty(_Produto) )
			_Produto = String.Empty;
		return _Produto;
	}

	set
	{
		if ( _Produto != value )
       	{

			this.ValidateProperty("Produto", value);

			this.RaiseDataMemberChanging("Produto");
       		_Produto = value;
			this.RaiseDataMemberChanged("Produto");
		}
	}
}

/// <summary>
/// The quantity properties from here through QtdeOriginal are nullable integers. Null means no
/// value and is distinct from zero.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_CANCELADA")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeCancelada", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Cancelada", Description="", Order=120, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_CANCELADA]")]   
public int? QtdeCancelada
{
	get
	{
		return _QtdeCancelada;
	}

	set
	{
		// Lifted int? comparison: 0 versus null is a change, 0 versus 0 is not.
		if ( _QtdeCancelada != value )
       	{

			this.ValidateProperty("QtdeCancelada", value);

			this.RaiseDataMemberChanging("QtdeCancelada");
       		_QtdeCancelada = value;
			this.RaiseDataMemberChanged("QtdeCancelada");
		}
	}
}

/// <summary>
/// Nullable integer quantity; its setter follows the same validate, announce, assign sequence.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_COMPRA_RATEIO")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeCompraRateio", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Compra Rateio", Description="", Order=121, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_COMPRA_RATEIO]")]   
public int? QtdeCompraRateio
{
	get
	{
		return _QtdeCompraRateio;
	}

	set
	{
		if ( _QtdeCompraRateio != value )
       	{

			this.ValidateProperty("QtdeCompraRateio", value);

			this.RaiseDataMemberChanging("QtdeCompraRateio");
       		_QtdeCompraRateio = value;
			this.RaiseDataMemberChanged("QtdeCompraRateio");
		}
	}
}

/// <summary>
/// Nullable integer quantity with display order 122.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGAR")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregar", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Entregar", Description="", Order=122, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGAR]")]   
public int? QtdeEntregar
{
	get
	{
		return _QtdeEntregar;
	}

	set
	{
		if ( _QtdeEntregar != value )
       	{

			this.ValidateProperty("QtdeEntregar", value);

			this.RaiseDataMemberChanging("QtdeEntregar");
       		_QtdeEntregar = value;
			this.RaiseDataMemberChanged("QtdeEntregar");
		}
	}
}

/// <summary>
/// Nullable integer quantity with display order 123.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGUE")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregue", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Entregue", Description="", Order=123, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGUE]")]   
public int? QtdeEntregue
{
	get
	{
		return _QtdeEntregue;
	}

	set
	{
		if ( _QtdeEntregue != value )
       	{

			this.ValidateProperty("QtdeEntregue", value);

			this.RaiseDataMemberChanging("QtdeEntregue");
       		_QtdeEntregue = value;
			this.RaiseDataMemberChanged("QtdeEntregue");
		}
	}
}

/// <summary>
/// Nullable integer quantity with display order 124.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_LIQUIDA")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeLiquida", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Liquida", Description="", Order=124, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_LIQUIDA]")]   
public int? QtdeLiquida
{
	get
	{
		return _QtdeLiquida;
	}

	set
	{
		if ( _QtdeLiquida != value )
       	{

			this.ValidateProperty("QtdeLiquida", value);

			this.RaiseDataMemberChanging("QtdeLiquida");
       		_QtdeLiquida = value;
			this.RaiseDataMemberChanged("QtdeLiquida");
		}
	}
}

/// <summary>
/// Nullable integer quantity, the last of the quantity group, with display order 125.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ORIGINAL")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeOriginal", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Qtde Original", Description="", Order=125, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ORIGINAL]")]   
public int? QtdeOriginal
{
	get
	{
		return _QtdeOriginal;
	}

	set
	{
		if ( _QtdeOriginal != value )
       	{

			this.ValidateProperty("QtdeOriginal", value);

			this.RaiseDataMemberChanging("QtdeOriginal");
       		_QtdeOriginal = value;
			this.RaiseDataMemberChanged("QtdeOriginal");
		}
	}
}

/// <summary>
/// Optional string limited to 7 characters. It is not a key, so unlike Pedido and Produto its
/// getter returns null as stored.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.REQUISICAO")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "Requisicao", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Requisicao", Description="", Order=126, AutoGenerateField = true, GroupName="", ResourceType=null)]
[BeltaroStringLength(7)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.REQUISICAO]")]   
public string Requisicao
{
	get
	{
		return _Requisicao;
	}

	set
	{
		if ( _Requisicao != value )
       	{

			this.ValidateProperty("Requisicao", value);

			this.RaiseDataMemberChanging("Requisicao");
       		_Requisicao = value;
			this.RaiseDataMemberChanged("Requisicao");
		}
	}
}

/// <summary>
/// A byte array marked XmlAttribute, so XmlSerializer writes it as a base64 attribute value. Like
/// every other property here it is editable and round-tripped with its original value.
/// </summary>
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.TIMESTAMP")]
[System.Runtime.Serialization.DataMemberAttribute(Name = "Timestamp", EmitDefaultValue = true)]
[XmlAttribute()]
[Display(Name="Timestamp", Description="", Order=127, AutoGenerateField = true, GroupName="", ResourceType=null)]
[RoundtripOriginalAttribute()]
[Editable(true)]
[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.TIMESTAMP]")]   
public byte[] Timestamp
{
	get
	{
		// Returns the stored array itself, so a caller that changes its bytes in place alters the
		// entity without passing through validation or notifications.
		return _Timestamp;
	}

	set
	{
		// For arrays, != compares references, not contents. A new array with identical bytes
		// counts as a change and raises both events. The same array instance modified in place
		// counts as unchanged.
		if ( _Timestamp != value )
       	{

			this.ValidateProperty("Timestamp", value);

			this.RaiseDataMemberChanging("Timestamp");
       		// Stores the caller's array reference, so later changes the caller makes to that array
       		// are visible through this property.
       		_Timestamp = value;
			this.RaiseDataMemberChanged("Timestamp");
		}
	}
}
    #endregion
  }
}
