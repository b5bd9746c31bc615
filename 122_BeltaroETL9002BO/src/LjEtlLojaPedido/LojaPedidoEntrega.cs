/*
 * Defines the LojaPedidoEntrega entity for the LOJA_PEDIDO_ENTREGA table. Its rows are keyed by
 * CodigoFilialOrigem, Pedido and SeqEntrega, and each row links to a parent LojaPedido through
 * Pedido and CodigoFilialOrigem. Every column property setter follows the same steps: it skips
 * values equal to the current one, then validates, raises the changing notification, writes the
 * field and raises the changed notification. CreateMetaDataMaps adds this entity's
 * property-to-column maps to the metadata list built by the base Entity class. The parent
 * reference, the BusinessControl property and the per-column VisualStateRule properties are
 * outside that mapping, and the latter two are excluded from XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	/// <summary>
	/// Implementação da entidade LojaPedidoEntrega 
	/// </summary>
	
	#region Class Attributes Usage
	
        [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_ENTREGA as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_ENTREGA];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]" )]
        
		[BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_ENTREGA.PEDIDO,LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA",IsUpdatable = false,EdmName = "Beltaro.POS9502.EDM.POS9502")]
		
		#endregion Class Attributes Usage
	
	[Serializable()]
	[DataContract(IsReference = false, Name = "LojaPedidoEntrega")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
		
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    	
	public class LojaPedidoEntrega : Beltaro.Data.Entity
    {
	    
	    #region Attributes
	    
			//Private attributes
				
			private string _CodigoFilialOrigem;
						
			/// <summary>
			/// Starts as null and stays null until a value is set. Unlike CodigoFilialOrigem, its
			/// getter returns the field unchanged.
			/// </summary>
			private string _DadosConsulta;
						
			private string _DadosReserva;
						
			/// <summary>
			/// A nullable decimal, so null (no value) and 0 are different states for both the
			/// setter's comparison and the column map.
			/// </summary>
			private Nullable<decimal> _Frete;
						
			private string _IdPedidoOrigem;
						
			private string _ItemEndereco;
						
			private string _OpcaoEntrega;
						
			/// <summary>
			/// An int, so a new instance starts at 0. It is both a key part and one half of the
			/// link to LojaPedido.
			/// </summary>
			private int _Pedido;
						
			/// <summary>
			/// A byte, so it holds only 0 to 255. It is the third key part, after
			/// CodigoFilialOrigem and Pedido.
			/// </summary>
			private byte _SeqEntrega;
						
			private Nullable<decimal> _ValorTotal;
						
			/// <summary>
			/// Holds the parent entity reference only. It is not a key column, and
			/// CreateMetaDataMaps gives it no column map.
			/// </summary>
			private  LojaPedido _LojaPedido;
						
			//StateRules attributes					
			private VisualStateRule _CodigoFilialOrigemStateRule;
			/// <summary>
			/// There is one VisualStateRule field per column property. Each starts as null and is
			/// written only through its matching StateRule property.
			/// </summary>
			private VisualStateRule _DadosConsultaStateRule;
			private VisualStateRule _DadosReservaStateRule;
			private VisualStateRule _FreteStateRule;
			private VisualStateRule _IdPedidoOrigemStateRule;
			private VisualStateRule _ItemEnderecoStateRule;
			private VisualStateRule _OpcaoEntregaStateRule;
			private VisualStateRule _PedidoStateRule;
			private VisualStateRule _SeqEntregaStateRule;
			private VisualStateRule _ValorTotalStateRule;
			
		#endregion 
		
	    
		#region CodigoFilialOrigem Properties 
					
		#region CodigoFilialOrigem Attributes Usage
		
			/// <summary>
			/// First of the three key attributes, matching the order of PrimaryKeys in
			/// BeltaroPublicationView. It is required, limited to 6 characters, and marked
			/// RoundtripOriginal so its original value travels with updates.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Codigo Filial Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM" )]

			
				       [BeltaroStringLength(6)]
				
				  		
				[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodigoFilialOrigem")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM]" )]
		#endregion CodigoFilialOrigem Attributes Usage
		
		public   string CodigoFilialOrigem
		{
			get
			{
			    // When the helper reports the field as null or empty, the getter stores
			    // String.Empty in the field. Because it writes the field directly and not through
			    // the setter, no validation or change notification fires. The client-side
			    // GetIdentity code injected by the class attribute applies the same null-to-empty
			    // rule.
			    if (_CodigoFilialOrigem.IsNullOrEmpty()) _CodigoFilialOrigem =  String.Empty;
				return _CodigoFilialOrigem;
			}
			set
			{
				// Strings are compared by value. Setting the same text does nothing. If the field
				// is still null, setting "" counts as a change. But once the getter has been read,
				// the field already holds "", so setting "" becomes a no-op.
				if (_CodigoFilialOrigem != value)
				{
					// Validation runs on the incoming value while the field still holds the old
					// one. The order is validate, changing notification, write, then changed
					// notification, and moving the write earlier would let listeners of the
					// changing notification see the new value.
					ValidateProperty("CodigoFilialOrigem", value);
					RaiseDataMemberChanging("CodigoFilialOrigem");
					_CodigoFilialOrigem = value;
					// Raised only after the write, so handlers that read CodigoFilialOrigem get
					// the new value, normalized by the getter if it is empty.
					RaiseDataMemberChanged("CodigoFilialOrigem");
				}
			}
		}
		
		#endregion CodigoFilialOrigem Properties 
	
	    
		#region DadosConsulta Properties 
					
		#region DadosConsulta Attributes Usage
		
			/// <summary>
			/// Optional column (IsNull true, no BeltaroRequired) of up to 4000 characters, so null
			/// is an accepted value here.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Dados Consulta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.DADOS_CONSULTA" )]

			
				       [BeltaroStringLength(4000)]
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "DadosConsulta")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.DADOS_CONSULTA]" )]
		#endregion DadosConsulta Attributes Usage
		
		public   string DadosConsulta
		{
			get
			{
				return _DadosConsulta;
			}
			set
			{
				// Same guarded pattern as CodigoFilialOrigem, but with no null-to-empty
				// normalization. Null stays null, and switching between null and "" counts as a
				// change each time.
				if (_DadosConsulta != value)
				{
					ValidateProperty("DadosConsulta", value);
					RaiseDataMemberChanging("DadosConsulta");
					_DadosConsulta = value;
					RaiseDataMemberChanged("DadosConsulta");
				}
			}
		}
		
		#endregion DadosConsulta Properties 
	
	    
		#region DadosReserva Properties 
					
		#region DadosReserva Attributes Usage
		
			/// <summary>
			/// Optional text column with the same 4000-character limit and the same setter rules as
			/// DadosConsulta.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Dados Reserva", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.DADOS_RESERVA" )]

			
				       [BeltaroStringLength(4000)]
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "DadosReserva")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.DADOS_RESERVA]" )]
		#endregion DadosReserva Attributes Usage
		
		public   string DadosReserva
		{
			get
			{
				return _DadosReserva;
			}
			set
			{
				if (_DadosReserva != value)
				{
					// As with the other column setters, validation sees the new value before any
					// notification is raised or the field is written.
					ValidateProperty("DadosReserva", value);
					RaiseDataMemberChanging("DadosReserva");
					_DadosReserva = value;
					RaiseDataMemberChanged("DadosReserva");
				}
			}
		}
		
		#endregion DadosReserva Properties 
	
	    
		#region Frete Properties 
					
		#region Frete Attributes Usage
		
			/// <summary>
			/// No string-length attribute applies. The FunctionalPoint data gives precision 14:2
			/// and display format N2, so 1234.5 would show as 1,234.50 under a comma-grouping
			/// culture.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Frete", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.FRETE" )]

			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "Frete")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.FRETE]" )]
		#endregion Frete Attributes Usage
		
		public   Nullable<decimal> Frete
		{
			get
			{
				return _Frete;
			}
			set
			{
				// Nullable comparison works like this: null to null is a no-op; null to 0 is a
				// change and runs validation and notifications; 10.0m to 10.00m is a no-op because
				// decimal equality ignores trailing zeros, so the stored scale stays as it was.
				if (_Frete != value)
				{
					ValidateProperty("Frete", value);
					RaiseDataMemberChanging("Frete");
					_Frete = value;
					RaiseDataMemberChanged("Frete");
				}
			}
		}
		
		#endregion Frete Properties 
	
	    
		#region IdPedidoOrigem Properties 
					
		#region IdPedidoOrigem Attributes Usage
		
			/// <summary>
			/// Optional text column limited to 20 characters. Its setter follows the same validate,
			/// changing, write, changed order.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Id Pedido Origem", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM" )]

			
				       [BeltaroStringLength(20)]
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "IdPedidoOrigem")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM]" )]
		#endregion IdPedidoOrigem Attributes Usage
		
		public   string IdPedidoOrigem
		{
			get
			{
				return _IdPedidoOrigem;
			}
			set
			{
				if (_IdPedidoOrigem != value)
				{
					ValidateProperty("IdPedidoOrigem", value);
					RaiseDataMemberChanging("IdPedidoOrigem");
					_IdPedidoOrigem = value;
					RaiseDataMemberChanged("IdPedidoOrigem");
				}
			}
		}
		
		#endregion IdPedidoOrigem Properties 
	
	    
		#region ItemEndereco Properties 
					
		#region ItemEndereco Attributes Usage
		
			/// <summary>
			/// Optional text column limited to 6 characters. Null is allowed because no
			/// BeltaroRequired attribute applies.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Item Endereco", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.ITEM_ENDERECO" )]

			
				       [BeltaroStringLength(6)]
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "ItemEndereco")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.ITEM_ENDERECO]" )]
		#endregion ItemEndereco Attributes Usage
		
		public   string ItemEndereco
		{
			get
			{
				return _ItemEndereco;
			}
			set
			{
				if (_ItemEndereco != value)
				{
					ValidateProperty("ItemEndereco", value);
					RaiseDataMemberChanging("ItemEndereco");
					_ItemEndereco = value;
					RaiseDataMemberChanged("ItemEndereco");
				}
			}
		}
		
		#endregion ItemEndereco Properties 
	
	    
		#region OpcaoEntrega Properties 
					
		#region OpcaoEntrega Attributes Usage
		
			/// <summary>
			/// Optional text column limited to 4000 characters, treated like DadosConsulta and
			/// DadosReserva.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Opcao Entrega", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.OPCAO_ENTREGA" )]

			
				       [BeltaroStringLength(4000)]
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "OpcaoEntrega")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.OPCAO_ENTREGA]" )]
		#endregion OpcaoEntrega Attributes Usage
		
		public   string OpcaoEntrega
		{
			get
			{
				return _OpcaoEntrega;
			}
			set
			{
				if (_OpcaoEntrega != value)
				{
					ValidateProperty("OpcaoEntrega", value);
					RaiseDataMemberChanging("OpcaoEntrega");
					_OpcaoEntrega = value;
					RaiseDataMemberChanged("OpcaoEntrega");
				}
			}
		}
		
		#endregion OpcaoEntrega Properties 
	
	    
		#region Pedido Properties 
					
		#region Pedido Attributes Usage
		
			/// <summary>
			/// Second key part, and also the first property named on both sides of the LojaPedido
			/// association. Because it is an int it can never be null, so a required check only
			/// ever sees a number, 0 for a new instance.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Pedido", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.PEDIDO" )]

			
				
				  		
				[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Pedido")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.PEDIDO]" )]
		#endregion Pedido Attributes Usage
		
		public   int Pedido
		{
			get
			{
				return _Pedido;
			}
			set
			{
				// On a new instance the field is already 0, so setting 0 skips validation and
				// notifications entirely. Any other value, such as 42, goes through the full
				// sequence.
				if (_Pedido != value)
				{
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
				}
			}
		}
		
		#endregion Pedido Properties 
	
	    
		#region SeqEntrega Properties 
					
		#region SeqEntrega Attributes Usage
		
			/// <summary>
			/// Third key part. FunctionalPoint marks it as automatically sequenced with precision
			/// 3:0, but the byte type itself limits the value to 0 to 255.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Seq Entrega", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA" )]

			
				
				  		
				[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			
				
			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "SeqEntrega")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA]" )]
		#endregion SeqEntrega Attributes Usage
		
		public   byte SeqEntrega
		{
			get
			{
				return _SeqEntrega;
			}
			set
			{
				// Callers must supply a byte. If an int such as 300 is converted with an unchecked
				// cast, the value arriving here is 44 (300 minus 256), not a range error.
				if (_SeqEntrega != value)
				{
					ValidateProperty("SeqEntrega", value);
					RaiseDataMemberChanging("SeqEntrega");
					_SeqEntrega = value;
					RaiseDataMemberChanged("SeqEntrega");
				}
			}
		}
		
		#endregion SeqEntrega Properties 
	
	    
		#region ValorTotal Properties 
					
		#region ValorTotal Attributes Usage
		
			/// <summary>
			/// Optional nullable decimal with precision 14:2 and format N2, the same as Frete. Its
			/// DisplayAttribute Order is 10, the same number SeqEntrega uses.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[EditableAttribute(true)]
			[DisplayAttribute(Name = "Valor Total", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.VALOR_TOTAL" )]

			
			[RoundtripOriginal()]
			[DataMember(EmitDefaultValue = true, Name = "ValorTotal")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
			[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.VALOR_TOTAL]" )]
		#endregion ValorTotal Attributes Usage
		
		public   Nullable<decimal> ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				// The same nullable comparison as Frete applies, so moving from null to 0 counts
				// as a change but re-setting an equal amount does not.
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		
		#endregion ValorTotal Properties 
	
	    
		#region LojaPedido Properties 
					
		#region LojaPedido Attributes Usage
		
			/// <summary>
			/// Declares the foreign-key association to LojaPedido. It pairs Pedido and
			/// CodigoFilialOrigem here with the same-named properties on the parent.
			/// IncludeAttribute lets the parent be sent along with this entity from the domain
			/// service, and XmlIgnore keeps it out of XML serialization.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]
			[System.Xml.Serialization.SoapIgnoreAttribute()]
			[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			[DisplayAttribute(AutoGenerateField = false)]
			[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaPedido_LojaPedidoEntrega","Pedido,CodigoFilialOrigem","Pedido,CodigoFilialOrigem", IsForeignKey = true)]
			[System.Xml.Serialization.XmlIgnoreAttribute()]
			[DataMember(EmitDefaultValue = true, Name = "LojaPedido")] //IsReference was set to TRUE. Needed properties to be set due compatibility problems.
		#endregion LojaPedido Attributes Usage
		
		public   LojaPedido LojaPedido
		{
			get
			{
				return _LojaPedido;
			}
			set
			{
				// The casts to object force a reference comparison, so any == operator defined on
				// LojaPedido is bypassed. Assigning the same instance again does nothing.
				if ((object)_LojaPedido != (object)value)
				{
					// No ValidateProperty call is made, and RaisePropertyChanged is used in place
					// of the changing/changed data-member pair raised by the column properties.
					_LojaPedido = value;
					RaisePropertyChanged("LojaPedido");
				}
			}
		}
		
		#endregion LojaPedido Properties 
		
	    
		    /// <summary>
		    /// Create the MetaDataInfos
		    /// </summary>
		    public override List<EdmEntityMetaData> CreateMetaDataMaps()
		    {
                // Starts from the list the base class builds, which may already contain entries
                // for other entity sets. This method only finds or adds its own entry and returns
                // the same list.
                var result = base.CreateMetaDataMaps();
                // The name is built as "POS9502." plus "LOJA_PEDIDO_ENTREGA", which must equal the
                // literal used below when a new entry is created. FirstOrDefault takes the first
                // entry if several match.
                var currentEntity = (from e in result
                                     where e.QualifiedEntitySetName == @"POS9502." + "LOJA_PEDIDO_ENTREGA"
                                     select e).FirstOrDefault();

                if (currentEntity == null)
                {
                    // A new entry is created with CheckExistence false and is tied to the EDM type
                    // LOJA_PEDIDO_ENTREGA before any property maps are added to it.
                    currentEntity = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA), QualifiedEntitySetName = @"POS9502.LOJA_PEDIDO_ENTREGA" };
                    result.Add(currentEntity);
                }

                #region Frete Map
				// Each map pairs an entity property (Source) with a table column (Target). The
				// single variable is reused for every map, which is harmless because each instance
				// has already been added to the list before the next one is built.
				var table = new EdmEntityPropertydMap { Source = "Frete", Target="FRETE", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion Frete Map
                #region Pedido Map
				// One of the three maps with IsKey true, along with SeqEntrega and
				// CodigoFilialOrigem. These match the key attributes on the properties. All nine
				// maps have IsFK false, including Pedido and CodigoFilialOrigem, which also drive
				// the association.
				table = new EdmEntityPropertydMap { Source = "Pedido", Target="PEDIDO", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion Pedido Map
                #region SeqEntrega Map
				table = new EdmEntityPropertydMap { Source = "SeqEntrega", Target="SEQ_ENTREGA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion SeqEntrega Map
                #region ValorTotal Map
				table = new EdmEntityPropertydMap { Source = "ValorTotal", Target="VALOR_TOTAL", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion ValorTotal Map
                #region DadosReserva Map
				table = new EdmEntityPropertydMap { Source = "DadosReserva", Target="DADOS_RESERVA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion DadosReserva Map
                #region ItemEndereco Map
				// Source names must match the property names exactly, for example "ItemEndereco",
				// and Target must match the column, for example "ITEM_ENDERECO". A property added
				// to the class without a map here is left out of this entry.
				table = new EdmEntityPropertydMap { Source = "ItemEndereco", Target="ITEM_ENDERECO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion ItemEndereco Map
                #region OpcaoEntrega Map
				table = new EdmEntityPropertydMap { Source = "OpcaoEntrega", Target="OPCAO_ENTREGA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion OpcaoEntrega Map
                #region DadosConsulta Map
				table = new EdmEntityPropertydMap { Source = "DadosConsulta", Target="DADOS_CONSULTA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion DadosConsulta Map
                #region IdPedidoOrigem Map
				table = new EdmEntityPropertydMap { Source = "IdPedidoOrigem", Target="ID_PEDIDO_ORIGEM", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion IdPedidoOrigem Map
                #region CodigoFilialOrigem Map
				// Last of nine maps, one for each column property. The LojaPedido reference, the
				// BusinessControl property and the StateRule properties get no map.
				table = new EdmEntityPropertydMap { Source = "CodigoFilialOrigem", Target="CODIGO_FILIAL_ORIGEM", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_ENTREGA", RelationPropertyName = "LOJA_PEDIDO_ENTREGA"} ;
                currentEntity.PropertiesMap.Add(table);
				#endregion CodigoFilialOrigem Map
                
		        // Returns the base list, which now holds this entity's entry with its maps
		        // appended.
		        return result;
			}
			
		/// <summary>
		/// Default constructor
		/// </summary>
		public LojaPedidoEntrega()
		{
		}
		
	    /// <summary>
	    /// Has an empty body, so calling it changes no state and raises no notifications.
	    /// </summary>
	    public void OnAfterAdd()
	    {
	    }

        /// <summary>
        /// Also empty, so nothing runs here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
		
		#region BusinessControl Property
		
			#region BusinessControl Attributes
			
				/// <summary>
				/// Excluded from both data-contract and XML serialization, so it never travels with
				/// the entity.
				/// </summary>
				[IgnoreDataMemberAttribute()]
				[XmlIgnoreAttribute()]
		
		    #endregion BusinessControl Attributes
		
			public IBusinessContextControl BusinessControl
			{
				get 
				{ 
					// Returns null on every call; nothing in this class ever stores a context
					// here.
					return null;
				}
			}
	
	    #endregion BusinessControl Property
		
		#region ChangeStateRules

		#region CodigoFilialOrigemStateRule Property
			/// <summary>
			/// Property's StateRule //CodigoFilialOrigemStateRule
			/// </summary>
			#region CodigoFilialOrigemStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion CodigoFilialOrigemStateRule Attributes Usage
			
			public  VisualStateRule CodigoFilialOrigemStateRule
			{
				// Each StateRule property exposes the VisualStateRule for one column. The
				// XmlIgnore and IgnoreDataMember attributes keep these properties out of
				// serialization and out of CreateMetaDataMaps.
				get
				{
					return _CodigoFilialOrigemStateRule;
				}
				set
				{
					// Uses the != operator of VisualStateRule, which means reference comparison
					// unless that type defines its own operator. No validation runs, and the
					// change is reported through RaisePropertyChanged only.
					if (_CodigoFilialOrigemStateRule != value)
					{
						_CodigoFilialOrigemStateRule = value;
						RaisePropertyChanged("CodigoFilialOrigemStateRule");
					}
				}
			}
		    #endregion CodigoFilialOrigemStateRule Property
			#region DadosConsultaStateRule Property
			/// <summary>
			/// Property's StateRule //DadosConsultaStateRule
			/// </summary>
			#region DadosConsultaStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion DadosConsultaStateRule Attributes Usage
			
			public  VisualStateRule DadosConsultaStateRule
			{
				get
				{
					return _DadosConsultaStateRule;
				}
				set
				{
					// Same rule as for CodigoFilialOrigemStateRule: re-assigning the same rule
					// object raises nothing.
					if (_DadosConsultaStateRule != value)
					{
						_DadosConsultaStateRule = value;
						RaisePropertyChanged("DadosConsultaStateRule");
					}
				}
			}
		    #endregion DadosConsultaStateRule Property
			#region DadosReservaStateRule Property
			/// <summary>
			/// Property's StateRule //DadosReservaStateRule
			/// </summary>
			#region DadosReservaStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion DadosReservaStateRule Attributes Usage
			
			public  VisualStateRule DadosReservaStateRule
			{
				get
				{
					return _DadosReservaStateRule;
				}
				set
				{
					// Assigning null to a field that is already null is a no-op. Assigning null
					// over an existing rule raises the notification.
					if (_DadosReservaStateRule != value)
					{
						_DadosReservaStateRule = value;
						RaisePropertyChanged("DadosReservaStateRule");
					}
				}
			}
		    #endregion DadosReservaStateRule Property
			#region FreteStateRule Property
			/// <summary>
			/// Property's StateRule //FreteStateRule
			/// </summary>
			#region FreteStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion FreteStateRule Attributes Usage
			
			public  VisualStateRule FreteStateRule
			{
				get
				{
					return _FreteStateRule;
				}
				set
				{
					// Follows the same compare, write, notify order; the notification is raised
					// only after the field holds the new rule.
					if (_FreteStateRule != value)
					{
						_FreteStateRule = value;
						RaisePropertyChanged("FreteStateRule");
					}
				}
			}
		    #endregion FreteStateRule Property
			#region IdPedidoOrigemStateRule Property
			/// <summary>
			/// Property's StateRule //IdPedidoOrigemStateRule
			/// </summary>
			#region IdPedidoOrigemStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion IdPedidoOrigemStateRule Attributes Usage
			
			public  VisualStateRule IdPedidoOrigemStateRule
			{
				get
				{
					return _IdPedidoOrigemStateRule;
				}
				set
				{
					// Independent of the IdPedidoOrigem setter: changing the rule does not
					// validate or touch the column value.
					if (_IdPedidoOrigemStateRule != value)
					{
						_IdPedidoOrigemStateRule = value;
						RaisePropertyChanged("IdPedidoOrigemStateRule");
					}
				}
			}
		    #endregion IdPedidoOrigemStateRule Property
			#region ItemEnderecoStateRule Property
			/// <summary>
			/// Property's StateRule //ItemEnderecoStateRule
			/// </summary>
			#region ItemEnderecoStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion ItemEnderecoStateRule Attributes Usage
			
			public  VisualStateRule ItemEnderecoStateRule
			{
				get
				{
					return _ItemEnderecoStateRule;
				}
				set
				{
					// The notification name passed matches the property name exactly, so a rename
					// must update the string too.
					if (_ItemEnderecoStateRule != value)
					{
						_ItemEnderecoStateRule = value;
						RaisePropertyChanged("ItemEnderecoStateRule");
					}
				}
			}
		    #endregion ItemEnderecoStateRule Property
			#region OpcaoEntregaStateRule Property
			/// <summary>
			/// Property's StateRule //OpcaoEntregaStateRule
			/// </summary>
			#region OpcaoEntregaStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion OpcaoEntregaStateRule Attributes Usage
			
			public  VisualStateRule OpcaoEntregaStateRule
			{
				get
				{
					return _OpcaoEntregaStateRule;
				}
				set
				{
					// Same guarded assignment as the other StateRule setters.
					if (_OpcaoEntregaStateRule != value)
					{
						_OpcaoEntregaStateRule = value;
						RaisePropertyChanged("OpcaoEntregaStateRule");
					}
				}
			}
		    #endregion OpcaoEntregaStateRule Property
			#region PedidoStateRule Property
			/// <summary>
			/// Property's StateRule //PedidoStateRule
			/// </summary>
			#region PedidoStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion PedidoStateRule Attributes Usage
			
			public  VisualStateRule PedidoStateRule
			{
				get
				{
					return _PedidoStateRule;
				}
				set
				{
					// Setting this rule has no effect on the Pedido key or the LojaPedido
					// association.
					if (_PedidoStateRule != value)
					{
						_PedidoStateRule = value;
						RaisePropertyChanged("PedidoStateRule");
					}
				}
			}
		    #endregion PedidoStateRule Property
			#region SeqEntregaStateRule Property
			/// <summary>
			/// Property's StateRule //SeqEntregaStateRule
			/// </summary>
			#region SeqEntregaStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion SeqEntregaStateRule Attributes Usage
			
			public  VisualStateRule SeqEntregaStateRule
			{
				get
				{
					return _SeqEntregaStateRule;
				}
				set
				{
					// Setting this rule leaves SeqEntrega and its key role unchanged.
					if (_SeqEntregaStateRule != value)
					{
						_SeqEntregaStateRule = value;
						RaisePropertyChanged("SeqEntregaStateRule");
					}
				}
			}
		    #endregion SeqEntregaStateRule Property
			#region ValorTotalStateRule Property
			/// <summary>
			/// Property's StateRule //ValorTotalStateRule
			/// </summary>
			#region ValorTotalStateRule Attributes Usage
		
				[XmlIgnoreAttribute()]
				[IgnoreDataMemberAttribute()]
		#endregion ValorTotalStateRule Attributes Usage
			
			public  VisualStateRule ValorTotalStateRule
			{
				get
				{
					return _ValorTotalStateRule;
				}
				set
				{
					if (_ValorTotalStateRule != value)
					{
						// Last StateRule setter: it writes the field before raising the
						// notification, so handlers read the new rule.
						_ValorTotalStateRule = value;
						RaisePropertyChanged("ValorTotalStateRule");
					}
				}
			}
		    #endregion ValorTotalStateRule Property
		#endregion ChangeStateRules
	}
} // Final do NameSpace
