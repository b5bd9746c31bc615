/*
 * Represents one product line of a store sale, the LOJA_VENDA_PRODUTO row, as a domain-service
 * entity. Its attributes drive serialization, generated UI, validation and publication. Each line
 * is identified by the four-part key CodigoFilial, DataVenda, Item and Ticket, and is linked to
 * its parent LojaVenda through the first three of these. Every scalar setter follows the same
 * sequence: validate, raise changing, assign, raise changed, and it does nothing when the value is
 * unchanged. CreateMetaDataMaps tells the replication layer how each property maps to a column,
 * and it also registers PRODUTOS_BARRA. OnSavingChanges and OnReplicationImporting each ensure
 * that a PRODUTOS_BARRA row exists for a non-empty CodigoBarraFk, inserting one built from the
 * line's product, color and size when it is missing, and turning a failed insert into a
 * DomainException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
	{                          
	/// <summary>
	/// The class-level FunctionalPoint names LOJA_VENDA as the parent EDM entity. Its subquery
	/// template matches rows on DATA_VENDA, CODIGO_FILIAL and TICKET, the same three columns the
	/// LojaVenda association pairs. The publication view lists all four key columns and is marked
	/// IsUpdatable = false. The injected client-side GetIdentity snippet turns null key strings
	/// into String.Empty, which matches what the server getters of CodigoFilial, Item and Ticket
	/// below do on read.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LojaVendaProduto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PRODUTO as #Alias#  where #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_PRODUTO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502", PrimaryKeys = "LOJA_VENDA_PRODUTO.CODIGO_FILIAL,LOJA_VENDA_PRODUTO.DATA_VENDA,LOJA_VENDA_PRODUTO.ITEM,LOJA_VENDA_PRODUTO.TICKET", IsUpdatable = false)]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
	public class LojaVendaProduto : Entity                          
	{                            
		#region Initialization                          
		/// <summary>
		/// Default constructor.                           
		/// </summary>
		public LojaVendaProduto()
		{
		}
		#endregion                             
		#region Properties
		/// <summary>
		/// Backing fields for the 24 scalar properties. Value-type fields are nullable exactly
		/// where the property's FunctionalPoint says IsNull[true], and non-nullable where it says
		/// IsNull[false] (the sale date and the three flags).
		/// </summary>
		private decimal? _Aliquota;
		private string _CodigoBarraFk;
		/// <summary>
		/// _CodigoFilial, _Item and _Ticket start as null, and their getters rewrite null to an
		/// empty string on first read. The other string fields are returned as stored.
		/// </summary>
		private string _CodigoFilial;
		private string _CorProdutoFk;
		private decimal? _Custo;
		private DateTime? _DataEntrega;
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// _DataVenda is a non-nullable DateTime, so a freshly constructed line holds
		/// DateTime.MinValue until a sale date is assigned.
		/// </summary>
		private DateTime _DataVenda;
		private decimal? _DescontoItem;
		private decimal? _FatorDescontoVenda;
		private decimal? _FatorVendaLiq;
		private short? _IdVendedor;
		private bool _IndicaEntregaFutura;
		private decimal? _Ipi;
		/// <summary>
		/// _Item is the only key part that is not shared with the parent sale.
		/// </summary>
		private string _Item;
		private bool _ItemExcluido;
		private bool _NaoMovimentaEstoque;
		private decimal? _PrecoLiquido;
		private string _ProdutoFk;
		private int? _Qtde;
		private int? _QtdeCancelada;
		private short? _Tamanho;
		private string _Ticket;
		private decimal? _ValorTotal;
		/// <summary>
		/// _LojaVenda holds the parent sale reference. It has no entry in the replication maps and
		/// is compared by reference in its setter.
		/// </summary>
		private LojaVenda _LojaVenda;

		/// <summary>
		/// Nullable rate with Precision[5:2] and N2 formatting, so three integer digits and two
		/// decimals fit; for example 999.99 is the largest value and 18 displays as 18.00.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ALIQUOTA")]
		[Editable(true)]
		[DataMember(Name = "Aliquota", EmitDefaultValue = true)]
		[Display(Name = "Aliquota", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ALIQUOTA]")]
		public decimal? Aliquota
		{
			get { return _Aliquota; }
			set
			{
				// Because of this inequality guard, assigning the current value, including null
				// over null, skips validation and raises no notifications. Every scalar setter in
				// the class repeats this pattern.
				if (this._Aliquota != value)
				{
					// Validation is called with the incoming value while the old value is still
					// stored, so the attribute rules see the candidate before anything changes.
					this.ValidateProperty("Aliquota", value);
					// The changing and changed calls bracket the assignment, so observers see the
					// old value at the first call and the new one at the second.
					this.RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					this.RaiseDataMemberChanged("Aliquota");
				}
			}
		}
		/// <summary>
		/// Barcode of the sold item, required through IsRequired and BeltaroRequired, and first in
		/// display order. A non-empty value is what triggers the PRODUTOS_BARRA check in both hooks
		/// below. Unlike the string keys, its getter returns null unchanged.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "CodigoBarraFk", EmitDefaultValue = true)]
		[Display(Name = "Codigo Barra Fk", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CODIGO_BARRA_FK")]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_BARRA_FK]")]
		public string CodigoBarraFk
		{
			get { return _CodigoBarraFk; }
			set
			{
				if (this._CodigoBarraFk != value)
				{
					this.ValidateProperty("CodigoBarraFk", value);
					this.RaiseDataMemberChanging("CodigoBarraFk");
					_CodigoBarraFk = value;
					this.RaiseDataMemberChanged("CodigoBarraFk");
				}
			}
		}
		/// <summary>
		/// First of the four Key properties. BeltaroStringLength(6) and Precision[6:0] limit it to
		/// six characters. Together with DataVenda and Ticket it forms the foreign key to
		/// LojaVenda, and the replication map flags it IsKey.
		/// </summary>
		[XmlAttribute]
		[Display(Name = "Codigo Filial", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CODIGO_FILIAL")]
		[RoundtripOriginal]
		[Key]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				// Normalizes a null backing value to string.Empty before returning, so this key
				// never reads as null, even on a new instance. The write to the field raises no
				// change notifications.
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = string.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				// After a read has normalized the field to empty, assigning null still counts as a
				// change, because null differs from string.Empty, so the full validate and notify
				// sequence runs.
				if (this._CodigoFilial != value)
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// Optional color code. It is copied into COR_PRODUTO_FK when a missing barcode row is
		/// created, and it is trimmed into the DomainException text when that insert fails.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "CorProdutoFk", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cor Produto Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.COR_PRODUTO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.COR_PRODUTO_FK")]
		public string CorProdutoFk
		{
			get { return _CorProdutoFk; }
			set
			{
				if (this._CorProdutoFk != value)
				{
					this.ValidateProperty("CorProdutoFk", value);
					this.RaiseDataMemberChanging("CorProdutoFk");
					_CorProdutoFk = value;
					this.RaiseDataMemberChanged("CorProdutoFk");
				}
			}
		}
		/// <summary>
		/// Nullable cost with Precision[14:2], giving twelve integer digits and two decimals,
		/// displayed with N2.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "Custo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Custo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CUSTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CUSTO")]
		public decimal? Custo
		{
			get { return _Custo; }
			set
			{
				if (this._Custo != value)
				{
					this.ValidateProperty("Custo", value);
					this.RaiseDataMemberChanging("Custo");
					_Custo = value;
					this.RaiseDataMemberChanged("Custo");
				}
			}
		}
		/// <summary>
		/// Optional delivery date. Precision[10:0] and the short date format d mean only the date
		/// part is displayed. No code here ties it to IndicaEntregaFutura.
		/// </summary>
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Entrega", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DataEntrega", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_ENTREGA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DATA_ENTREGA")]
		public DateTime? DataEntrega
		{
			get { return _DataEntrega; }
			set
			{
				if (this._DataEntrega != value)
				{
					this.ValidateProperty("DataEntrega", value);
					this.RaiseDataMemberChanging("DataEntrega");
					_DataEntrega = value;
					this.RaiseDataMemberChanged("DataEntrega");
				}
			}
		}
		/// <summary>
		/// Optional date mapped to DATA_PARA_TRANSFERENCIA and formatted with d like the other
		/// dates. It is the last entry added to the replication property map.
		/// </summary>
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Key part holding the sale date. It is required and non-nullable, and it is one of the
		/// three columns shared with the parent sale in the Association and in the SubQueryInfo
		/// template.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Venda", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_VENDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DATA_VENDA")]
		public DateTime DataVenda
		{
			get { return _DataVenda; }
			set
			{
				// DateTime equality compares full ticks, so two values on the same day with
				// different times count as different and trigger validation and notifications.
				if (this._DataVenda != value)
				{
					this.ValidateProperty("DataVenda", value);
					this.RaiseDataMemberChanging("DataVenda");
					_DataVenda = value;
					this.RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		/// <summary>
		/// Per-item discount amount, nullable, with Precision[14:2] and N2 display like the other
		/// monetary values.
		/// </summary>
		[Editable(true)]
		[XmlAttribute]
		[DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
		[Display(Name = "Desconto Item", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DESCONTO_ITEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DESCONTO_ITEM")]
		public decimal? DescontoItem
		{
			get { return _DescontoItem; }
			set
			{
				if (this._DescontoItem != value)
				{
					this.ValidateProperty("DescontoItem", value);
					this.RaiseDataMemberChanging("DescontoItem");
					_DescontoItem = value;
					this.RaiseDataMemberChanged("DescontoItem");
				}
			}
		}
		/// <summary>
		/// Factor with Precision[8:5] and N5 formatting: three integer digits and five decimals, so
		/// 0.95 displays as 0.95000.
		/// </summary>
		[DataMember(Name = "FatorDescontoVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fator Desconto Venda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA")]
		public decimal? FatorDescontoVenda
		{
			get { return _FatorDescontoVenda; }
			set
			{
				if (this._FatorDescontoVenda != value)
				{
					this.ValidateProperty("FatorDescontoVenda", value);
					this.RaiseDataMemberChanging("FatorDescontoVenda");
					_FatorDescontoVenda = value;
					this.RaiseDataMemberChanged("FatorDescontoVenda");
				}
			}
		}
		/// <summary>
		/// Factor with the same Precision[8:5] and N5 display as FatorDescontoVenda. It appears
		/// fifth in display order.
		/// </summary>
		[DataMember(Name = "FatorVendaLiq", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fator Venda Liq", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ")]
		public decimal? FatorVendaLiq
		{
			get { return _FatorVendaLiq; }
			set
			{
				if (this._FatorVendaLiq != value)
				{
					this.ValidateProperty("FatorVendaLiq", value);
					this.RaiseDataMemberChanging("FatorVendaLiq");
					_FatorVendaLiq = value;
					this.RaiseDataMemberChanged("FatorVendaLiq");
				}
			}
		}
		/// <summary>
		/// Held as short?, so the property accepts values from -32768 to 32767. FunctionalPoint
		/// declares Precision[6:0] for display.
		/// </summary>
		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Vendedor", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ID_VENDEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ID_VENDEDOR")]
		public short? IdVendedor
		{
			get { return _IdVendedor; }
			set
			{
				if (this._IdVendedor != value)
				{
					this.ValidateProperty("IdVendedor", value);
					this.RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					this.RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		/// <summary>
		/// Required non-nullable flag shown as a CheckBox. A new instance starts false, and the
		/// setter guard means assigning false to a new line raises nothing.
		/// </summary>
		[Display(Name = "Indica Entrega Futura", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IndicaEntregaFutura", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA")]
		public bool IndicaEntregaFutura
		{
			get { return _IndicaEntregaFutura; }
			set
			{
				if (this._IndicaEntregaFutura != value)
				{
					this.ValidateProperty("IndicaEntregaFutura", value);
					this.RaiseDataMemberChanging("IndicaEntregaFutura");
					_IndicaEntregaFutura = value;
					this.RaiseDataMemberChanged("IndicaEntregaFutura");
				}
			}
		}
		/// <summary>
		/// Nullable rate with the same Precision[5:2] and N2 display as Aliquota.
		/// </summary>
		[DataMember(Name = "Ipi", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Ipi", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.IPI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.IPI")]
		public decimal? Ipi
		{
			get { return _Ipi; }
			set
			{
				if (this._Ipi != value)
				{
					this.ValidateProperty("Ipi", value);
					this.RaiseDataMemberChanging("Ipi");
					_Ipi = value;
					this.RaiseDataMemberChanged("Ipi");
				}
			}
		}
		/// <summary>
		/// Fourth key part and the only one not shared with LojaVenda, so it distinguishes lines
		/// within one sale. It is at most four characters, and it is the only property whose
		/// FunctionalPoint says IsAutomaticSequency[true].
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ITEM")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Item", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM]")]
		[DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
		public string Item
		{
			get
			{
				// Same null-to-empty normalization as CodigoFilial. The replication map also marks
				// Item as a key column.
				if (_Item.IsNullOrEmpty())
				{
					_Item = string.Empty;
				}
				return _Item;
			}
			set
			{
				if (this._Item != value)
				{
					this.ValidateProperty("Item", value);
					this.RaiseDataMemberChanging("Item");
					_Item = value;
					this.RaiseDataMemberChanged("Item");
				}
			}
		}
		/// <summary>
		/// Required flag shown as a CheckBox and mapped to ITEM_EXCLUIDO. It defaults to false on a
		/// new instance.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO]")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Item Excluido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "ItemExcluido", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO")]
		public bool ItemExcluido
		{
			get { return _ItemExcluido; }
			set
			{
				if (this._ItemExcluido != value)
				{
					this.ValidateProperty("ItemExcluido", value);
					this.RaiseDataMemberChanging("ItemExcluido");
					_ItemExcluido = value;
					this.RaiseDataMemberChanged("ItemExcluido");
				}
			}
		}
		/// <summary>
		/// Required flag shown as a CheckBox and mapped to NAO_MOVIMENTA_ESTOQUE. Like the other
		/// flags it starts false.
		/// </summary>
		[Display(Name = "Nao Movimenta Estoque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "NaoMovimentaEstoque", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE")]
		public bool NaoMovimentaEstoque
		{
			get { return _NaoMovimentaEstoque; }
			set
			{
				if (this._NaoMovimentaEstoque != value)
				{
					this.ValidateProperty("NaoMovimentaEstoque", value);
					this.RaiseDataMemberChanging("NaoMovimentaEstoque");
					_NaoMovimentaEstoque = value;
					this.RaiseDataMemberChanged("NaoMovimentaEstoque");
				}
			}
		}
		/// <summary>
		/// Nullable net price with Precision[14:2] and N2 display.
		/// </summary>
		[DataMember(Name = "PrecoLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Preco Liquido", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRECO_LIQUIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.PRECO_LIQUIDO")]
		public decimal? PrecoLiquido
		{
			get { return _PrecoLiquido; }
			set
			{
				if (this._PrecoLiquido != value)
				{
					this.ValidateProperty("PrecoLiquido", value);
					this.RaiseDataMemberChanging("PrecoLiquido");
					_PrecoLiquido = value;
					this.RaiseDataMemberChanged("PrecoLiquido");
				}
			}
		}
		/// <summary>
		/// Optional product code, copied into PRODUTO_FK of a new barcode row. Its replication map
		/// sets IsFK false, as do all maps built in CreateMetaDataMaps.
		/// </summary>
		[Editable(true)]
		[XmlAttribute]
		[DataMember(Name = "ProdutoFk", EmitDefaultValue = true)]
		[Display(Name = "Produto Fk", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRODUTO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.PRODUTO_FK")]
		public string ProdutoFk
		{
			get { return _ProdutoFk; }
			set
			{
				if (this._ProdutoFk != value)
				{
					this.ValidateProperty("ProdutoFk", value);
					this.RaiseDataMemberChanging("ProdutoFk");
					_ProdutoFk = value;
					this.RaiseDataMemberChanged("ProdutoFk");
				}
			}
		}
		/// <summary>
		/// Held as int?, so the largest storable quantity is 2147483647, even though
		/// FunctionalPoint declares Precision[12:0].
		/// </summary>
		[Display(Name = "Qtde", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(Name = "Qtde", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.QTDE")]
		public int? Qtde
		{
			get { return _Qtde; }
			set
			{
				if (this._Qtde != value)
				{
					this.ValidateProperty("Qtde", value);
					this.RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					this.RaiseDataMemberChanged("Qtde");
				}
			}
		}
		/// <summary>
		/// Cancelled quantity, held as int? with the same Precision[12:0] declaration as Qtde.
		/// </summary>
		[DataMember(Name = "QtdeCancelada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde Cancelada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE_CANCELADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.QTDE_CANCELADA")]
		public int? QtdeCancelada
		{
			get { return _QtdeCancelada; }
			set
			{
				if (this._QtdeCancelada != value)
				{
					this.ValidateProperty("QtdeCancelada", value);
					this.RaiseDataMemberChanging("QtdeCancelada");
					_QtdeCancelada = value;
					this.RaiseDataMemberChanged("QtdeCancelada");
				}
			}
		}
		/// <summary>
		/// Size as short?. Both hooks copy it into TAMANHO and its text form into GRADE; for
		/// example, 12 gives GRADE "12" and null gives an empty string.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TAMANHO]")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tamanho", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[DataMember(Name = "Tamanho", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.TAMANHO")]
		public short? Tamanho
		{
			get { return _Tamanho; }
			set
			{
				if (this._Tamanho != value)
				{
					this.ValidateProperty("Tamanho", value);
					this.RaiseDataMemberChanging("Tamanho");
					_Tamanho = value;
					this.RaiseDataMemberChanged("Tamanho");
				}
			}
		}
		/// <summary>
		/// Key part limited to eight characters by BeltaroStringLength(8). It is shared with
		/// LojaVenda in the Association and in the subquery template.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TICKET]")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Ticket", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(8)]
		[DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.TICKET")]
		public string Ticket
		{
			get
			{
				// Same null-to-empty normalization as the other string keys, so identity
				// comparisons never see a null Ticket.
				if (_Ticket.IsNullOrEmpty())
				{
					_Ticket = string.Empty;
				}
				return _Ticket;
			}
			set
			{
				if (this._Ticket != value)
				{
					this.ValidateProperty("Ticket", value);
					this.RaiseDataMemberChanging("Ticket");
					_Ticket = value;
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
		/// <summary>
		/// Nullable decimal with Precision[0:0] and N0 format, so it displays without decimals
		/// (1234.56 shows as 1,235 under an en-US culture) while the stored decimal keeps its
		/// scale. Display Order 30 is the highest in the class.
		/// </summary>
		[Editable(true)]
		[XmlAttribute]
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[Display(Name = "Valor Total", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.VALOR_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.VALOR_TOTAL")]
		public decimal? ValorTotal
		{
			get { return _ValorTotal; }
			set
			{
				if (this._ValorTotal != value)
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		/// <summary>
		/// Navigation to the parent sale. The Association pairs DataVenda, CodigoFilial and Ticket
		/// on both sides, with IsForeignKey set, and Include marks it for inclusion with the line.
		/// AutoGenerateField false, XmlIgnore and SoapIgnore keep it out of generated fields and
		/// XML or SOAP output.
		/// </summary>
		[DataMember(Name = "LojaVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LojaVenda_LojaVendaProduto", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = true)]
		public LojaVenda LojaVenda
		{
			get { return _LojaVenda; }
			set
			{
				// Reference comparison means a different LojaVenda instance with equal key values
				// still counts as a change.
				if (!ReferenceEquals(this._LojaVenda, value))
				{
					_LojaVenda = value;
					// Raises only a plain property-changed notification. Unlike the scalar
					// setters, it calls neither ValidateProperty nor the data-member pair, and the
					// three shared key properties are not copied from the new parent.
					this.RaisePropertyChanged("LojaVenda");
				}
			}
		}
		#endregion
		#region Replication                          
		/// <summary>
		/// List with all entities metadata for replication schema. 
		/// </summary> 
		public override List<EdmEntityMetaData> CreateMetaDataMaps()                          
		{
			// Starts from the list returned by the base implementation and extends it, so any
			// entries already in it are kept.
			List<EdmEntityMetaData> metadataMap = base.CreateMetaDataMaps();
            // Looks for an existing entry for the qualified set name, so this entity's maps are
            // attached to it instead of to a second entry for the same set.
            EdmEntityMetaData LOJA_VENDA_PRODUTOMetadata = metadataMap.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PRODUTO").FirstOrDefault();
			if (LOJA_VENDA_PRODUTOMetadata == null)
			{
				// When no entry exists, a new one is created with CheckExistence set and bound to
				// the EDM type LOJA_VENDA_PRODUTO under the same qualified name used in the
				// lookup.
				LOJA_VENDA_PRODUTOMetadata = new EdmEntityMetaData
												{
												CheckExistence = true,
												EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_PRODUTO),
												QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO",
												};
				metadataMap.Add(LOJA_VENDA_PRODUTOMetadata);
			}
			// Adds one map per scalar property, 24 in all, each pairing the property name with its
			// upper-case column. The LojaVenda navigation property has no map. The Source strings
			// are not checked by the compiler, so renaming a property means updating its map here.
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			// Only the four key columns, Item, Ticket, DataVenda and CodigoFilial, carry IsKey
			// true and an explicit empty TargetKeyName. The entries are added in an order
			// unrelated to the property declarations.
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProdutoFk", Target = "PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEntrega", Target = "DATA_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProdutoFk", Target = "COR_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoBarraFk", Target = "CODIGO_BARRA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorVendaLiq", Target = "FATOR_VENDA_LIQ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			LOJA_VENDA_PRODUTOMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
			// Also makes sure PRODUTOS_BARRA has an entry, using the same find-or-create pattern.
			// This is the table both hooks insert into, and no property maps are added for it
			// here.
			EdmEntityMetaData PRODUTOS_BARRAMetadata = metadataMap.Where(e => e.QualifiedEntitySetName == "POS9502.PRODUTOS_BARRA").FirstOrDefault();
			if (PRODUTOS_BARRAMetadata == null)
			{
				PRODUTOS_BARRAMetadata = new EdmEntityMetaData
											{
											CheckExistence = true,
											EdmEntityType = typeof(Beltaro.POS9502.EDM.PRODUTOS_BARRA),
											QualifiedEntitySetName = "POS9502.PRODUTOS_BARRA",
											};
				metadataMap.Add(PRODUTOS_BARRAMetadata);
			}
			// Returns the same list instance received from the base call, now holding at least
			// these two entries.
			return metadataMap;
		}
		#endregion                             
		#region OnSavingChanges                          
		/// <summary>
		/// Operation executed before saving changes to database. 
		/// </summary>
		public void OnSavingChanges(LjEtlLojaVendaPgtoDomainService context, ChangeOperation changeOperation)                          
		{
			// Creates its own ExtendedPOS9502 context instead of using the domain service
			// argument, so the barcode insert is committed by this context's SaveChanges and not
			// by the save of the sale line.
			var dbContext = new ExtendedPOS9502();
			var codigoBarra = this.CodigoBarraFk;
			// A null or empty barcode skips the whole check, so such a line is saved without
			// PRODUTOS_BARRA being queried.
			if (!String.IsNullOrEmpty(codigoBarra))
			{
				var produto = this.ProdutoFk;
				var cor = this.CorProdutoFk;
				var tamanho = this.Tamanho;
				// Nullable<short>.ToString returns an empty string when Tamanho has no value, so
				// GRADE becomes "" instead of throwing; Tamanho 12 gives "12".
				var tamanhoString = this.Tamanho.ToString();

				// Only CODIGO_BARRA is projected, so the result is a string, null when no row
				// matches, and the test below is on that text. The match is a current-culture
				// case-insensitive comparison.
				string pb = dbContext.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).Select(it => it.CODIGO_BARRA).FirstOrDefault();
				PRODUTOS_BARRA pb_novo;
				// An insert happens only when no matching barcode exists. An existing row is left
				// as is even if its product, color or size differ from this line's values.
				if (pb.IsNullOrEmpty())
				{
					// The new row takes product, color and size from this line and sets
					// LX_STATUS_REGISTRO to 0, which the import hook does not set.
					pb_novo = 
					new PRODUTOS_BARRA
					{
						  CODIGO_BARRA = codigoBarra
						, PRODUTO_FK = produto
						, COR_PRODUTO_FK = cor
						, TAMANHO = tamanho
						, GRADE = tamanhoString
						, LX_STATUS_REGISTRO = 0

					};
					dbContext.PRODUTOS_BARRA.AddObject(pb_novo);

					// Only the save is inside the try block. A failure during the lookup above
					// propagates unwrapped.
					try
					{
						// AcceptAllChangesAfterSave returns the added row to the unchanged state
						// once the save succeeds, and the AcceptAllChanges call that follows does
						// the same for the whole context.
						dbContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
						dbContext.AcceptAllChanges();
					}
					catch 
					(Exception exc)
					{
						// Any save failure becomes a DomainException whose message names the
						// trimmed product, barcode and color, followed by the full text from
						// GetCompleteMessage for the original exception. Only that text is passed
						// on; the original is not supplied as an inner exception.
						throw new DomainException
						(
							String.Format
							(
								"Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}"
								, produto.Trim()
								, codigoBarra.Trim()
								, cor.Trim()
								, exc.GetCompleteMessage()
							)
						);
					}
				}
			}
		}
		#endregion                          
		#region OnReplicationImporting                          
		/// <summary>
		/// Operation executed before replicate I entity. 
		/// </summary>
		public Entity OnReplicationImporting(ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)                           
		{
			// Both out values are set first and never changed, so any call that returns reports
			// success with an empty review. Problems surface only as exceptions.
			valResult = true;
			review = string.Empty;
			// Values are read from the entity argument by property name, not from this instance,
			// so the names must match the properties on the entity being imported.
			string codigoBarra = (string)entity.GetPropertyValue("CodigoBarraFk");
			if (!String.IsNullOrEmpty(codigoBarra))
			{
				string produto = (string)entity.GetPropertyValue("ProdutoFk");
				string cor = (string)entity.GetPropertyValue("CorProdutoFk");
				// These direct casts run before the try block, so a value of another type throws
				// InvalidCastException without the DomainException wrapping. A null value casts to
				// a null short?.
				short? tamanho = (short?)entity.GetPropertyValue("Tamanho");
				// Convert.ToString returns an empty string for a null argument, so a missing size
				// gives GRADE "", as in OnSavingChanges.
				string tamanhoString = Convert.ToString(entity.GetPropertyValue("Tamanho"));
				// Unlike OnSavingChanges, the lookup is inside the try block here, so query errors
				// are also reported as DomainException with the same message.
				try
				{
					// Uses the caller's context and loads the whole PRODUTOS_BARRA entity, matched
					// on CODIGO_BARRA with a current-culture case-insensitive comparison.
					PRODUTOS_BARRA pb = context.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
					if (pb.IsNullOrEmpty())
					{
						// The new row copies product, color and size as in OnSavingChanges, but
						// LX_STATUS_REGISTRO is left at the entity's default.
						PRODUTOS_BARRA pb_novo = new PRODUTOS_BARRA
						{
							  CODIGO_BARRA = codigoBarra
							, PRODUTO_FK = produto
							, COR_PRODUTO_FK = cor
							, TAMANHO = tamanho
							, GRADE = tamanhoString

						};
						context.PRODUTOS_BARRA.AddObject(pb_novo);
						// SaveChanges on the caller's context commits the new barcode row together
						// with any other pending changes that context already holds.
						context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
						context.AcceptAllChanges();
						// Clearing these locals does not affect the context. Removing entries from
						// the context is done in the finally block.
						pb_novo = null;
						pb = null;
					}
				}
				catch (Exception exc)
				{
					// Builds the same message as the save hook from the trimmed product, barcode
					// and color, plus the complete text of whatever failed in the lookup or the
					// save.
					throw new DomainException
					(
						String.Format
						(
							  "Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}"
							, produto.Trim()
							, codigoBarra.Trim()
							, cor.Trim()
							, exc.GetCompleteMessage()
						)
					);
				}
				finally
				{
					// Runs on success and on failure. It detaches every Unchanged, Added or
					// Modified entry from the caller's context, not only the row added here, so no
					// entity in those states stays tracked after the call. Entries in the Deleted
					// state are outside this filter and remain attached.
					foreach (var dbEntry in context.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Unchanged | System.Data.EntityState.Added | System.Data.EntityState.Modified))
					{
						// Detaching an Added entry whose save failed removes it from the context,
						// so a later SaveChanges on the same context will not try to insert it
						// again.
						context.Detach(dbEntry.Entity);
					}
				}
			}
			// Returns the same entity argument it received. Nothing in this method modifies that
			// entity.
			return entity;
		}
		#endregion
		#region Events                              
		/// <summary>
		/// OnAfterAdd event processing. 
		/// </summary>                          
		public void OnAfterAdd()                          
		{
		}
		/// <summary>
		/// OnBeforeDelete event processing. 
		/// </summary>                          
		public void OnBeforeDelete()                          
		{
		}
		#endregion
		#region Ignoredfields                          
		/// <summary>
		/// Apply Business context only when it is configured different from Beltaro core context. 
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]		
		public IBusinessContextControl BusinessControl                          
		{
			// Always returns null, so this entity supplies no business-context control of its own.
			// XmlIgnore and IgnoreDataMember exclude it from XML and data-contract serialization.
			get 
			{
				return null;
			}
		}
		#endregion
		#region VisualStateRule
		/// <summary>
		/// Each VisualStateRule property pairs by name with one scalar property and holds its
		/// per-field visual state. All of them are excluded from XML and data-contract
		/// serialization, skip ValidateProperty, and raise only RaisePropertyChanged with their own
		/// name when the != check finds a different value.
		/// </summary>
		private VisualStateRule _AliquotaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AliquotaStateRule
		{
			get { return _AliquotaStateRule; }
			set
			{
				if (this._AliquotaStateRule != value)
				{
					_AliquotaStateRule = value;
					this.RaisePropertyChanged("AliquotaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for CodigoBarraFk, the field whose non-empty value drives the barcode
		/// lookup in both hooks. Setting it raises a notification named CodigoBarraFkStateRule.
		/// </summary>
		private VisualStateRule _CodigoBarraFkStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoBarraFkStateRule
		{
			get { return _CodigoBarraFkStateRule; }
			set
			{
				if (this._CodigoBarraFkStateRule != value)
				{
					_CodigoBarraFkStateRule = value;
					this.RaisePropertyChanged("CodigoBarraFkStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for CodigoFilial, a key part. Unlike the key property itself, it has no
		/// getter normalization and may read as null.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (this._CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for CorProdutoFk. Assigning the same rule instance again raises nothing,
		/// because of the inequality guard.
		/// </summary>
		private VisualStateRule _CorProdutoFkStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CorProdutoFkStateRule
		{
			get { return _CorProdutoFkStateRule; }
			set
			{
				if (this._CorProdutoFkStateRule != value)
				{
					_CorProdutoFkStateRule = value;
					this.RaisePropertyChanged("CorProdutoFkStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Custo. It is not part of the replication maps, since only scalar data
		/// properties are mapped.
		/// </summary>
		private VisualStateRule _CustoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CustoStateRule
		{
			get { return _CustoStateRule; }
			set
			{
				if (this._CustoStateRule != value)
				{
					_CustoStateRule = value;
					this.RaisePropertyChanged("CustoStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DataEntrega, notified under the name DataEntregaStateRule when
		/// replaced.
		/// </summary>
		private VisualStateRule _DataEntregaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataEntregaStateRule
		{
			get { return _DataEntregaStateRule; }
			set
			{
				if (this._DataEntregaStateRule != value)
				{
					_DataEntregaStateRule = value;
					this.RaisePropertyChanged("DataEntregaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DataParaTransferencia. Like the other rules it starts null on a new
		/// instance.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DataVenda, the date key part. Changing the rule does not touch the sale
		/// date or its validation.
		/// </summary>
		private VisualStateRule _DataVendaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataVendaStateRule
		{
			get { return _DataVendaStateRule; }
			set
			{
				if (this._DataVendaStateRule != value)
				{
					_DataVendaStateRule = value;
					this.RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DescontoItem, replaced only when the new rule differs from the stored
		/// one.
		/// </summary>
		private VisualStateRule _DescontoItemStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescontoItemStateRule
		{
			get { return _DescontoItemStateRule; }
			set
			{
				if (this._DescontoItemStateRule != value)
				{
					_DescontoItemStateRule = value;
					this.RaisePropertyChanged("DescontoItemStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for FatorDescontoVenda, the factor displayed with five decimals.
		/// </summary>
		private VisualStateRule _FatorDescontoVendaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FatorDescontoVendaStateRule
		{
			get { return _FatorDescontoVendaStateRule; }
			set
			{
				if (this._FatorDescontoVendaStateRule != value)
				{
					_FatorDescontoVendaStateRule = value;
					this.RaisePropertyChanged("FatorDescontoVendaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for FatorVendaLiq. It raises only a property-changed notification and no
		/// data-member events.
		/// </summary>
		private VisualStateRule _FatorVendaLiqStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FatorVendaLiqStateRule
		{
			get { return _FatorVendaLiqStateRule; }
			set
			{
				if (this._FatorVendaLiqStateRule != value)
				{
					_FatorVendaLiqStateRule = value;
					this.RaisePropertyChanged("FatorVendaLiqStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for IdVendedor. It has no effect on the short range of the data property
		/// itself.
		/// </summary>
		private VisualStateRule _IdVendedorStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdVendedorStateRule
		{
			get { return _IdVendedorStateRule; }
			set
			{
				if (this._IdVendedorStateRule != value)
				{
					_IdVendedorStateRule = value;
					this.RaisePropertyChanged("IdVendedorStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for the IndicaEntregaFutura flag, notified as IndicaEntregaFuturaStateRule.
		/// </summary>
		private VisualStateRule _IndicaEntregaFuturaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaEntregaFuturaStateRule
		{
			get { return _IndicaEntregaFuturaStateRule; }
			set
			{
				if (this._IndicaEntregaFuturaStateRule != value)
				{
					_IndicaEntregaFuturaStateRule = value;
					this.RaisePropertyChanged("IndicaEntregaFuturaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Ipi. It follows the same guard and single-notification pattern as every
		/// rule in this group.
		/// </summary>
		private VisualStateRule _IpiStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IpiStateRule
		{
			get { return _IpiStateRule; }
			set
			{
				if (this._IpiStateRule != value)
				{
					_IpiStateRule = value;
					this.RaisePropertyChanged("IpiStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Item, the key part that distinguishes lines within a sale. It is
		/// excluded from serialization like its siblings.
		/// </summary>
		private VisualStateRule _ItemStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemStateRule
		{
			get { return _ItemStateRule; }
			set
			{
				if (this._ItemStateRule != value)
				{
					_ItemStateRule = value;
					this.RaisePropertyChanged("ItemStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for the ItemExcluido flag. Replacing it does not mark the entity's data as
		/// changed, since only RaisePropertyChanged is called.
		/// </summary>
		private VisualStateRule _ItemExcluidoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemExcluidoStateRule
		{
			get { return _ItemExcluidoStateRule; }
			set
			{
				if (this._ItemExcluidoStateRule != value)
				{
					_ItemExcluidoStateRule = value;
					this.RaisePropertyChanged("ItemExcluidoStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for the NaoMovimentaEstoque flag, kept only in memory on this instance.
		/// </summary>
		private VisualStateRule _NaoMovimentaEstoqueStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NaoMovimentaEstoqueStateRule
		{
			get { return _NaoMovimentaEstoqueStateRule; }
			set
			{
				if (this._NaoMovimentaEstoqueStateRule != value)
				{
					_NaoMovimentaEstoqueStateRule = value;
					this.RaisePropertyChanged("NaoMovimentaEstoqueStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for PrecoLiquido, raised under PrecoLiquidoStateRule when a different rule
		/// is assigned.
		/// </summary>
		private VisualStateRule _PrecoLiquidoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PrecoLiquidoStateRule
		{
			get { return _PrecoLiquidoStateRule; }
			set
			{
				if (this._PrecoLiquidoStateRule != value)
				{
					_PrecoLiquidoStateRule = value;
					this.RaisePropertyChanged("PrecoLiquidoStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for ProdutoFk, the product code copied into new barcode rows.
		/// </summary>
		private VisualStateRule _ProdutoFkStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoFkStateRule
		{
			get { return _ProdutoFkStateRule; }
			set
			{
				if (this._ProdutoFkStateRule != value)
				{
					_ProdutoFkStateRule = value;
					this.RaisePropertyChanged("ProdutoFkStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Qtde. Assigning null over null raises nothing, because of the guard.
		/// </summary>
		private VisualStateRule _QtdeStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeStateRule
		{
			get { return _QtdeStateRule; }
			set
			{
				if (this._QtdeStateRule != value)
				{
					_QtdeStateRule = value;
					this.RaisePropertyChanged("QtdeStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for QtdeCancelada, the cancelled quantity, with the same guard as the
		/// others.
		/// </summary>
		private VisualStateRule _QtdeCanceladaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeCanceladaStateRule
		{
			get { return _QtdeCanceladaStateRule; }
			set
			{
				if (this._QtdeCanceladaStateRule != value)
				{
					_QtdeCanceladaStateRule = value;
					this.RaisePropertyChanged("QtdeCanceladaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Tamanho, whose data value also supplies TAMANHO and GRADE in new
		/// barcode rows.
		/// </summary>
		private VisualStateRule _TamanhoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TamanhoStateRule
		{
			get { return _TamanhoStateRule; }
			set
			{
				if (this._TamanhoStateRule != value)
				{
					_TamanhoStateRule = value;
					this.RaisePropertyChanged("TamanhoStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Ticket, a key part shared with the parent sale.
		/// </summary>
		private VisualStateRule _TicketStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TicketStateRule
		{
			get { return _TicketStateRule; }
			set
			{
				if (this._TicketStateRule != value)
				{
					_TicketStateRule = value;
					this.RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for ValorTotal, the last rule in the class. Like the rest, it is never sent
		/// through XML or data-contract serialization.
		/// </summary>
		private VisualStateRule _ValorTotalStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorTotalStateRule
		{
			get { return _ValorTotalStateRule; }
			set
			{
				if (this._ValorTotalStateRule != value)
				{
					_ValorTotalStateRule = value;
					this.RaisePropertyChanged("ValorTotalStateRule");
				}
			}
		}
		#endregion
	}
}
