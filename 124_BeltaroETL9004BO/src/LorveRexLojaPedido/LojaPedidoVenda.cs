/*
 * Represents one row of the LOJA_PEDIDO_VENDA table as a change-tracked entity. Each column is a
 * property whose setter validates the value, raises a changing notice, stores it and then raises a
 * changed notice. Seven of the eight columns form the composite key. A LojaPedido parent is
 * reached through an association on CodigoFilialOrigem and Pedido, and each column has a
 * VisualStateRule for display that is left out of data-contract and XML serialization.
 * CreateMetaDataMaps tells the base Entity how each property maps to its POS9508 column, and
 * OnAfterAdd, when called, fills Item with a random non-negative number.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido {
    using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices.Server;
	

	#region Entidade BO LojaPedidoVenda
	/// <summary>
	/// Classe que representa a entidade LojaPedidoVenda.
	/// </summary>
	[Serializable()] 
	[DataContract(IsReference=false, Name = "LojaPedidoVenda")][Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_VENDA as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_VENDA];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute( PrimaryKeys = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL,LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_VENDA.DATA_VENDA,LOJA_PEDIDO_VENDA.ITEM,LOJA_PEDIDO_VENDA.ITEM_VENDA,LOJA_PEDIDO_VENDA.PEDIDO,LOJA_PEDIDO_VENDA.TICKET", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_itemVenda == null) _itemVenda =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
	public class LojaPedidoVenda : Entity {
// Inicio do código não substituível - Métodos e/ou variáveis a serem adicionadas na Partial Class
// Fim do código não substituível



		
		#region Variáveis de Trabalho
			// Inicio do código não substituível - Atributo Partial Class
			// Fim do código não substituível
        	private string _CodigoFilial;
			/// <summary>
			/// Backing field of CodigoFilialOrigem. The association attribute on LojaPedido pairs
			/// this value and _Pedido with the parent's properties of the same names.
			/// </summary>
			private string _CodigoFilialOrigem;
			/// <summary>
			/// The only nullable column and the only one outside the key. Null is a valid stored
			/// state, and the getter returns it unchanged.
			/// </summary>
			private Nullable<System.DateTime> _DataParaTransferencia;
			/// <summary>
			/// Starts as default(DateTime), so an entity whose DataVenda was never set carries
			/// DateTime.MinValue as part of its key.
			/// </summary>
			private DateTime _DataVenda;
			/// <summary>
			/// Starts at 0 until OnAfterAdd or a caller sets it. The value that OnAfterAdd assigns
			/// falls between 0 and int.MaxValue, because its sign bit is masked off.
			/// </summary>
			private int _Item;
			/// <summary>
			/// Like the other three string key fields, this starts null. The getter replaces a null
			/// or empty value with string.Empty the first time it is read.
			/// </summary>
			private string _ItemVenda;
			/// <summary>
			/// Order number column. The setter compares with !=, so assigning the same int a second
			/// time raises no notifications.
			/// </summary>
			private int _Pedido;
			/// <summary>
			/// The property declares a limit of 8 characters through its length attribute. The
			/// field itself stores whatever the setter passes in.
			/// </summary>
			private string _Ticket;

			/// <summary>
			/// Parent order reference. It stays null until something assigns it, because the getter
			/// does no loading of its own.
			/// </summary>
			private LojaPedido _LojaPedido;
	        // Inicio do código não substituível - Atributo Partial Class
			// Fim do código não substituível
		
			private VisualStateRule _CodigoFilialStateRule;
			/// <summary>
			/// One VisualStateRule per column. Each is set only through its StateRule property,
			/// which raises PropertyChanged but no data-member change, so changing display state
			/// never touches the tracked column values.
			/// </summary>
			private VisualStateRule _CodigoFilialOrigemStateRule;
			private VisualStateRule _DataParaTransferenciaStateRule;
			private VisualStateRule _DataVendaStateRule;
			private VisualStateRule _ItemStateRule;
			private VisualStateRule _ItemVendaStateRule;
			private VisualStateRule _PedidoStateRule;
			private VisualStateRule _TicketStateRule;
		#endregion

		#region Propriedades BO

			#region CodigoFilial
					/// <summary>
        		/// Propriedade  que corresponde ao campo CODIGO_FILIAL.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL")]
			[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[BeltaroStringLength(6)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.CODIGO_FILIAL]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
			public string CodigoFilial
			{
				get
				{
				    // IsNullOrEmpty is called as an extension method, so it is reached even while
				    // the field is still null. A null or empty value is swapped for string.Empty.
				    if (_CodigoFilial.IsNullOrEmpty())
				    {
				        // The field is overwritten directly, without ValidateProperty or any
				        // change notification, so a read raises nothing.
				        _CodigoFilial = string.Empty;
                    }
					return _CodigoFilial;
				}
				set
				{
					// The comparison uses the raw field, not the getter. For example, on a new
					// instance the field is null, so setting "" passes this test and raises both
					// notices. After one read the field is already "", and the same assignment
					// does nothing.
					if (_CodigoFilial != value)
					{
						// Validation receives the incoming value before the changing notice and
						// before the store.
						ValidateProperty("CodigoFilial", value);
						// Raised while the field still holds the old value, so handlers of the
						// changing notice can still read the value being replaced.
						RaiseDataMemberChanging("CodigoFilial");
						_CodigoFilial = value;
						// Raised only after the store, so listeners that read CodigoFilial here
						// get the new value, or string.Empty if null was assigned.
						RaiseDataMemberChanged("CodigoFilial");
					}
				}
			}
			#endregion
			#region CodigoFilialOrigem
					/// <summary>
        		/// Propriedade  que corresponde ao campo CODIGO_FILIAL_ORIGEM.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM")]
			[Display(Name = "Codigo Filial Origem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[BeltaroStringLength(6)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "CodigoFilialOrigem", EmitDefaultValue = true)]
			public string CodigoFilialOrigem
			{
				get
				{
				    // Same null-to-empty rule as CodigoFilial. This value is also one of the two
				    // LojaPedido join columns, so a missing origin reads as "" rather than null.
				    if (_CodigoFilialOrigem.IsNullOrEmpty())
				    {
				        _CodigoFilialOrigem = string.Empty;
                    }
					return _CodigoFilialOrigem;
				}
				set
				{
					// Changing this value does not touch the LojaPedido reference. An assigned
					// parent stays in place even if its own keys no longer agree.
					if (_CodigoFilialOrigem != value)
					{
						ValidateProperty("CodigoFilialOrigem", value);
						RaiseDataMemberChanging("CodigoFilialOrigem");
						_CodigoFilialOrigem = value;
						RaiseDataMemberChanged("CodigoFilialOrigem");
					}
				}
			}
			#endregion
			#region DataParaTransferencia
					/// <summary>
        		/// Propriedade  que corresponde ao campo DATA_PARA_TRANSFERENCIA.
        		/// </summary>
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.DATA_PARA_TRANSFERENCIA")]
			[Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.DATA_PARA_TRANSFERENCIA]")]
			
			
			[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
			[RoundtripOriginal()]
			public Nullable<System.DateTime> DataParaTransferencia
			{
				// Returns the nullable field as stored. Unlike the string getters, no default is
				// put in place of null.
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					// Lifted nullable comparison: null to null is no change. Null to any date, or
					// a date to null, counts as a change and goes through validation and both
					// notices.
					if (_DataParaTransferencia != value)
					{
						ValidateProperty("DataParaTransferencia", value);
						RaiseDataMemberChanging("DataParaTransferencia");
                        _DataParaTransferencia = value;
						RaiseDataMemberChanged("DataParaTransferencia");
					}
				}
			}
			#endregion
			#region DataVenda
					/// <summary>
        		/// Propriedade  que corresponde ao campo DATA_VENDA.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.DATA_VENDA")]
			[Display(Name = "Data Venda", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.DATA_VENDA]")]
			
			

            [Key()]
			[DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
			[RoundtripOriginal()]
			public DateTime DataVenda
			{
				get
				{
					return _DataVenda;
				}
				set
				{
					// DateTime equality compares ticks only, so the same date with a different
					// time of day counts as a change. Two values that differ only in Kind compare
					// equal and are skipped.
					if (_DataVenda != value)
					{
						ValidateProperty("DataVenda", value);
						RaiseDataMemberChanging("DataVenda");
						_DataVenda = value;
						RaiseDataMemberChanged("DataVenda");
					}
				}
			}
			#endregion
			#region Item
					/// <summary>
        		/// Propriedade  que corresponde ao campo ITEM.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.ITEM")]
			[Display(Name = "Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.ITEM]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
			public int Item
			{
				get
				{
					return _Item;
				}
				set
				{
					// On a new instance _Item is 0, so assigning 0 is skipped and raises nothing.
					// OnAfterAdd assigns through this setter, so its random value is validated and
					// announced like any other edit.
					if (_Item != value)
					{
						ValidateProperty("Item", value);
						RaiseDataMemberChanging("Item");
						_Item = value;
						RaiseDataMemberChanged("Item");
					}
				}
			}
			#endregion
			#region ItemVenda
					/// <summary>
        		/// Propriedade  que corresponde ao campo ITEM_VENDA.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.ITEM_VENDA")]
			[Display(Name = "Item Venda", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[BeltaroStringLength(4)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.ITEM_VENDA]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "ItemVenda", EmitDefaultValue = true)]
			public string ItemVenda
			{
				get
				{
				    // Null or empty becomes string.Empty here, as with the other string keys. The
				    // declared limit for this column is 4 characters.
				    if (_ItemVenda.IsNullOrEmpty())
				    {
				        _ItemVenda = string.Empty;
                    }
					return _ItemVenda;
				}
				set
				{
					// Same raw-field comparison as CodigoFilial. Setting null after a read stores
					// null and raises both notices, and the next read turns the field back into
					// string.Empty.
					if (_ItemVenda != value)
					{
						ValidateProperty("ItemVenda", value);
						RaiseDataMemberChanging("ItemVenda");
						_ItemVenda = value;
						RaiseDataMemberChanged("ItemVenda");
					}
				}
			}
			#endregion
			#region Pedido
					/// <summary>
        		/// Propriedade  que corresponde ao campo PEDIDO.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.PEDIDO")]
			[Display(Name = "Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.PEDIDO]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
			public int Pedido
			{
				get
				{
					return _Pedido;
				}
				set
				{
					// Pedido is one of the two join columns for LojaPedido. Changing it here
					// neither updates nor clears the parent reference.
					if (_Pedido != value)
					{
						ValidateProperty("Pedido", value);
						RaiseDataMemberChanging("Pedido");
						_Pedido = value;
						RaiseDataMemberChanged("Pedido");
					}
				}
			}
			#endregion
			#region Ticket
					/// <summary>
        		/// Propriedade  que corresponde ao campo TICKET.
        		/// </summary>
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_VENDA.TICKET")]
			[Display(Name = "Ticket", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[BeltaroStringLength(8)]
			[XmlAttribute()]
			[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.TICKET]")]
			
			

            [Key()]
			[RoundtripOriginal()]
			[DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
			public string Ticket
			{
				get
				{
				    // Null or empty is normalized to string.Empty on read. The length attribute
				    // allows Ticket up to 8 characters.
				    if (_Ticket.IsNullOrEmpty())
				    {
				        _Ticket = string.Empty;
                    }
					return _Ticket;
				}
				set
				{
					// String != compares contents, so assigning a different string instance with
					// equal text counts as no change.
					if (_Ticket != value)
					{
						ValidateProperty("Ticket", value);
						RaiseDataMemberChanging("Ticket");
						_Ticket = value;
						RaiseDataMemberChanged("Ticket");
					}
				}
			}
			#endregion

			#region Relacionamentos
			#region LojaPedido [0..1 LojaPedido/FK_LojaPedido_LojaPedidoVenda]
			/// <summary>
			/// Pré-Carregar a relação [ FK_LojaPedido_LojaPedidoVenda ] -> [ 0..1 LojaPedido ].
			/// </summary>
			[Association("FK_LojaPedido_LojaPedidoVenda", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = true)]
			[XmlIgnore()]
			[SoapIgnore()]
			[Display(AutoGenerateField = false)]
			[Include()] //Necessário pois infelizmente ProxyGenerator do RIA não aceita declarar IncludeAttribute em Associações. 
			[DataMember(Name = "LojaPedido", EmitDefaultValue = true)]
			[XmlAttribute()]
			public LojaPedido LojaPedido
			{
				// Returns whatever reference was assigned. No lookup by CodigoFilialOrigem and
				// Pedido happens here, so an entity that has no parent assigned reports null.
				get
				{
					return _LojaPedido;
				}
				set
				{
					// Only reference equality is checked, and no validation or DataMemberChanging
					// runs, so swapping the parent does not mark a key field dirty. The
					// notification uses the name "LojaPedido", so bindings
					// to LojaPedido are told of the change.
					if (_LojaPedido != value)
					{
                        _LojaPedido = value;
						RaisePropertyChanged("LojaPedido");
					}
				}
			}
			#endregion
			#endregion
			#region Campos Metadata

			#region CodigoFilialSpecified
					///ToolTipCodigoFilialSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CodigoFilialStateRule
			{
				// IgnoreDataMember and XmlIgnore keep display rules out of serialization, so they
				// do not travel with a serialized entity.
				get
				{
				    return _CodigoFilialStateRule;
				}
				set
				{
				    // Assigning the same value again raises nothing.
				    if (_CodigoFilialStateRule != value)
				    {
				        _CodigoFilialStateRule = value;
				        // Only PropertyChanged is raised, and it carries the name of the rule
				        // property, not the name of the column the rule describes.
				        RaisePropertyChanged("CodigoFilialStateRule");
				    }
				}
			}
			#endregion
			#region CodigoFilialOrigemSpecified
					///ToolTipCodigoFilialOrigemSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CodigoFilialOrigemStateRule
			{
				get
				{
				    return _CodigoFilialOrigemStateRule;
				}
				set
				{
				    if (_CodigoFilialOrigemStateRule != value)
				    {
				        _CodigoFilialOrigemStateRule = value;
				        RaisePropertyChanged("CodigoFilialOrigemStateRule");
				    }
				}
			}
			#endregion
			#region DataParaTransferenciaSpecified
					///ToolTipDataParaTransferenciaSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataParaTransferenciaStateRule
			{
				get
				{
				    return _DataParaTransferenciaStateRule;
				}
				set
				{
				    if (_DataParaTransferenciaStateRule != value)
				    {
				        _DataParaTransferenciaStateRule = value;
				        // The nullable date has its own rule even though it is the only non-key
				        // column, so each of the eight columns has exactly one rule property.
				        RaisePropertyChanged("DataParaTransferenciaStateRule");
				    }
				}
			}
			#endregion
			#region DataVendaSpecified
					///ToolTipDataVendaSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataVendaStateRule
			{
				get
				{
				    return _DataVendaStateRule;
				}
				set
				{
				    if (_DataVendaStateRule != value)
				    {
				        _DataVendaStateRule = value;
				        RaisePropertyChanged("DataVendaStateRule");
				    }
				}
			}
			#endregion
			#region ItemSpecified
					///ToolTipItemSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ItemStateRule
			{
				get
				{
				    return _ItemStateRule;
				}
				set
				{
				    if (_ItemStateRule != value)
				    {
				        _ItemStateRule = value;
				        RaisePropertyChanged("ItemStateRule");
				    }
				}
			}
			#endregion
			#region ItemVendaSpecified
					///ToolTipItemVendaSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ItemVendaStateRule
			{
				get
				{
				    return _ItemVendaStateRule;
				}
				set
				{
				    if (_ItemVendaStateRule != value)
				    {
				        _ItemVendaStateRule = value;
				        RaisePropertyChanged("ItemVendaStateRule");
				    }
				}
			}
			#endregion
			#region PedidoSpecified
					///ToolTipPedidoSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule PedidoStateRule
			{
				get
				{
				    return _PedidoStateRule;
				}
				set
				{
				    if (_PedidoStateRule != value)
				    {
				        _PedidoStateRule = value;
				        RaisePropertyChanged("PedidoStateRule");
				    }
				}
			}
			#endregion
			#region TicketSpecified
					///ToolTipTicketSpecified
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule TicketStateRule
			{
				get
				{
				    return _TicketStateRule;
				}
				set
				{
				    if (_TicketStateRule != value)
				    {
				        _TicketStateRule = value;
				        RaisePropertyChanged("TicketStateRule");
				    }
				}
			}
			#endregion
			#endregion
		#endregion Propriedades BO
        #region Constructor
        /// <summary>
        /// Leaves every field at its default. The string keys are null and read as empty, Item and
        /// Pedido are 0, and DataVenda is DateTime.MinValue. The nullable date, the parent and all
        /// rules are null. Item gets a value only through OnAfterAdd or an explicit set.
        /// </summary>
        public LojaPedidoVenda()
        {
            
        }
        #endregion
       


		#region métodos
			/// <summary>
		    /// Conversa edmx to BO
		    /// </summary>
		    /// <returns></returns>
		    public override List<EdmEntityMetaData> CreateMetaDataMaps(){
		        // Starts from the maps that the base Entity builds, and adds this entity's entry
		        // to that same list.
		        List<EdmEntityMetaData> MetadataMaps = base.CreateMetaDataMaps();;
            
		        // Looks up the entry by its qualified set name. FirstOrDefault yields the first
		        // match, or null when the base list has no such entry.
		        var metaData = MetadataMaps.Where(e => e.QualifiedEntitySetName == @"POS9508.LOJA_PEDIDO_VENDA").FirstOrDefault();
		        if (metaData == null){
		           // When the entry is missing, a new one is created for the LOJA_PEDIDO_VENDA EDM
		           // type with CheckExistence false and added to the list. This guarantees the
		           // property maps below have an entry to go into.
		           metaData = new EdmEntityMetaData(){EdmEntityType = typeof(LOJA_PEDIDO_VENDA), QualifiedEntitySetName= "POS9508.LOJA_PEDIDO_VENDA", CheckExistence = false};
		           MetadataMaps.Add(metaData);
		        }
            
                // Each map pairs a BO property (Source) with its column (Target). The seven maps
                // with IsKey true match the seven [Key] properties and the PrimaryKeys list on the
                // class. Add appends without checking whether a map for the same Source is already
                // present.
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemVenda", Target = "ITEM_VENDA", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                // CodigoFilialOrigem is mapped with IsFK false even though it is a join column of
                // the LojaPedido association. That association is declared by attribute on the
                // property, not in these maps.
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                // The one non-key map, for the nullable date, leaves TargetKeyName unset rather
                // than setting it to an empty string like the key maps do.
                metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_VENDA", RelationPropertyName = "LOJA_PEDIDO_VENDA" });
                  
		        // Returns the same list the base produced, now holding this entry as well, so
		        // callers see the base maps and this entity's maps together.
		        return MetadataMaps;
            }
		
	        /// <summary>
			/// OnAfterAdd
			/// </summary>
		    public void OnAfterAdd()
		    {
		        // Item gets a random non-negative value made from the first four bytes of a new
		        // Guid. Item is part of the seven-column key, so two
		        // rows with the same other key values differ only by this number, and nothing here
		        // checks for a collision with an existing Item.
		        Item = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		    }
		
			/// <summary>
			/// OnBeforeDelete
			/// </summary>
		    public void OnBeforeDelete()
		    {
		    }
		
		    #region Implementação Interface
		    /// <summary>
		    /// Ignored for data-contract and XML serialization, so it is not sent with the entity.
		    /// </summary>
		    [IgnoreDataMember]
		    [XmlIgnore]
		    public IBusinessContextControl BusinessControl
		    {
		        // Always returns null, so any caller that asks this entity for a business control
		        // gets no instance.
		        get { return null; }
		    }

		    #endregion

			// Inicio do código não substituível - Métodos e/ou variáveis não substituíveis a nivel de Entidade (Usar Partial Class)
		    // Fim do código não substituível
		#endregion métodos
	}
	
	#endregion Entidade BO LojaPedidoVenda

// Inicio do código não substituível - Métodos e/ou variáveis não substituíveis a nivel de namespace (Usar Partial Class)
// Fim do código não substituível
}
