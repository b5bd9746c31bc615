/*
 * Declares part of the LojaPedido entity: scalar columns for a store order plus six child
 * collections keyed by CodigoFilialOrigem and Pedido. Each scalar setter follows the same order:
 * compare with the stored value, call ValidateProperty, raise the changing notification, assign
 * the field, then raise the changed notification. The collection properties create an empty list
 * on first read, so callers never receive null. Attributes tie each member to its database
 * expression, its serialized name and its display metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	#region Metadata
		public partial class LojaPedido : Entity
		{
		
			#region Primitive Properties
		
				/// <summary>
				/// Maps to LOJA_PEDIDO.UID_ATENDIMENTO. AutoGenerateField is false, so automatic UI
				/// generation leaves it out even though it is serialized and editable.
				/// </summary>
				[BeltaroPublicationField(EdmKey="LOJA_PEDIDO.UID_ATENDIMENTO")]
				[DataMember(EmitDefaultValue = true, Name = "UidAtendimento")]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Uid Atendimento", Description="", Order=82, AutoGenerateField=false, GroupName="", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.UID_ATENDIMENTO]")]
				public Nullable<Guid> UidAtendimento
				{
					get 
					{
						return _UidAtendimento;
					}
					set
					{	
						// The lifted Nullable<Guid> comparison treats two nulls as equal, so
						// assigning null over null does nothing. Going from null to a Guid, or
						// back, counts as a change.
						if (_UidAtendimento != value)
						{
							// Validation runs before any notification or assignment. If
							// ValidateProperty throws, the field keeps its old value and no change
							// events are raised.
							ValidateProperty("UidAtendimento", value);
							
							// Changing is raised before the assignment and Changed after it, so
							// listeners see the old value first and the new value second. Keep
							// this order if the setter is edited.
							RaiseDataMemberChanging("UidAtendimento");
							_UidAtendimento = value;
							RaiseDataMemberChanged("UidAtendimento");	
						}
					}
				}
				
				/// <summary>
				/// The metadata declares a precision of 14:2 and the N2 format. For example, N2
				/// formats 1234.5 as "1,234.50" under an English-style culture.
				/// </summary>
				[BeltaroPublicationField(EdmKey="LOJA_PEDIDO.VALOR_TOTAL")]
				[DataMember(EmitDefaultValue = true, Name = "ValorTotal")]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Valor Total", Description="", Order=84, AutoGenerateField=true, GroupName="", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.VALOR_TOTAL]")]
				public Nullable<decimal> ValorTotal
				{
					get 
					{
						return _ValorTotal;
					}
					set
					{	
						// Decimal equality ignores scale, so replacing 10.0m with 10.00m is not a
						// change. The stored value keeps its old scale and no events fire.
						if (_ValorTotal != value)
						{
							ValidateProperty("ValorTotal", value);
							
							RaiseDataMemberChanging("ValorTotal");
							_ValorTotal = value;
							RaiseDataMemberChanged("ValorTotal");	
						}
					}
				}
				
				/// <summary>
				/// BeltaroStringLength(4) and Precision[4:0] both declare a four-character column
				/// for the seller code.
				/// </summary>
				[BeltaroPublicationField(EdmKey="LOJA_PEDIDO.VENDEDOR")]
				[DataMember(EmitDefaultValue = true, Name = "Vendedor")]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Vendedor", Description="", Order=85, AutoGenerateField=true, GroupName="", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroStringLength(4)]
				[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.VENDEDOR]")]
				public string Vendedor
				{
					get 
					{
						return _Vendedor;
					}
					set
					{	
						// String != compares by value, so assigning an equal string from a
						// different instance does nothing. Null and "" are different values, so
						// switching between them runs the full validate-and-notify sequence.
						if (_Vendedor != value)
						{
							ValidateProperty("Vendedor", value);
							
							RaiseDataMemberChanging("Vendedor");
							_Vendedor = value;
							RaiseDataMemberChanged("Vendedor");	
						}
					}
				}
				
				/// <summary>
				/// The key expression builds a composite text such as
				/// "CODIGO_FILIAL_ORIGEM=001{#}PEDIDO=42" from the branch code and order number.
				/// SqlFunctions.StringConvert right-justifies the number in a ten-character field,
				/// e.g. "        42", and Trim strips that padding. Without Trim the leading spaces
				/// would end up in the string. ExcludedAsFilter[true] keeps this column out of
				/// filter lists.
				/// </summary>
				[BeltaroPublicationField(EdmKey="\"CODIGO_FILIAL_ORIGEM=\" + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + \"{#}PEDIDO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()")]
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL_ORIGEM=' + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()]")]
				public string FiltroRep
				{
					// Returns only what was last stored. The getter does not compute the composite
					// text; that comes from the EdmKey expression when the value is loaded.
					get 
					{
						return _FiltroRep;
					}
					set
					{	
						if (_FiltroRep != value)
						{
							// This property is marked required with ForceAlways false, so a null
							// or empty value may fail here, depending on ValidateProperty.
							ValidateProperty("FiltroRep", value);
							
							RaiseDataMemberChanging("FiltroRep");
							_FiltroRep = value;
							RaiseDataMemberChanged("FiltroRep");	
						}
					}
				}
				
				/// <summary>
				/// The key is the quoted literal "LOJA_PEDIDO", so every loaded row carries the
				/// same table name in this column.
				/// </summary>
				[BeltaroPublicationField(EdmKey="\"LOJA_PEDIDO\"")]
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_PEDIDO']")]
				public string TabelaRep
				{
					get 
					{
						return _TabelaRep;
					}
					set
					{	
						if (_TabelaRep != value)
						{
							ValidateProperty("TabelaRep", value);
							
							RaiseDataMemberChanging("TabelaRep");
							_TabelaRep = value;
							RaiseDataMemberChanged("TabelaRep");	
						}
					}
				}
			#endregion
			
			
			#region Complex Properties

				/// <summary>
				/// Returns the Composition of LojaPedidoDevolucaoList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoDevolucaoList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoDevolucao", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoDevolucao> LojaPedidoDevolucaoList
				{
				    // Each child list is tied to this order through the CodigoFilialOrigem and
				    // Pedido pair, as the Association attribute states. Composition and Include
				    // mark the children as part of this entity when it is serialized.
				    get
				    {
						// A new empty List is created on first read without raising any
						// notification. Reading after the property was set to null also yields a
						// fresh empty list rather than null.
						if(_LojaPedidoDevolucaoList == null)
						{
							_LojaPedidoDevolucaoList = new List<LojaPedidoDevolucao>();
						}
				        return _LojaPedidoDevolucaoList;
				    }
				    set
				    {
						// Assigning the same instance does nothing. A different list with
						// identical contents still counts as a change, because the comparison is
						// by reference.
						if (!ReferenceEquals(_LojaPedidoDevolucaoList, value))
						{
				        	_LojaPedidoDevolucaoList = value;
							// Collections raise RaisePropertyChanged, not the DataMember changing
							// and changed pair, and skip ValidateProperty. Replacing a collection
							// therefore never runs the scalar validation path.
							RaisePropertyChanged("LojaPedidoDevolucaoList");
						}
				    }
				}

				/// <summary>
				/// Returns the Composition of LojaPedidoEntregaList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoEntregaList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoEntrega", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoEntrega> LojaPedidoEntregaList
				{
				    get
				    {
						// Same lazy creation as the other child lists. Code that adds items must
						// cast the result to a list, since the property is typed as IEnumerable.
						if(_LojaPedidoEntregaList == null)
						{
							_LojaPedidoEntregaList = new List<LojaPedidoEntrega>();
						}
				        return _LojaPedidoEntregaList;
				    }
				    set
				    {
						// Only a replaced reference notifies. Items added to or removed from the
						// existing list raise nothing from this property.
						if (!ReferenceEquals(_LojaPedidoEntregaList, value))
						{
				        	_LojaPedidoEntregaList = value;
							RaisePropertyChanged("LojaPedidoEntregaList");
						}
				    }
				}

				/// <summary>
				/// Returns the Composition of LojaPedidoPgtoList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoPgtoList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoPgto", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoPgto> LojaPedidoPgtoList
				{
				    get
				    {
						// Returns an empty list for an order with no payments, so callers can
						// enumerate without a null check.
						if(_LojaPedidoPgtoList == null)
						{
							_LojaPedidoPgtoList = new List<LojaPedidoPgto>();
						}
				        return _LojaPedidoPgtoList;
				    }
				    set
				    {
						// Reference comparison, as in the other collections: assigning the same
						// list again raises no change.
						if (!ReferenceEquals(_LojaPedidoPgtoList, value))
						{
				        	_LojaPedidoPgtoList = value;
							RaisePropertyChanged("LojaPedidoPgtoList");
						}
				    }
				}

				/// <summary>
				/// Returns the Composition of LojaPedidoProdutoList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoProdutoList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoProduto", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoProduto> LojaPedidoProdutoList
				{
				    get
				    {
						// Produto children use the same composite key and lazy empty-list creation
						// as the others.
						if(_LojaPedidoProdutoList == null)
						{
							_LojaPedidoProdutoList = new List<LojaPedidoProduto>();
						}
				        return _LojaPedidoProdutoList;
				    }
				    set
				    {
						// Swapping in a different instance raises the change, even if it holds the
						// same products.
						if (!ReferenceEquals(_LojaPedidoProdutoList, value))
						{
				        	_LojaPedidoProdutoList = value;
							RaisePropertyChanged("LojaPedidoProdutoList");
						}
				    }
				}

				/// <summary>
				/// Returns the Composition of LojaPedidoVendaList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoVendaList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoVenda", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoVenda> LojaPedidoVendaList
				{
				    get
				    {
						// A fresh List here is not shared with any other order. Each LojaPedido
						// instance owns its own child list.
						if(_LojaPedidoVendaList == null)
						{
							_LojaPedidoVendaList = new List<LojaPedidoVenda>();
						}
				        return _LojaPedidoVendaList;
				    }
				    set
				    {
						// Notification fires only when the reference changes, never on edits made
						// inside the list.
						if (!ReferenceEquals(_LojaPedidoVendaList, value))
						{
				        	_LojaPedidoVendaList = value;
							RaisePropertyChanged("LojaPedidoVendaList");
						}
				    }
				}

				/// <summary>
				/// Returns the Composition of LojaPedidoVendedorList. The composition is Mapped with properties: CodigoFilialOrigem,Pedido
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "LojaPedidoVendedorList")]
				[Include()]
				[Composition()]
				[XmlIgnore()]
				[SoapIgnore()]
				[Display(AutoGenerateField=false)]
				[Association("FK_LojaPedido_LojaPedidoVendedor", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = false)]
				[XmlAttribute()]
				public System.Collections.Generic.IEnumerable<LojaPedidoVendedor> LojaPedidoVendedorList
				{
				    get
				    {
						// The last child collection follows the same rule: it is created empty on
						// first read, and reading it alone raises no events.
						if(_LojaPedidoVendedorList == null)
						{
							_LojaPedidoVendedorList = new List<LojaPedidoVendedor>();
						}
				        return _LojaPedidoVendedorList;
				    }
				    set
				    {
						// Setting null stores null and notifies, but the next read replaces it
						// with a new empty list without notifying.
						if (!ReferenceEquals(_LojaPedidoVendedorList, value))
						{
				        	_LojaPedidoVendedorList = value;
							RaisePropertyChanged("LojaPedidoVendedorList");
						}
				    }
				}

			#endregion
		}
	#endregion
}
