using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Tools;    
using Beltaro.Data;    
using System.ComponentModel;    
		
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_VENDA as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_VENDA];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LojaPedidoVenda")]
	[BeltaroPublicationView(
		PrimaryKeys = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL,LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_VENDA.DATA_VENDA,LOJA_PEDIDO_VENDA.ITEM,LOJA_PEDIDO_VENDA.ITEM_VENDA,LOJA_PEDIDO_VENDA.PEDIDO,LOJA_PEDIDO_VENDA.TICKET",
		IsUpdatable=false,
		EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_itemVenda == null) _itemVenda =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
	
	public class LojaPedidoVenda : Entity
	{
		#region Definition of Fields
		#pragma warning disable 649
		
		private string _CodigoFilial;
		private string _CodigoFilialOrigem;
		private DateTime? _DataParaTransferencia;
		private DateTime _DataVenda;
		private int _Item;
		private string _ItemVenda;
		private int _Pedido;
		private string _Ticket;
		private LojaPedido _LojaPedido;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CodigoFilialOrigemStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataVendaStateRule;
		private VisualStateRule _ItemStateRule;
		private VisualStateRule _ItemVendaStateRule;
		private VisualStateRule _PedidoStateRule;
		private VisualStateRule _TicketStateRule;
		
		#pragma warning restore 649
		#endregion

		#region Definition of Properties
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.CODIGO_FILIAL]")]
		[DisplayAttribute(Order=8, AutoGenerateField=true, GroupName="", Name ="Codigo Filial", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "CodigoFilial", EmitDefaultValue =  true, IsRequired = true)]
		public string CodigoFilial 
		{
			get
			{
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = string.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}	
			
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM]")]
		[DisplayAttribute(Order=2, AutoGenerateField=true, GroupName="", Name ="Codigo Filial Origem", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "CodigoFilialOrigem", EmitDefaultValue =  true, IsRequired = true)]
		public string CodigoFilialOrigem 
		{
			get
			{
				if (_CodigoFilialOrigem.IsNullOrEmpty())
				{
					_CodigoFilialOrigem = string.Empty;
				}
				return _CodigoFilialOrigem;
			}
			set
			{
				if (_CodigoFilialOrigem != value)
				{
					ValidateProperty("CodigoFilialOrigem", value);
					RaiseDataMemberChanging("CodigoFilialOrigem");
					_CodigoFilialOrigem = value;
					RaiseDataMemberChanged("CodigoFilialOrigem");
				}
			}
		}	
			
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.DATA_PARA_TRANSFERENCIA]")]
		[DisplayAttribute(Order=5, AutoGenerateField=true, GroupName="", Name ="Data Para Transferencia", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue =  true, IsRequired = false)]
		public DateTime? DataParaTransferencia 
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}	
			
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.DATA_VENDA]")]
		[DisplayAttribute(Order=3, AutoGenerateField=true, GroupName="", Name ="Data Venda", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.DATA_VENDA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "DataVenda", EmitDefaultValue =  true, IsRequired = true)]
		public DateTime DataVenda 
		{
			get
			{
				return _DataVenda;
			}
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
			
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.ITEM]")]
		[DisplayAttribute(Order=7, AutoGenerateField=true, GroupName="", Name ="Item", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.ITEM", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "Item", EmitDefaultValue =  true, IsRequired = true)]
		public int Item 
		{
			get
			{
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
			
		[FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.ITEM_VENDA]")]
		[DisplayAttribute(Order=1, AutoGenerateField=true, GroupName="", Name ="Item Venda", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.ITEM_VENDA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "ItemVenda", EmitDefaultValue =  true, IsRequired = true)]
		public string ItemVenda 
		{
			get
			{
				if (_ItemVenda.IsNullOrEmpty())
				{
					_ItemVenda = string.Empty;
				}
				return _ItemVenda;
			}
			set
			{
				if (_ItemVenda != value)
				{
					ValidateProperty("ItemVenda", value);
					RaiseDataMemberChanging("ItemVenda");
					_ItemVenda = value;
					RaiseDataMemberChanged("ItemVenda");
				}
			}
		}	
			
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.PEDIDO]")]
		[DisplayAttribute(Order=6, AutoGenerateField=true, GroupName="", Name ="Pedido", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.PEDIDO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "Pedido", EmitDefaultValue =  true, IsRequired = true)]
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
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
				}
			}
		}	
			
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_VENDA.TICKET]")]
		[DisplayAttribute(Order=4, AutoGenerateField=true, GroupName="", Name ="Ticket", Description="", ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(8)]
		[BeltaroPublicationField(EdmKey = "LOJA_PEDIDO_VENDA.TICKET", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "Ticket", EmitDefaultValue =  true, IsRequired = true)]
		public string Ticket 
		{
			get
			{
				if (_Ticket.IsNullOrEmpty())
				{
					_Ticket = string.Empty;
				}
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
			
		[SoapIgnore]
		[XmlIgnore]
		[Include]
		[DisplayAttribute(AutoGenerateField=false)]
		[Association("FK_LojaPedido_LojaPedidoVenda","Pedido,CodigoFilialOrigem","Pedido,CodigoFilialOrigem", IsForeignKey=true)]
		[XmlAttribute]
		[DataMember(Name = "LojaPedido", EmitDefaultValue =  true, IsRequired = false)]
		public LojaPedido LojaPedido 
		{
			get
			{
				return _LojaPedido;
			}
			set
			{
				if (_LojaPedido != value)
				{
					_LojaPedido = value;
					RaisePropertyChanged("LojaPedido");
				}
			}
		}	
		#endregion

		#region Implementation of IPolymorphicEntity
		/// <summary>
		/// Retorna o mapeamento dos relacionamentos de metadados da entidade corrente com o EDM
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			
			var lojaPedidoVendalojaPedidoVendaMaps = result.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO_VENDA").FirstOrDefault();
			if (lojaPedidoVendalojaPedidoVendaMaps == null)
			{
				lojaPedidoVendalojaPedidoVendaMaps = new EdmEntityMetaData
				{
					CheckExistence = true,
					EdmEntityType = typeof(POS9502.EDM.LOJA_PEDIDO_VENDA),
					QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA"
				};
				result.Add(lojaPedidoVendalojaPedidoVendaMaps);
			}
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Item",
				Target = "ITEM",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Pedido",
				Target = "PEDIDO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Ticket",
				Target = "TICKET",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataVenda",
				Target = "DATA_VENDA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "ItemVenda",
				Target = "ITEM_VENDA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "CodigoFilialOrigem",
				Target = "CODIGO_FILIAL_ORIGEM",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			lojaPedidoVendalojaPedidoVendaMaps.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_VENDA",
				RelationPropertyName = "LOJA_PEDIDO_VENDA",
			});
			return result;
		}

		/// <summary>
		/// Este método é chamado pelo framework após a entidade ser adicionada à um ChangeSet. 
		/// Pode ser usado para inicializar uma propriedade da entidade antes de seu estado ser atualizado.
		/// </summary>
		public void OnAfterAdd()
		{
			Item = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// Este método é chamado pelo framework antes de a entidade ser excluída em um ChangeSet. 
		/// Pode ser usado para inicializar uma propriedade da entidade antes de seu estado ser atualizado.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		
		#region Implementation of IPolymorphicBusinessContextControl
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			} 
		}
		#endregion

		#region Definition of NotMapped Properties
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get 
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if(_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialOrigemStateRule
		{
			get 
			{
				return _CodigoFilialOrigemStateRule;
			}
			set
			{
				if(_CodigoFilialOrigemStateRule != value)
				{
					_CodigoFilialOrigemStateRule = value;
					RaisePropertyChanged("CodigoFilialOrigemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get 
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if(_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataVendaStateRule
		{
			get 
			{
				return _DataVendaStateRule;
			}
			set
			{
				if(_DataVendaStateRule != value)
				{
					_DataVendaStateRule = value;
					RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemStateRule
		{
			get 
			{
				return _ItemStateRule;
			}
			set
			{
				if(_ItemStateRule != value)
				{
					_ItemStateRule = value;
					RaisePropertyChanged("ItemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemVendaStateRule
		{
			get 
			{
				return _ItemVendaStateRule;
			}
			set
			{
				if(_ItemVendaStateRule != value)
				{
					_ItemVendaStateRule = value;
					RaisePropertyChanged("ItemVendaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PedidoStateRule
		{
			get 
			{
				return _PedidoStateRule;
			}
			set
			{
				if(_PedidoStateRule != value)
				{
					_PedidoStateRule = value;
					RaisePropertyChanged("PedidoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Visual state of the property model for rule evaluation
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TicketStateRule
		{
			get 
			{
				return _TicketStateRule;
			}
			set
			{
				if(_TicketStateRule != value)
				{
					_TicketStateRule = value;
					RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		
		#endregion
	}
}
