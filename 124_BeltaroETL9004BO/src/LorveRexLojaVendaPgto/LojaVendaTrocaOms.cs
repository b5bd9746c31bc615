/*
 * Defines the published entity for the LOJA_VENDA_TROCA_OMS table of the POS9508 model. Each row
 * is keyed by branch code, sale date, item and ticket, and links to its parent LojaVendaTroca row
 * by those same four columns. Every data property setter ignores unchanged values; otherwise it
 * validates, raises a changing notification, stores the field and raises a changed notification,
 * in that order. The three string key getters turn a null field into an empty string on read.
 * CreateMetaDataMaps builds the property-to-column map for the entity set, and a parallel set of
 * VisualStateRule properties holds per-field rules outside serialization.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using global::Beltaro.POS9508.EDM;
	using global::Beltaro.Data;
	using global::Beltaro.Tools;
	
	/// <summary>
	/// The publication view is marked IsUpdatable=false and lists the same four key columns as the
	/// [Key] properties. The sub-query text joins each row to its parent on TICKET, CODIGO_FILIAL,
	/// ITEM and DATA_VENDA. Changing the key means editing these strings, the Association on
	/// LojaVendaTroca and the IsKey flags in CreateMetaDataMaps together. The injected GetIdentity
	/// text assigns empty strings to three null string key fields on the client side.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="LojaVendaTrocaOms")]
	[BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL,LOJA_VENDA_TROCA_OMS.DATA_VENDA,LOJA_VENDA_TROCA_OMS.ITEM,LO" +
	    "JA_VENDA_TROCA_OMS.TICKET", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Composi" +
	    "tionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[fal" +
	    "se];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyNam" +
	    "e[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA_OMS as #Alias# " +
	    " where #Alias#.TICKET == #Pare" +
	    "ntAlias#.TICKET && #Alias#.C" +
	    "ODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL" +
	    " && #Alias#.ITEM == #ParentAlias#.ITEM" +
	    " && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];Edm" +
	    "EntityName[LOJA_VENDA_TROCA_OMS];EdmParentEntityName[LOJA_VENDA_TROCA];IsIQueryab" +
	    "le[true]")]
	public class LojaVendaTrocaOms : Entity
	{
		#region Metadata
		/// <summary>
		/// Required, at most 32 characters, and not part of the key. Unlike the string keys, its
		/// getter returns the raw field, so an entity that was never assigned or loaded reads null
		/// here.
		/// </summary>
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
	        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
	        "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
	        "tion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
	        "ter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.CHANNELID]")]
		[Display(Name="Channelid", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="Channelid", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(32)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.CHANNELID")]
		public String Channelid
		{
			get
			{
				return this._Channelid;
			}
			set
			{
				// String inequality is an ordinal value comparison, so assigning an equal string
				// does nothing: no validation and no notifications. This same guard opens every
				// data property setter in the class.
				if ((this._Channelid != value))
				{
					// Validation runs before the field is written, so the validator sees the
					// proposed value while the entity still holds the old one.
					this.ValidateProperty("Channelid", value);
					// Changing is raised before the write and Changed after it, so a listener on
					// the first still reads the old value and a listener on the second reads the
					// new one.
					this.RaiseDataMemberChanging("Channelid");
					this._Channelid = value;
					this.RaiseDataMemberChanged("Channelid");
				}
			}
		}
		
		/// <summary>
		/// First of the four key parts: required, at most 6 characters.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL]")]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL")]
		[BeltaroStringLength(6)]
		public String CodigoFilial
		{
			get
			{
				#region Default creation for this primitive property
				// IsNullOrEmpty covers both cases, but only null really changes: a null field
				// becomes String.Empty, and an empty one is rewritten as empty. The write goes
				// straight to the field, so no notification is raised and no validation runs. An
				// entity built without a branch code therefore reads an empty string here rather
				// than null.
				if (this._CodigoFilial.IsNullOrEmpty()){
					this._CodigoFilial = String.Empty;
				}
				#endregion Default creation for this primitive property
				return this._CodigoFilial;
			}
			set
			{
				// Because a prior read may already have turned null into an empty string,
				// assigning null afterwards counts as a change and is validated, while assigning
				// an empty string does nothing.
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
		/// Key part of type DateTime, shown with the short date format. It cannot be null, so an
		/// unset entity carries default(DateTime), the same value as DateTime.MinValue, even though
		/// BeltaroRequired is present.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
	        "tion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
	        "dedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.DATA_VENDA]")]
		[DataMember(IsRequired=true, Name="DataVenda", EmitDefaultValue=true)]
		[Display(Name="Data Venda", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.DATA_VENDA")]
		public DateTime DataVenda
		{
			// Returns the stored value as is; there is no default substitution like the one in the
			// string key getters.
			get
			{
				return this._DataVenda;
			}
			set
			{
				// DateTime inequality compares ticks only, so two values for the same instant with
				// different Kind count as equal and the assignment is skipped.
				if ((this._DataVenda != value))
				{
					this.ValidateProperty("DataVenda", value);
					this.RaiseDataMemberChanging("DataVenda");
					this._DataVenda = value;
					this.RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		
		/// <summary>
		/// Required with at most 20 characters. The length is checked by BeltaroStringLength when
		/// ValidateProperty runs in the setter, not by the getter.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM]")]
		[Display(Name="Id Entrega Origem", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="IdEntregaOrigem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM")]
		[BeltaroStringLength(20)]
		public String IdEntregaOrigem
		{
			get
			{
				return this._IdEntregaOrigem;
			}
			set
			{
				if ((this._IdEntregaOrigem != value))
				{
					this.ValidateProperty("IdEntregaOrigem", value);
					this.RaiseDataMemberChanging("IdEntregaOrigem");
					this._IdEntregaOrigem = value;
					this.RaiseDataMemberChanged("IdEntregaOrigem");
				}
			}
		}
		
		/// <summary>
		/// IdException is the one nullable string column here. It has no BeltaroRequired, unlike
		/// the origin order and delivery ids.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
	        "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
	        "on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
	        "r[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_EXCEPTION]")]
		[Display(Name="Id Exception", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="IdException", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.ID_EXCEPTION")]
		public String IdException
		{
			get
			{
				return this._IdException;
			}
			// Null is accepted here without a required check. Setting null after a value, or a
			// value after null, raises both notifications.
			set
			{
				if ((this._IdException != value))
				{
					this.ValidateProperty("IdException", value);
					this.RaiseDataMemberChanging("IdException");
					this._IdException = value;
					this.RaiseDataMemberChanged("IdException");
				}
			}
		}
		
		/// <summary>
		/// Required, at most 20 characters, and not a key. Like IdEntregaOrigem it has no getter
		/// default, so it reads null until assigned or loaded.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM]")]
		[Display(Name="Id Pedido Origem", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="IdPedidoOrigem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM")]
		[BeltaroStringLength(20)]
		public String IdPedidoOrigem
		{
			get
			{
				return this._IdPedidoOrigem;
			}
			set
			{
				if ((this._IdPedidoOrigem != value))
				{
					this.ValidateProperty("IdPedidoOrigem", value);
					this.RaiseDataMemberChanging("IdPedidoOrigem");
					this._IdPedidoOrigem = value;
					this.RaiseDataMemberChanged("IdPedidoOrigem");
				}
			}
		}
		
		/// <summary>
		/// Three-state flag with no BeltaroRequired, shown as a CheckBox: null, true and false are
		/// all distinct values.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
	        "rmatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
	        "on[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.INDICA_DEVOLUCAO]")]
		[Display(Name="Indica Devolucao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="IndicaDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.INDICA_DEVOLUCAO")]
		public System.Nullable<bool> IndicaDevolucao
		{
			get
			{
				return this._IndicaDevolucao;
			}
			set
			{
				// The lifted != treats null and false as different. On a fresh entity, setting
				// false raises both notifications, while setting null does nothing.
				if ((this._IndicaDevolucao != value))
				{
					this.ValidateProperty("IndicaDevolucao", value);
					this.RaiseDataMemberChanging("IndicaDevolucao");
					this._IndicaDevolucao = value;
					this.RaiseDataMemberChanged("IndicaDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Key part: required, at most 4 characters.
		/// </summary>
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ITEM]")]
		[DataMember(IsRequired=true, Name="Item", EmitDefaultValue=true)]
		[Display(Name="Item", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.ITEM")]
		[BeltaroStringLength(4)]
		public String Item
		{
			get
			{
				#region Default creation for this primitive property
				// Same null-to-empty default as CodigoFilial. The Association and the metadata key
				// list both depend on Item being one of the four key parts, so the two must stay
				// consistent.
				if (this._Item.IsNullOrEmpty()){
					this._Item = String.Empty;
				}
				#endregion Default creation for this primitive property
				return this._Item;
			}
			set
			{
				// As with CodigoFilial, after a read has replaced null with an empty string,
				// assigning null is a real change and goes through validation.
				if ((this._Item != value))
				{
					this.ValidateProperty("Item", value);
					this.RaiseDataMemberChanging("Item");
					this._Item = value;
					this.RaiseDataMemberChanged("Item");
				}
			}
		}
		
		/// <summary>
		/// The four quantity properties share one shape: a nullable decimal declared with precision
		/// 10 and scale 3 and shown with the N3 format. Nothing in this class enforces that scale
		/// or ties the quantities to each other. Each one is validated only against its own
		/// attributes.
		/// </summary>
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
	        "matString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
	        "dAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_AVARIA]")]
		[Display(Name="Qtde Avaria", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[DataMember(Name="QtdeAvaria", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.QTDE_AVARIA")]
		public System.Nullable<decimal> QtdeAvaria
		{
			get
			{
				return this._QtdeAvaria;
			}
			set
			{
				// Lifted comparison: null to 0 is a change. A stored 1.0 given 1.000 is not a
				// change, because decimal equality ignores trailing zeros, so the field keeps 1.0
				// with its original scale.
				if ((this._QtdeAvaria != value))
				{
					this.ValidateProperty("QtdeAvaria", value);
					this.RaiseDataMemberChanging("QtdeAvaria");
					this._QtdeAvaria = value;
					this.RaiseDataMemberChanged("QtdeAvaria");
				}
			}
		}
		
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
	        "matString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
	        "dAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_DEVOLVIDA]")]
		[Display(Name="Qtde Devolvida", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name="QtdeDevolvida", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.QTDE_DEVOLVIDA")]
		public System.Nullable<decimal> QtdeDevolvida
		{
			get
			{
				return this._QtdeDevolvida;
			}
			set
			{
				// Same lifted rule as QtdeAvaria. For example, a stored 2.5 stays 2.5 when 2.500
				// is assigned, and null to 0 raises both notifications.
				if ((this._QtdeDevolvida != value))
				{
					this.ValidateProperty("QtdeDevolvida", value);
					this.RaiseDataMemberChanging("QtdeDevolvida");
					this._QtdeDevolvida = value;
					this.RaiseDataMemberChanged("QtdeDevolvida");
				}
			}
		}
		
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
	        "rmatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
	        "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
	        "edAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_NAO_DEVOLVIDA]")]
		[Display(Name="Qtde Nao Devolvida", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name="QtdeNaoDevolvida", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.QTDE_NAO_DEVOLVIDA")]
		public System.Nullable<decimal> QtdeNaoDevolvida
		{
			get
			{
				return this._QtdeNaoDevolvida;
			}
			set
			{
				// Same pattern again: an unchanged value, including null to null, skips validation
				// and both events.
				if ((this._QtdeNaoDevolvida != value))
				{
					this.ValidateProperty("QtdeNaoDevolvida", value);
					this.RaiseDataMemberChanging("QtdeNaoDevolvida");
					this._QtdeNaoDevolvida = value;
					this.RaiseDataMemberChanged("QtdeNaoDevolvida");
				}
			}
		}
		
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFo" +
	        "rmatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
	        "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
	        "edAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_RECUSADA]")]
		[DataMember(Name="QtdeRecusada", EmitDefaultValue=true)]
		[Display(Name="Qtde Recusada", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.QTDE_RECUSADA")]
		public System.Nullable<decimal> QtdeRecusada
		{
			get
			{
				return this._QtdeRecusada;
			}
			set
			{
				// Last of the quantity setters, and the same rule applies: only a different value,
				// counting null as distinct from 0, reaches ValidateProperty.
				if ((this._QtdeRecusada != value))
				{
					this.ValidateProperty("QtdeRecusada", value);
					this.RaiseDataMemberChanging("QtdeRecusada");
					this._QtdeRecusada = value;
					this.RaiseDataMemberChanged("QtdeRecusada");
				}
			}
		}
		
		/// <summary>
		/// Required, at most 25 characters, and not a key. It has no getter default, so it reads
		/// null until set.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.SKU]")]
		[DataMember(IsRequired=true, Name="Sku", EmitDefaultValue=true)]
		[Display(Name="Sku", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.SKU")]
		[BeltaroStringLength(25)]
		public String Sku
		{
			get
			{
				return this._Sku;
			}
			set
			{
				if ((this._Sku != value))
				{
					this.ValidateProperty("Sku", value);
					this.RaiseDataMemberChanging("Sku");
					this._Sku = value;
					this.RaiseDataMemberChanged("Sku");
				}
			}
		}
		
		/// <summary>
		/// Last key part: required, at most 8 characters.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
	        ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
	        "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
	        "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	        "er[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.TICKET]")]
		[Display(Name="Ticket", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="Ticket", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(8)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_OMS.TICKET")]
		public String Ticket
		{
			get
			{
				#region Default creation for this primitive property
				// Same null-to-empty default as CodigoFilial and Item, applied on read without any
				// notification.
				if (this._Ticket.IsNullOrEmpty()){
					this._Ticket = String.Empty;
				}
				#endregion Default creation for this primitive property
				return this._Ticket;
			}
			set
			{
				// After a read has made the field empty, assigning null counts as a change, while
				// assigning an empty string is skipped.
				if ((this._Ticket != value))
				{
					this.ValidateProperty("Ticket", value);
					this.RaiseDataMemberChanging("Ticket");
					this._Ticket = value;
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
		#endregion Metadata
		
		#region Navigation Properties
		
		/// <summary>
		/// Holds the parent row reference. It is stored apart from the four key fields, and setting
		/// it does not copy the parent's keys into them.
		/// </summary>
		private LojaVendaTroca _LojaVendaTroca;
		
		/// <summary>
		/// The Association pairs Ticket, CodigoFilial, Item and DataVenda on this entity with the
		/// same-named properties on LojaVendaTroca, position by position, and IsForeignKey marks
		/// this side as the key holder. Include asks the domain service to send the parent along
		/// with this entity.
		/// </summary>
		[DataMember(Name="LojaVendaTroca", EmitDefaultValue=true)]
		[Display(AutoGenerateField=false)]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LojaVendaTroca_LojaVendaTrocaOms", "Ticket,CodigoFilial,Item,DataVenda", "Ticket,CodigoFilial,Item,DataVenda", IsForeignKey=true)]
		[XmlAttribute()]
		public LojaVendaTroca LojaVendaTroca
		{
			get
			{
				return this._LojaVendaTroca;
			}
			set
			{
				// Unlike the scalar setters, this one skips ValidateProperty and the data-member
				// changing and changed pair. It raises only RaisePropertyChanged, and only when a
				// different parent object is assigned.
				if ((this._LojaVendaTroca != value))
				{
					this._LojaVendaTroca = value;
					this.RaisePropertyChanged("LojaVendaTroca");
				}
			}
		}
		
		#endregion
		
		#region Primitive Properties
		/// <summary>
		/// Backing fields for the published columns. String fields start null, and only
		/// CodigoFilial, Item and Ticket are replaced with empty strings, when their getters run.
		/// Nullable fields start null, and _DataVenda starts at default(DateTime).
		/// </summary>
		private String _Channelid;
		
		private String _CodigoFilial;
		
		private DateTime _DataVenda;
		
		private String _IdEntregaOrigem;
		
		private String _IdException;
		
		private String _IdPedidoOrigem;
		
		private System.Nullable<bool> _IndicaDevolucao;
		
		private String _Item;
		
		private System.Nullable<decimal> _QtdeAvaria;
		
		private System.Nullable<decimal> _QtdeDevolvida;
		
		private System.Nullable<decimal> _QtdeNaoDevolvida;
		
		private System.Nullable<decimal> _QtdeRecusada;
		
		private String _Sku;
		
		private String _Ticket;
		#endregion Primitive Properties
		
		#region StateRuleProperties
		
		/// <summary>
		/// Per-property rule holders, one for each data property. None is serialized, since their
		/// properties carry IgnoreDataMember and XmlIgnore, and none appears in CreateMetaDataMaps.
		/// </summary>
		private VisualStateRule _ChannelidStateRule;
		
		private VisualStateRule _CodigoFilialStateRule;
		
		private VisualStateRule _DataVendaStateRule;
		
		private VisualStateRule _IdEntregaOrigemStateRule;
		
		private VisualStateRule _IdExceptionStateRule;
		
		private VisualStateRule _IdPedidoOrigemStateRule;
		
		private VisualStateRule _IndicaDevolucaoStateRule;
		
		private VisualStateRule _ItemStateRule;
		
		private VisualStateRule _QtdeAvariaStateRule;
		
		private VisualStateRule _QtdeDevolvidaStateRule;
		
		private VisualStateRule _QtdeNaoDevolvidaStateRule;
		
		private VisualStateRule _QtdeRecusadaStateRule;
		
		private VisualStateRule _SkuStateRule;
		
		private VisualStateRule _TicketStateRule;
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Starts from the base class list and adds or extends the single entry for
		/// POS9508.LOJA_VENDA_TROCA_OMS, so callers receive the base entries plus this one. Each
		/// map pairs a property name (Source) with its column (Target) as plain string literals. A
		/// property rename therefore needs the matching Source string changed here as well.
		/// </summary>
		public override global::System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			#region Get Metadata List from Base Class
			global::System.Collections.Generic.List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			#endregion Get Metadata List from Base Class
			
			#region Create EdmEntity List with Primitive and Complex Properties
			// If the base list holds more than one entry with this set name, FirstOrDefault picks
			// the first. If it holds none, a new entry with CheckExistence false is created and
			// appended.
			EdmEntityMetaData edmEntityMetaData = metaDataList.Where(e => (e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_TROCA_OMS")).FirstOrDefault();
			if (edmEntityMetaData == null){
				edmEntityMetaData = new EdmEntityMetaData(){EdmEntityType = typeof(global::Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_OMS), CheckExistence = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS"};
				metaDataList.Add(edmEntityMetaData);
			}
			// Fourteen maps are appended, one per data property; the navigation and state rule
			// properties are not mapped. Exactly four carry IsKey true (Item, Ticket, DataVenda
			// and CodigoFilial), matching the [Key] properties and the view's PrimaryKeys. Only
			// those four set TargetKeyName, to an empty string. Add appends, so maps already
			// present on a reused base entry stay in place alongside these.
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "Sku",Target = "SKU", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "Item",Target = "ITEM",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "Ticket",Target = "TICKET",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "Channelid",Target = "CHANNELID", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataVenda",Target = "DATA_VENDA",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "QtdeAvaria",Target = "QTDE_AVARIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "IdException",Target = "ID_EXCEPTION", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "CodigoFilial",Target = "CODIGO_FILIAL",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "QtdeRecusada",Target = "QTDE_RECUSADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "QtdeDevolvida",Target = "QTDE_DEVOLVIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "IdPedidoOrigem",Target = "ID_PEDIDO_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "IndicaDevolucao",Target = "INDICA_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "IdEntregaOrigem",Target = "ID_ENTREGA_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			edmEntityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "QtdeNaoDevolvida",Target = "QTDE_NAO_DEVOLVIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_OMS", RelationPropertyName = "LOJA_VENDA_TROCA_OMS"});
			#endregion Create EdmEntity List with Primitive and Complex Properties
			
			#region Finish Create Metadata Map List
			return metaDataList;
			#endregion Finish Create Metadata Map List
		}
		
		#region User Methods
		
		public void OnAfterAdd()
		{
		}
		
		public void OnBeforeDelete()
		{
		}
		#endregion User Methods
		#endregion Methods
		
		#region BusinessControl Propeties
		
		/// <summary>
		/// Always returns null and has no setter or backing field. Both serializers skip it, so it
		/// never travels with the entity.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion BusinessControl Propeties
		
		#region StateRule Properties
		
		/// <summary>
		/// Each StateRule property follows the same pattern. It is excluded from both serializers,
		/// and its setter raises RaisePropertyChanged with its own name only when a different rule
		/// is assigned. No validation runs and no data-member events fire, so swapping a rule
		/// leaves the entity's column values untouched.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ChannelidStateRule
		{
			get
			{
				return this._ChannelidStateRule;
			}
			set
			{
				// Assigning the rule already held raises nothing.
				if ((this._ChannelidStateRule != value))
				{
					this._ChannelidStateRule = value;
					this.RaisePropertyChanged("ChannelidStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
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
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataVendaStateRule
		{
			get
			{
				return this._DataVendaStateRule;
			}
			set
			{
				if ((this._DataVendaStateRule != value))
				{
					this._DataVendaStateRule = value;
					this.RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdEntregaOrigemStateRule
		{
			get
			{
				return this._IdEntregaOrigemStateRule;
			}
			set
			{
				if ((this._IdEntregaOrigemStateRule != value))
				{
					this._IdEntregaOrigemStateRule = value;
					this.RaisePropertyChanged("IdEntregaOrigemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdExceptionStateRule
		{
			get
			{
				return this._IdExceptionStateRule;
			}
			set
			{
				if ((this._IdExceptionStateRule != value))
				{
					this._IdExceptionStateRule = value;
					this.RaisePropertyChanged("IdExceptionStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdPedidoOrigemStateRule
		{
			get
			{
				return this._IdPedidoOrigemStateRule;
			}
			set
			{
				if ((this._IdPedidoOrigemStateRule != value))
				{
					this._IdPedidoOrigemStateRule = value;
					this.RaisePropertyChanged("IdPedidoOrigemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicaDevolucaoStateRule
		{
			get
			{
				return this._IndicaDevolucaoStateRule;
			}
			set
			{
				if ((this._IndicaDevolucaoStateRule != value))
				{
					this._IndicaDevolucaoStateRule = value;
					this.RaisePropertyChanged("IndicaDevolucaoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ItemStateRule
		{
			get
			{
				return this._ItemStateRule;
			}
			set
			{
				if ((this._ItemStateRule != value))
				{
					this._ItemStateRule = value;
					this.RaisePropertyChanged("ItemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeAvariaStateRule
		{
			get
			{
				return this._QtdeAvariaStateRule;
			}
			set
			{
				if ((this._QtdeAvariaStateRule != value))
				{
					this._QtdeAvariaStateRule = value;
					this.RaisePropertyChanged("QtdeAvariaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeDevolvidaStateRule
		{
			get
			{
				return this._QtdeDevolvidaStateRule;
			}
			set
			{
				if ((this._QtdeDevolvidaStateRule != value))
				{
					this._QtdeDevolvidaStateRule = value;
					this.RaisePropertyChanged("QtdeDevolvidaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeNaoDevolvidaStateRule
		{
			get
			{
				return this._QtdeNaoDevolvidaStateRule;
			}
			set
			{
				if ((this._QtdeNaoDevolvidaStateRule != value))
				{
					this._QtdeNaoDevolvidaStateRule = value;
					this.RaisePropertyChanged("QtdeNaoDevolvidaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeRecusadaStateRule
		{
			get
			{
				return this._QtdeRecusadaStateRule;
			}
			set
			{
				if ((this._QtdeRecusadaStateRule != value))
				{
					this._QtdeRecusadaStateRule = value;
					this.RaisePropertyChanged("QtdeRecusadaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SkuStateRule
		{
			get
			{
				return this._SkuStateRule;
			}
			set
			{
				if ((this._SkuStateRule != value))
				{
					this._SkuStateRule = value;
					this.RaisePropertyChanged("SkuStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TicketStateRule
		{
			get
			{
				return this._TicketStateRule;
			}
			set
			{
				// Last of the fourteen rule properties, each named after its data property with a
				// StateRule suffix and following the same change check.
				if ((this._TicketStateRule != value))
				{
					this._TicketStateRule = value;
					this.RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		#endregion StateRules Properties
	}
}
