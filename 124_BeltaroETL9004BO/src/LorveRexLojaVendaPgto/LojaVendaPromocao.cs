/*
 * Holds one promotion row tied to a sale, keyed by branch code, sale date, promotion id, item and
 * ticket, and keeps it in step with its parent sale and its child coupon rows. Each data property
 * setter runs validation and then a changing/changed notification pair around the field write,
 * while the relation and state-rule setters raise a single property-changed notification.
 * FillDetails loads the coupon children through the domain service, and AdjustHierarchyForSaving
 * links coupon entries that arrive loose in a change set to this promotion before saving.
 * CreateMetaDataMaps tells the data layer which column backs each property, and OnAfterAdd draws
 * the promotion id for a new row. A second group of properties carries visual state rules,
 * including a nested holder for the coupon list's rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Entidade

    /// <summary>
    /// LOJA_VENDA_PROMOCAO
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9508.EDM.POS9508", PrimaryKeys = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO.DATA_VENDA,LOJA_VENDA_PROMOCAO.ID_PROMOCAO,LOJA_VENDA_PROMOCAO.ITEM,LOJA_VENDA_PROMOCAO.TICKET", IsUpdatable = false)]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "LojaVendaPromocao")]
    
    
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_PROMOCAO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    public class LojaVendaPromocao : Beltaro.Data.Entity
    {
		#region Campo BaseCalculo
        /// <summary>
        /// Nullable, so a row can carry no calculation base at all. The attribute metadata declares
        /// 9 digits with 2 decimals and an N2 display format, but nothing in this class rounds the
        /// value; any range check happens only inside ValidateProperty.
        /// </summary>
        private decimal? _BaseCalculo;
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.BASE_CALCULO]")]
		[XmlAttribute][Editable(true), Display(Name = "Base Calculo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [DataMember(Name = "BaseCalculo", EmitDefaultValue = true)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.BASE_CALCULO")]
        public decimal? BaseCalculo
		{
		
			get { return _BaseCalculo; }
			
			set
			{
				// Lifted nullable comparison: null against null counts as equal, and so do 10.5
				// and 10.50. Re-assigning either of these skips validation and raises no
				// notification.
				if (_BaseCalculo != value)
				{
					// Validation sees the incoming value before anything is raised or written. The
					// changing notification then goes out while the field still holds the old
					// value, and the changed notification goes out after the write. Every data
					// property below repeats this order, and a new field should keep it.
					ValidateProperty("BaseCalculo", value);
					RaiseDataMemberChanging("BaseCalculo");
					_BaseCalculo = value;
					RaiseDataMemberChanged("BaseCalculo");
				}
			}
		}
		#endregion Campo BaseCalculo
	
		#region Campo Campanha
        /// <summary>
        /// Optional text of up to 100 characters per its length attribute. Unlike the three string
        /// key properties, its getter returns the stored value as is, null included.
        /// </summary>
        private string _Campanha;
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.CAMPANHA]")]
		[XmlAttribute][Editable(true), Display(Name = "Campanha", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [BeltaroStringLength(100)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.CAMPANHA")] [DataMember(Name = "Campanha", EmitDefaultValue = true)]
        public string Campanha
		{
		
			get { return _Campanha; }
			
			set
			{
				// Ordinary string comparison, so null and an empty string count as different, and
				// switching between them runs validation and raises both notifications.
				if (_Campanha != value)
				{
					ValidateProperty("Campanha", value);
					RaiseDataMemberChanging("Campanha");
					_Campanha = value;
					RaiseDataMemberChanged("Campanha");
				}
			}
		}
		#endregion Campo Campanha
	
		#region Campo CodigoFilial
        /// <summary>
        /// Key part of up to 6 characters. Together with Ticket and DataVenda it links this row to
        /// its parent sale, and adding IdPromocao links it to its coupons.
        /// </summary>
        private string _CodigoFilial;
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.CODIGO_FILIAL]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroStringLength(6)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL")] [DataMember(Name = "CodigoFilial", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Key, RoundtripOriginal]
        public string CodigoFilial
		{
		
			get
			{
				// If IsNullOrEmpty reports the backing value, the getter stores String.Empty
				// straight into the field. That bypasses the setter, so this normalisation runs no
				// validation and raises no notification. Ticket and Item do the same, and they are
				// the three fields listed in the class-level client-side snippet.
				if(_CodigoFilial.IsNullOrEmpty()) { _CodigoFilial = String.Empty; }
				return _CodigoFilial;
			}
			
			set
			{
				// After a read has normalised the field to String.Empty, assigning null compares
				// unequal here, so it passes validation and notifications and stores null again
				// until the next read.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		#endregion Campo CodigoFilial
	
		#region Campo DataParaTransferencia
        /// <summary>
        /// Non-nullable, so an unassigned row holds DateTime.MinValue rather than null. It is not
        /// part of the key, and CreateMetaDataMaps maps it to DATA_PARA_TRANSFERENCIA.
        /// </summary>
        private DateTime _DataParaTransferencia;
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA")] [DataMember(Name = "DataParaTransferencia", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        public DateTime DataParaTransferencia
		{
		
			get { return _DataParaTransferencia; }
			
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same instant
				// with a different Kind raises nothing and leaves the old Kind in place.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion Campo DataParaTransferencia
	
		#region Campo DataVenda
        /// <summary>
        /// Key part and the third link column to the parent sale. FillDetails and
        /// AdjustHierarchyForSaving match coupons on it by exact DateTime equality, so a coupon
        /// whose date differs only in time of day is not matched.
        /// </summary>
        private DateTime _DataVenda;
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_VENDA]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_VENDA")] [DataMember(Name = "DataVenda", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Data Venda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Key, RoundtripOriginal]
        public DateTime DataVenda
		{
		
			get { return _DataVenda; }
			
			set
			{
				if (_DataVenda != value)
				{
					ValidateProperty("DataVenda", value);
					RaiseDataMemberChanging("DataVenda");
					_DataVenda = value;
					RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		#endregion Campo DataVenda
	
		#region Campo DescPromocao
        /// <summary>
        /// Optional description of up to 250 characters, returned exactly as stored.
        /// </summary>
        private string _DescPromocao;
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DESC_PROMOCAO]")]
		[XmlAttribute][Editable(true), Display(Name = "Desc Promocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [BeltaroStringLength(250)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DESC_PROMOCAO")] [DataMember(Name = "DescPromocao", EmitDefaultValue = true)]
        public string DescPromocao
		{
		
			get { return _DescPromocao; }
			
			set
			{
				if (_DescPromocao != value)
				{
					ValidateProperty("DescPromocao", value);
					RaiseDataMemberChanging("DescPromocao");
					_DescPromocao = value;
					RaiseDataMemberChanged("DescPromocao");
				}
			}
		}
		#endregion Campo DescPromocao
	
		#region Campo IdBeneficio
        /// <summary>
        /// Required and non-nullable, so it reads 0 until assigned. It is neither a key nor used by
        /// the methods in this class beyond its column map.
        /// </summary>
        private short _IdBeneficio;
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ID_BENEFICIO]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ID_BENEFICIO")] [DataMember(Name = "IdBeneficio", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Id Beneficio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        public short IdBeneficio
		{
		
			get { return _IdBeneficio; }
			
			set
			{
				if (_IdBeneficio != value)
				{
					ValidateProperty("IdBeneficio", value);
					RaiseDataMemberChanging("IdBeneficio");
					_IdBeneficio = value;
					RaiseDataMemberChanged("IdBeneficio");
				}
			}
		}
		#endregion Campo IdBeneficio
	
		#region Campo IdPromocao
        /// <summary>
        /// Key part and the fourth column shared with the coupon rows. OnAfterAdd assigns it for
        /// new rows, and the metadata marks it as an automatic sequence.
        /// </summary>
        private int _IdPromocao;
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ID_PROMOCAO]")]
		[DataMember(Name = "IdPromocao", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Id Promocao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), Key] [XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ID_PROMOCAO")] [RoundtripOriginal]
        public int IdPromocao
		{
		
			get { return _IdPromocao; }
			
			set
			{
				if (_IdPromocao != value)
				{
					// OnAfterAdd assigns through this setter, so a freshly drawn id goes through
					// validation and both notifications like any user edit.
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}
		#endregion Campo IdPromocao
	
		#region Campo Item
        /// <summary>
        /// Key part of up to 4 characters, held as text. It is the only key column that is shared
        /// with neither the parent sale nor the coupons. FillDetails does not compare it, so two
        /// promotion rows that differ only in Item receive the same coupons.
        /// </summary>
        private string _Item;
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ITEM]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroStringLength(4)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ITEM")] [DataMember(Name = "Item", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Item", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), Key, RoundtripOriginal]
        public string Item
		{
		
			get
			{
				// Same normalisation as CodigoFilial: a null or empty value becomes String.Empty
				// through the field, without the setter.
				if(_Item.IsNullOrEmpty()) { _Item = String.Empty; }
				return _Item;
			}
			
			set
			{
				if (_Item != value)
				{
					ValidateProperty("Item", value);
					RaiseDataMemberChanging("Item");
					_Item = value;
					RaiseDataMemberChanged("Item");
				}
			}
		}
		#endregion Campo Item
	
		#region Campo PrecoUnitario
        /// <summary>
        /// Nullable unit price, declared in the metadata as 9 digits with 2 decimals and N2
        /// display.
        /// </summary>
        private decimal? _PrecoUnitario;
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.PRECO_UNITARIO]")]
		[XmlAttribute][Editable(true), Display(Name = "Preco Unitario", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.PRECO_UNITARIO")]
        public decimal? PrecoUnitario
		{
		
			get { return _PrecoUnitario; }
			
			set
			{
				if (_PrecoUnitario != value)
				{
					ValidateProperty("PrecoUnitario", value);
					RaiseDataMemberChanging("PrecoUnitario");
					_PrecoUnitario = value;
					RaiseDataMemberChanged("PrecoUnitario");
				}
			}
		}
		#endregion Campo PrecoUnitario
	
		#region Campo Qtde
        /// <summary>
        /// Nullable short, so it holds -32768 to 32767 or null. It is not used by the methods here
        /// beyond its column map.
        /// </summary>
        private short? _Qtde;
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.QTDE]")]
		[XmlAttribute][Editable(true), Display(Name = "Qtde", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [DataMember(Name = "Qtde", EmitDefaultValue = true)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.QTDE")]
        public short? Qtde
		{
		
			get { return _Qtde; }
			
			set
			{
				if (_Qtde != value)
				{
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}
		#endregion Campo Qtde
	
		#region Campo Ticket
        /// <summary>
        /// Key part of up to 8 characters, and one of the three columns shared with the parent sale
        /// and with the coupons.
        /// </summary>
        private string _Ticket;
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.TICKET]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroStringLength(8)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.TICKET")] [DataMember(Name = "Ticket", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Ticket", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), Key, RoundtripOriginal]
        public string Ticket
		{
		
			get
			{
				// Same normalisation as CodigoFilial and Item, applied on read and bypassing
				// validation and notifications.
				if(_Ticket.IsNullOrEmpty()) { _Ticket = String.Empty; }
				return _Ticket;
			}
			
			set
			{
				if (_Ticket != value)
				{
					ValidateProperty("Ticket", value);
					RaiseDataMemberChanging("Ticket");
					_Ticket = value;
					RaiseDataMemberChanged("Ticket");
				}
			}
		}
		#endregion Campo Ticket
	
		#region Campo ValorDesconto
        /// <summary>
        /// Nullable discount amount with the same 9:2 precision and N2 format as the other money
        /// fields.
        /// </summary>
        private decimal? _ValorDesconto;
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.VALOR_DESCONTO]")]
		[XmlAttribute][Editable(true), Display(Name = "Valor Desconto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal] [DataMember(Name = "ValorDesconto", EmitDefaultValue = true)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.VALOR_DESCONTO")]
        public decimal? ValorDesconto
		{
		
			get { return _ValorDesconto; }
			
			set
			{
				if (_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					RaiseDataMemberChanging("ValorDesconto");
					_ValorDesconto = value;
					RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
		#endregion Campo ValorDesconto
	
		#region Campo VersaoMapa
        /// <summary>
        /// Required non-nullable short that reads 0 until assigned. It is not part of the key.
        /// </summary>
        private short _VersaoMapa;
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.VERSAO_MAPA]")]
		[XmlAttribute][BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)] [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.VERSAO_MAPA")] [DataMember(Name = "VersaoMapa", IsRequired = true, EmitDefaultValue = true)] [Editable(true), Display(Name = "Versao Mapa", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        public short VersaoMapa
		{
		
			get { return _VersaoMapa; }
			
			set
			{
				if (_VersaoMapa != value)
				{
					ValidateProperty("VersaoMapa", value);
					RaiseDataMemberChanging("VersaoMapa");
					_VersaoMapa = value;
					RaiseDataMemberChanged("VersaoMapa");
				}
			}
		}
		#endregion Campo VersaoMapa
		
		#region Relacao LojaVenda
		/// <summary>
		/// Parent sale, matched by the association attribute on CodigoFilial, Ticket and DataVenda.
		/// </summary>
		private LojaVenda _LojaVenda;
		[Display(AutoGenerateField = false), Include, XmlIgnore][SoapIgnore] [System.Runtime.Serialization.DataMember(Name = "LojaVenda", EmitDefaultValue = true)] [Association("FK_LojaVenda_LojaVendaPromocao", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey = true)] [XmlAttribute]
		public LojaVenda LojaVenda
		{
			get { return _LojaVenda; }
			set
			{
				// The setter only swaps the reference and raises a plain property-changed
				// notification. It runs no validation and does not copy the parent's key values
				// into this row, so those three properties must already agree with the parent.
				if (_LojaVenda != value)
				{
					_LojaVenda = value;
					RaisePropertyChanged("LojaVenda");
				}
			}
		}
		#endregion Relacao LojaVenda
		
		#region Relacao LojaVendaPromocaoCupomList
		/// <summary>
		/// Composition of coupon rows joined on CodigoFilial, Ticket, DataVenda and IdPromocao. The
		/// field may hold a List from the getter or from AdjustHierarchyForSaving, or an array from
		/// FillDetails, so treat it only as an enumerable.
		/// </summary>
		private IEnumerable<LojaVendaPromocaoCupom> _LojaVendaPromocaoCupomList;
		[Display(AutoGenerateField = false), Include, XmlIgnore] [System.Runtime.Serialization.DataMember(Name = "LojaVendaPromocaoCupomList", EmitDefaultValue = true)] [SoapIgnore] [Composition] [Association("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey = false)] [XmlAttribute]
		public IEnumerable<LojaVendaPromocaoCupom> LojaVendaPromocaoCupomList
		{
			get 
			{
				// Replaces null with an empty list on read, so the getter does not return null
				// even after the setter was given null. AdjustHierarchyForSaving relies on this
				// when it calls Count() on it.
				if (_LojaVendaPromocaoCupomList == null) { _LojaVendaPromocaoCupomList = new System.Collections.Generic.List<LojaVendaPromocaoCupom>(); }
				return _LojaVendaPromocaoCupomList; 
			}
			set
			{
				// Reference comparison: assigning a new collection with the same coupons still
				// raises the notification, while changing the current collection's contents raises
				// none.
				if (_LojaVendaPromocaoCupomList != value)
				{
					_LojaVendaPromocaoCupomList = value;
					RaisePropertyChanged("LojaVendaPromocaoCupomList");
				}
			}
		}
		#endregion Relacao LojaVendaPromocaoCupomList

        #region Métodos

         /// <summary>
		/// Metodo que carrega as listas das entidades filhas relacionadas a esta entidade
		/// </summary>
		/// <param name="context">DomainService que serve as informações</param>
		/// <param name="serializedEntitySearch">Serialização do EntitySearch</param>
		public virtual void FillDetails(LorveRexLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
		{
			// Asks the domain service for coupons matching the serialized search, which stays null
			// when none is passed. It keeps only the coupons whose CodigoFilial, Ticket, DataVenda
			// and IdPromocao all equal this row's, materialises them with ToArray, and assigns
			// them through the setter. Example: for a row at branch 000001, ticket 00001234 and id
			// 77, a coupon with the same branch, ticket, date and id 77 is kept, and one with id
			// 78 is dropped.
			LojaVendaPromocaoCupomList = context.GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.CodigoFilial == r.CodigoFilial && this.Ticket == r.Ticket && this.DataVenda == r.DataVenda && this.IdPromocao == r.IdPromocao).ToArray();
		}


		/// <summary>
		/// Attaches coupon entries that arrive in the change set without any association data to
		/// this promotion, so the save sees them as its children. entity must be this promotion's
		/// own entry, because its position becomes the parent index written into each child.
		/// Returns true only when it rewired something, which signals that the change set needs
		/// another pass.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false when nothing qualifies, telling the caller that this entry needs no
			// further processing.
			bool result = false;
			
			#region Associar entidades filhas nao parametrizadas são especificados pelo modelador

			// A coupon entry qualifies only if it has no parent reference, no Associations and no
			// OriginalAssociations, and its four join values equal this row's. Entries already
			// wired by the client or by an earlier pass are skipped, which keeps repeated passes
			// from linking a coupon twice.
			var entityDependents = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPromocaoCupom && ((LojaVendaPromocaoCupom)e.Entity).LojaVendaPromocao == null && e.Associations == null && e.OriginalAssociations == null &&
																															((LojaVendaPromocaoCupom)e.Entity).CodigoFilial == CodigoFilial && ((LojaVendaPromocaoCupom)e.Entity).Ticket == Ticket && ((LojaVendaPromocaoCupom)e.Entity).DataVenda == DataVenda && ((LojaVendaPromocaoCupom)e.Entity).IdPromocao == IdPromocao).ToList();

			// Runs only when qualifying coupons exist and the current child list is empty. If
			// coupons are already attached, for instance by FillDetails, the loose entries are
			// left alone and false is returned.
			if (entityDependents.Count > 0 && LojaVendaPromocaoCupomList.Count() == 0)
			{
				// The list becomes exactly the matched coupons, in change-set order, which is also
				// the order of the indexes recorded below.
				LojaVendaPromocaoCupomList = entityDependents.Select(e => (LojaVendaPromocaoCupom)e.Entity).ToList();

				List<int> childsIndexes = new List<int>();
				// Position of this promotion's own entry in the change set; every child points
				// back to it through this index.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach(var entityEntry in entityDependents)
				{
					//Indice das entidades dependentes no ChangeSetEntries
					childsIndexes.Add(changeSet.ChangeSetEntries.IndexOf(entityEntry));
					
					//Associar a entidade dependente com esta
					((LojaVendaPromocaoCupom)entityEntry.Entity).LojaVendaPromocao = this;
					
					//Adicionando as associações no changeSet
					entityEntry.Associations = new Dictionary<string, int[]>();
					// Worked example: with entries 0 as this promotion and 1 and 2 as matching
					// coupons, each coupon gets LojaVendaPromocao mapped to [0], and childsIndexes
					// ends as [1, 2].
					entityEntry.Associations.Add("LojaVendaPromocao", new[] {parentIndex});
				}
				
				//Informar que a necessidade de processar o changeset novamente
				result = true;

				//Informar ao ChangeSet a associação com as entidades depententes
				if (entity.Associations == null)
				{
					// Created only when absent, so associations already recorded on this entry are
					// kept, and the coupon-list key is added beside them.
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Continuing the example, this records LojaVendaPromocaoCupomList mapped to [1, 2]
				// on the promotion's entry, mirroring the back references set on the children.
				entity.Associations.Add("LojaVendaPromocaoCupomList",  childsIndexes.ToArray());
				
			}
			
			#endregion Associar entidades filhas não parametrizadas

			return result;
		}

		/// <summary>
		/// Extends the base metadata list with the column map for this entity's table and returns
		/// the same list.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			// Looks up an existing entry for the POS9508.LOJA_VENDA_PROMOCAO set by exact name;
			// FirstOrDefault yields null when the base added none.
			var entityMap = result.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PROMOCAO").FirstOrDefault();

			if (entityMap == null)
			{
				// A missing entry is created with CheckExistence set to false and the table's EDM
				// type, then appended so that later lookups by set name find it.
				entityMap = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_PROMOCAO),
					QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO"
				};

				result.Add(entityMap);
			}  

			// Fourteen maps follow, one per data property, each tying a property name (Source) to
			// its column (Target). The five with IsKey true are Item, Ticket, DataVenda,
			// IdPromocao and CodigoFilial, the same set as the PrimaryKeys of the publication
			// attribute, and only those five set an empty TargetKeyName. IsFK is false on all of
			// them, LojaVenda and the coupon list get no map, and the maps are appended without
			// checking what the entry already holds.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "Item",
				Target = "ITEM",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "Qtde",
				Target = "QTDE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "Ticket",
				Target = "TICKET",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "Campanha",
				Target = "CAMPANHA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "DataVenda",
				Target = "DATA_VENDA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "IdPromocao",
				Target = "ID_PROMOCAO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "VersaoMapa",
				Target = "VERSAO_MAPA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "BaseCalculo",
				Target = "BASE_CALCULO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "IdBeneficio",
				Target = "ID_BENEFICIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "DescPromocao",
				Target = "DESC_PROMOCAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "PrecoUnitario",
				Target = "PRECO_UNITARIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "ValorDesconto",
				Target = "VALOR_DESCONTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO",
				RelationPropertyName = "LOJA_VENDA_PROMOCAO"
			});


			// The returned list holds the base entries plus this table's entry with its property
			// maps added.
			return result;
		}

		/// <summary>
		/// Worked example of the masking: if the four bytes read as -5 (0xFFFFFFFB), clearing the
		/// sign bit gives 0x7FFFFFFB, which is 2147483643. A positive draw such as 42 is kept
		/// unchanged. Any IdPromocao already set is overwritten through the setter.
		/// </summary>
		public void OnAfterAdd()
		{
			// The new key takes the first four bytes of a fresh Guid read as an Int32, made
			// non-negative. This keeps the value inside the int range that IdPromocao and its
			// 12-digit column use. Two promotions can also draw the same value, and nothing
			// here checks for that. IdPromocao is part of the composite key, so such a clash
			// only matters for rows with the same branch, ticket and sale date.
			IdPromocao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		
		}
		
		#endregion Métodos

        #region State Rule
		
		/// <summary>
		/// Returns null on every read and is kept out of XML and data-contract serialization.
		/// </summary>
		[XmlIgnore] [IgnoreDataMember] public IBusinessContextControl BusinessControl { get { return null; } }
		
		/// <summary>
		/// One visual state rule per data property follows. Each starts null, is kept out of XML
		/// and data-contract serialization, and has a setter that raises one property-changed
		/// notification named after the rule property itself, such as BaseCalculoStateRule, rather
		/// than after the data property it accompanies.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _BaseCalculoStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule BaseCalculoStateRule
		{
			get { return _BaseCalculoStateRule; }
			set
			{
				if (_BaseCalculoStateRule != value)
				{
				    _BaseCalculoStateRule = value;
				    RaisePropertyChanged("BaseCalculoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _CampanhaStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule CampanhaStateRule
		{
			get { return _CampanhaStateRule; }
			set
			{
				if (_CampanhaStateRule != value)
				{
				    _CampanhaStateRule = value;
				    RaisePropertyChanged("CampanhaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
				    _CodigoFilialStateRule = value;
				    RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
				    _DataParaTransferenciaStateRule = value;
				    RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataVendaStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DataVendaStateRule
		{
			get { return _DataVendaStateRule; }
			set
			{
				if (_DataVendaStateRule != value)
				{
				    _DataVendaStateRule = value;
				    RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DescPromocaoStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DescPromocaoStateRule
		{
			get { return _DescPromocaoStateRule; }
			set
			{
				if (_DescPromocaoStateRule != value)
				{
				    _DescPromocaoStateRule = value;
				    RaisePropertyChanged("DescPromocaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _IdBeneficioStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule IdBeneficioStateRule
		{
			get { return _IdBeneficioStateRule; }
			set
			{
				if (_IdBeneficioStateRule != value)
				{
				    _IdBeneficioStateRule = value;
				    RaisePropertyChanged("IdBeneficioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Accompanies the promotion id key. Like the others it is a plain reference slot with no
		/// link to the id's validation or to OnAfterAdd.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _IdPromocaoStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule IdPromocaoStateRule
		{
			get { return _IdPromocaoStateRule; }
			set
			{
				if (_IdPromocaoStateRule != value)
				{
				    _IdPromocaoStateRule = value;
				    RaisePropertyChanged("IdPromocaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _ItemStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule ItemStateRule
		{
			get { return _ItemStateRule; }
			set
			{
				if (_ItemStateRule != value)
				{
				    _ItemStateRule = value;
				    RaisePropertyChanged("ItemStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _PrecoUnitarioStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule PrecoUnitarioStateRule
		{
			get { return _PrecoUnitarioStateRule; }
			set
			{
				if (_PrecoUnitarioStateRule != value)
				{
				    _PrecoUnitarioStateRule = value;
				    RaisePropertyChanged("PrecoUnitarioStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _QtdeStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule QtdeStateRule
		{
			get { return _QtdeStateRule; }
			set
			{
				if (_QtdeStateRule != value)
				{
				    _QtdeStateRule = value;
				    RaisePropertyChanged("QtdeStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _TicketStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule TicketStateRule
		{
			get { return _TicketStateRule; }
			set
			{
				if (_TicketStateRule != value)
				{
				    _TicketStateRule = value;
				    RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _ValorDescontoStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule ValorDescontoStateRule
		{
			get { return _ValorDescontoStateRule; }
			set
			{
				if (_ValorDescontoStateRule != value)
				{
				    _ValorDescontoStateRule = value;
				    RaisePropertyChanged("ValorDescontoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _VersaoMapaStateRule;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule VersaoMapaStateRule
		{
			get { return _VersaoMapaStateRule; }
			set
			{
				if (_VersaoMapaStateRule != value)
				{
				    _VersaoMapaStateRule = value;
				    RaisePropertyChanged("VersaoMapaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Backing field for the coupon list's rule holder, created on first read.
		/// </summary>
		private LojaVendaPromocaoCupomVisualStateRule _LojaVendaPromocaoCupomListStateRule;
        [XmlIgnore] [IgnoreDataMember] public LojaVendaPromocaoCupomVisualStateRule LojaVendaPromocaoCupomListStateRule
		{
            // Created on first read and never replaced, since there is no setter. Callers change
            // the rules inside the holder rather than the holder itself, and those changes notify
            // the holder's own listeners, not this entity's.
            get { return _LojaVendaPromocaoCupomListStateRule ?? (_LojaVendaPromocaoCupomListStateRule = new LojaVendaPromocaoCupomVisualStateRule()); }
		}
		
		
		/// <summary>
		/// Holds visual state rules for the coupon list: one named All plus one rule per named
		/// column. It is not an entity, so it implements INotifyPropertyChanged on its own and does
		/// not take part in the entity's validation or data-member notifications.
		/// </summary>
		public class LojaVendaPromocaoCupomVisualStateRule : INotifyPropertyChanged
        {
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The event is invoked only when the IsNull extension does not report the
                // delegate, so raising with no subscribers does nothing.
                if (!this.PropertyChanged.IsNull())
                    this.PropertyChanged(this, e);
            }
            /// <summary>
            /// Every setter in the holder routes through here and passes its own property name as
            /// the notification name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            public event PropertyChangedEventHandler PropertyChanged;
			
			
		/// <summary>
		/// All sits beside the per-column rules. Nothing in this class combines it with them, so
		/// any precedence between All and a column rule is decided by whoever reads the holder.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _All;
		[XmlIgnore] [IgnoreDataMember]  public Beltaro.Tools.VisualStateRule All
		{
			get { return _All; }
			set
			{
				if (_All != value)
				{
				    _All = value;
				    RaisePropertyChanged("All");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _CodigoCupom;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule CodigoCupom
		{
			get { return _CodigoCupom; }
			set
			{
				if (_CodigoCupom != value)
				{
				    _CodigoCupom = value;
				    RaisePropertyChanged("CodigoCupom");
				}
			}
		}
		
		/// <summary>
		/// Although these share names with the entity's properties, CodigoFilial, DataVenda,
		/// IdPromocao, Ticket and DataParaTransferencia here are VisualStateRule objects with their
		/// own backing fields. They are unrelated to the outer row's key values and to its own
		/// state-rule properties.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoFilial;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				if (_CodigoFilial != value)
				{
				    _CodigoFilial = value;
				    RaisePropertyChanged("CodigoFilial");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _CouponId;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule CouponId
		{
			get { return _CouponId; }
			set
			{
				if (_CouponId != value)
				{
				    _CouponId = value;
				    RaisePropertyChanged("CouponId");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataHora;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DataHora
		{
			get { return _DataHora; }
			set
			{
				if (_DataHora != value)
				{
				    _DataHora = value;
				    RaisePropertyChanged("DataHora");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				if (_DataParaTransferencia != value)
				{
				    _DataParaTransferencia = value;
				    RaisePropertyChanged("DataParaTransferencia");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataVenda;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule DataVenda
		{
			get { return _DataVenda; }
			set
			{
				if (_DataVenda != value)
				{
				    _DataVenda = value;
				    RaisePropertyChanged("DataVenda");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _IdPromocao;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule IdPromocao
		{
			get { return _IdPromocao; }
			set
			{
				if (_IdPromocao != value)
				{
				    _IdPromocao = value;
				    RaisePropertyChanged("IdPromocao");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _MensagemRetorno;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule MensagemRetorno
		{
			get { return _MensagemRetorno; }
			set
			{
				if (_MensagemRetorno != value)
				{
				    _MensagemRetorno = value;
				    RaisePropertyChanged("MensagemRetorno");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _PrefixoCupom;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule PrefixoCupom
		{
			get { return _PrefixoCupom; }
			set
			{
				if (_PrefixoCupom != value)
				{
				    _PrefixoCupom = value;
				    RaisePropertyChanged("PrefixoCupom");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _StatusCupom;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule StatusCupom
		{
			get { return _StatusCupom; }
			set
			{
				if (_StatusCupom != value)
				{
				    _StatusCupom = value;
				    RaisePropertyChanged("StatusCupom");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _Terminal;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule Terminal
		{
			get { return _Terminal; }
			set
			{
				if (_Terminal != value)
				{
				    _Terminal = value;
				    RaisePropertyChanged("Terminal");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _Ticket;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule Ticket
		{
			get { return _Ticket; }
			set
			{
				if (_Ticket != value)
				{
				    _Ticket = value;
				    RaisePropertyChanged("Ticket");
				}
			}
		}
		
		/// <summary>
		/// Last rule in the holder. A new coupon column that needs a rule follows the same shape: a
		/// backing field, the two ignore attributes, and a setter that compares references before
		/// raising a notification with the property's name.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _VoucherNumber;
		[XmlIgnore] [IgnoreDataMember] public Beltaro.Tools.VisualStateRule VoucherNumber
		{
			get { return _VoucherNumber; }
			set
			{
				if (_VoucherNumber != value)
				{
				    _VoucherNumber = value;
				    RaisePropertyChanged("VoucherNumber");
				}
			}
		}
		
		
    }
        #endregion State Rule

    }
    #endregion Entidade
}
