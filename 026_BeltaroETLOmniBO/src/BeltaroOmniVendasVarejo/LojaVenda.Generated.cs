/*
 * Keeps, inside the LojaVenda entity, three nested holders of VisualStateRule values:
 * LojaVendaProdutoVisualStateRule, LojaVendaTrocaVisualStateRule and
 * LojaVendaVendedoresVisualStateRule. Each holder has an All property and one VisualStateRule
 * property per field name of its kind of record, and each one implements INotifyPropertyChanged.
 * Every setter writes its backing field only when the new value differs under VisualStateRule's !=
 * operator. It then calls RaisePropertyChanged with the property's name, which wraps the name in
 * PropertyChangedEventArgs and passes it to OnPropertyChanged to invoke the event. All the
 * properties carry XmlIgnore and IgnoreDataMember, so the rules are left out when the entity is
 * serialized.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
		public partial class LojaVenda : Entity
		{
			public partial class LojaVendaProdutoVisualStateRule : INotifyPropertyChanged
			{
				/// <summary>
				/// Subscribers get this as the holder itself for sender and the changed property's
				/// name in PropertyName, so one handler can serve every rule in the holder and
				/// switch on the name.
				/// </summary>
				public event PropertyChangedEventHandler PropertyChanged;
				
		        /// <summary>
		        /// Single point where the event fires; being protected virtual, a subclass can
		        /// override it to react to or filter every rule change before or instead of
		        /// notifying subscribers.
		        /// </summary>
		        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) 
		        {
		            // The event field is null while nobody has subscribed, and invoking a null
		            // delegate throws NullReferenceException, so the IsNull check must come before
		            // the call.
		            if (!PropertyChanged.IsNull())
		            {
		                PropertyChanged(this, e);
		            }
		        }
		        
		        /// <summary>
		        /// Setters pass a literal name that must match the property exactly; a renamed
		        /// property whose string is not changed with it leaves listeners waiting for the
		        /// old name and they silently stop updating.
		        /// </summary>
		        protected void RaisePropertyChanged(string propertyName) 
		        {
		            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		        }
				
				/// <summary>
				/// XmlIgnore keeps XmlSerializer from writing or reading this property and
				/// IgnoreDataMember does the same for DataContractSerializer, so after a round trip
				/// these rules come back as their default, not as sent.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule All
				{
					get
					{
						return _All;
					}
					set
					{
						// Guarding on != means setting the same rule twice raises one
						// notification, not two; what counts as equal is whatever
						// VisualStateRule's != does, which for a class without an overload is
						// reference identity.
						if (_All != value)
						{
							_All = value;
							// Only the name "All" is announced here; setting All does not assign
							// or raise any of the per-field rules, so a listener that wants all
							// fields to follow it has to handle this name itself.
							RaisePropertyChanged("All");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Aliquota
				{
					get
					{
						return _Aliquota;
					}
					set
					{
						// As with every setter in these holders, the field is written before the
						// event fires, so a handler that reads Aliquota back sees the new rule.
						if (_Aliquota != value)
						{
							_Aliquota = value;
							RaisePropertyChanged("Aliquota");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoBarra
				{
					get
					{
						return _CodigoBarra;
					}
					set
					{
						if (_CodigoBarra != value)
						{
							_CodigoBarra = value;
							RaisePropertyChanged("CodigoBarra");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoFilial
				{
					get
					{
						return _CodigoFilial;
					}
					set
					{
						if (_CodigoFilial != value)
						{
							_CodigoFilial = value;
							RaisePropertyChanged("CodigoFilial");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CorProduto
				{
					get
					{
						return _CorProduto;
					}
					set
					{
						if (_CorProduto != value)
						{
							_CorProduto = value;
							RaisePropertyChanged("CorProduto");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Custo
				{
					get
					{
						return _Custo;
					}
					set
					{
						if (_Custo != value)
						{
							_Custo = value;
							RaisePropertyChanged("Custo");
						}
					}
				}
				/// <summary>
				/// The date-related rules (DataEntrega, DataParaTransferencia, DataVenda) are
				/// separate properties; changing one raises only its own name, and none of them
				/// affects another.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataEntrega
				{
					get
					{
						return _DataEntrega;
					}
					set
					{
						if (_DataEntrega != value)
						{
							_DataEntrega = value;
							RaisePropertyChanged("DataEntrega");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataParaTransferencia
				{
					get
					{
						return _DataParaTransferencia;
					}
					set
					{
						if (_DataParaTransferencia != value)
						{
							_DataParaTransferencia = value;
							RaisePropertyChanged("DataParaTransferencia");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataVenda
				{
					get
					{
						return _DataVenda;
					}
					set
					{
						if (_DataVenda != value)
						{
							_DataVenda = value;
							RaisePropertyChanged("DataVenda");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DescontoItem
				{
					get
					{
						return _DescontoItem;
					}
					set
					{
						if (_DescontoItem != value)
						{
							_DescontoItem = value;
							RaisePropertyChanged("DescontoItem");
						}
					}
				}
				/// <summary>
				/// FatorDescontoVenda and FatorVendaLiq, like the other rules, hold only a
				/// VisualStateRule; the holder stores no discount or sale values and does no
				/// arithmetic.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule FatorDescontoVenda
				{
					get
					{
						return _FatorDescontoVenda;
					}
					set
					{
						if (_FatorDescontoVenda != value)
						{
							_FatorDescontoVenda = value;
							RaisePropertyChanged("FatorDescontoVenda");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule FatorVendaLiq
				{
					get
					{
						return _FatorVendaLiq;
					}
					set
					{
						if (_FatorVendaLiq != value)
						{
							_FatorVendaLiq = value;
							RaisePropertyChanged("FatorVendaLiq");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule PrefixoErpOrigem
				{
					get
					{
						return _PrefixoErpOrigem;
					}
					set
					{
						if (_PrefixoErpOrigem != value)
						{
							_PrefixoErpOrigem = value;
							RaisePropertyChanged("PrefixoErpOrigem");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule IdVendedor
				{
					get
					{
						return _IdVendedor;
					}
					set
					{
						if (_IdVendedor != value)
						{
							_IdVendedor = value;
							RaisePropertyChanged("IdVendedor");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule IndicaEntregaFutura
				{
					get
					{
						return _IndicaEntregaFutura;
					}
					set
					{
						if (_IndicaEntregaFutura != value)
						{
							_IndicaEntregaFutura = value;
							RaisePropertyChanged("IndicaEntregaFutura");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Ipi
				{
					get
					{
						return _Ipi;
					}
					set
					{
						if (_Ipi != value)
						{
							_Ipi = value;
							RaisePropertyChanged("Ipi");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Item
				{
					get
					{
						return _Item;
					}
					set
					{
						if (_Item != value)
						{
							_Item = value;
							RaisePropertyChanged("Item");
						}
					}
				}
				/// <summary>
				/// ItemExcluido gets its own rule independent of Item; changing one does not raise
				/// a notification for the other.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule ItemExcluido
				{
					get
					{
						return _ItemExcluido;
					}
					set
					{
						if (_ItemExcluido != value)
						{
							_ItemExcluido = value;
							RaisePropertyChanged("ItemExcluido");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule NaoMovimentaEstoque
				{
					get
					{
						return _NaoMovimentaEstoque;
					}
					set
					{
						if (_NaoMovimentaEstoque != value)
						{
							_NaoMovimentaEstoque = value;
							RaisePropertyChanged("NaoMovimentaEstoque");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule NumeroImpFiscal
				{
					get
					{
						return _NumeroImpFiscal;
					}
					set
					{
						if (_NumeroImpFiscal != value)
						{
							_NumeroImpFiscal = value;
							RaisePropertyChanged("NumeroImpFiscal");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule PrecoLiquido
				{
					get
					{
						return _PrecoLiquido;
					}
					set
					{
						if (_PrecoLiquido != value)
						{
							_PrecoLiquido = value;
							RaisePropertyChanged("PrecoLiquido");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Produto
				{
					get
					{
						return _Produto;
					}
					set
					{
						if (_Produto != value)
						{
							_Produto = value;
							RaisePropertyChanged("Produto");
						}
					}
				}
				/// <summary>
				/// Qtde, QtdeBrinde and QtdeCancelada are three independent rules; a listener keyed
				/// on "Qtde" will not hear changes to the other two because PropertyName is
				/// compared as the full string.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Qtde
				{
					get
					{
						return _Qtde;
					}
					set
					{
						if (_Qtde != value)
						{
							_Qtde = value;
							RaisePropertyChanged("Qtde");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule QtdeBrinde
				{
					get
					{
						return _QtdeBrinde;
					}
					set
					{
						if (_QtdeBrinde != value)
						{
							_QtdeBrinde = value;
							RaisePropertyChanged("QtdeBrinde");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule QtdeCancelada
				{
					get
					{
						return _QtdeCancelada;
					}
					set
					{
						if (_QtdeCancelada != value)
						{
							_QtdeCancelada = value;
							RaisePropertyChanged("QtdeCancelada");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule RateioDescontoVenda
				{
					get
					{
						return _RateioDescontoVenda;
					}
					set
					{
						if (_RateioDescontoVenda != value)
						{
							_RateioDescontoVenda = value;
							RaisePropertyChanged("RateioDescontoVenda");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Tamanho
				{
					get
					{
						return _Tamanho;
					}
					set
					{
						if (_Tamanho != value)
						{
							_Tamanho = value;
							RaisePropertyChanged("Tamanho");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Ticket
				{
					get
					{
						return _Ticket;
					}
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
				/// ValorTotal is the last rule in this holder; its setter follows the same compare,
				/// store, then notify order as the rest.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule ValorTotal
				{
					get
					{
						return _ValorTotal;
					}
					set
					{
						if (_ValorTotal != value)
						{
							_ValorTotal = value;
							RaisePropertyChanged("ValorTotal");
						}
					}
				}
			}
			/// <summary>
			/// Not partial, unlike the other two holders, so every member of this class must be
			/// declared here; its rule set has no Aliquota, DataEntrega, FatorVendaLiq,
			/// NumeroImpFiscal, QtdeBrinde, RateioDescontoVenda or ValorTotal.
			/// </summary>
			public class LojaVendaTrocaVisualStateRule : INotifyPropertyChanged
			{
				/// <summary>
				/// Backing fields start as null, so until a setter runs each getter returns null
				/// and consumers must handle a missing rule.
				/// </summary>
				private VisualStateRule _All;
				private VisualStateRule _CodigoBarra;
				private VisualStateRule _CodigoFilial;
				private VisualStateRule _CorProduto;
				private VisualStateRule _Custo;
				private VisualStateRule _DataParaTransferencia;
				private VisualStateRule _DataVenda;
				private VisualStateRule _DescontoItem;
				private VisualStateRule _FatorDescontoVenda;
				private VisualStateRule _PrefixoErpOrigem;
				private VisualStateRule _IdVendedor;
				private VisualStateRule _IndicaEntregaFutura;
				private VisualStateRule _Ipi;
				private VisualStateRule _Item;
				private VisualStateRule _ItemExcluido;
				private VisualStateRule _NaoMovimentaEstoque;
				private VisualStateRule _PrecoLiquido;
				private VisualStateRule _Produto;
				private VisualStateRule _Qtde;
				private VisualStateRule _QtdeCancelada;
				private VisualStateRule _Tamanho;
				private VisualStateRule _Ticket;
				/// <summary>
				/// Separate event per holder instance; subscribing to one holder hears nothing from
				/// the Produto or Vendedores holders.
				/// </summary>
				public event PropertyChangedEventHandler PropertyChanged;
				
		        /// <summary>
		        /// Same pattern as the Produto holder: check for subscribers, then invoke
		        /// synchronously, so handlers run on the thread that called the setter and before
		        /// the setter returns.
		        /// </summary>
		        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) 
		        {
		            if (!PropertyChanged.IsNull())
		            {
		                PropertyChanged(this, e);
		            }
		        }
		        
		        /// <summary>
		        /// Creates a new PropertyChangedEventArgs on each call; it is only reached after
		        /// the setter's != check passes, so unchanged assignments allocate nothing.
		        /// </summary>
		        protected void RaisePropertyChanged(string propertyName) 
		        {
		            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		        }
				
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule All
				{
					get
					{
						return _All;
					}
					set
					{
						// Assigning null over a non-null rule passes this check and raises "All",
						// and assigning null again afterwards raises nothing.
						if (_All != value)
						{
							_All = value;
							RaisePropertyChanged("All");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoBarra
				{
					get
					{
						return _CodigoBarra;
					}
					set
					{
						if (_CodigoBarra != value)
						{
							_CodigoBarra = value;
							RaisePropertyChanged("CodigoBarra");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoFilial
				{
					get
					{
						return _CodigoFilial;
					}
					set
					{
						if (_CodigoFilial != value)
						{
							_CodigoFilial = value;
							RaisePropertyChanged("CodigoFilial");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CorProduto
				{
					get
					{
						return _CorProduto;
					}
					set
					{
						if (_CorProduto != value)
						{
							_CorProduto = value;
							RaisePropertyChanged("CorProduto");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Custo
				{
					get
					{
						return _Custo;
					}
					set
					{
						if (_Custo != value)
						{
							_Custo = value;
							RaisePropertyChanged("Custo");
						}
					}
				}
				/// <summary>
				/// DataParaTransferencia here is a different instance from the one in the Produto
				/// holder; the two holders share no fields, so setting one leaves the other
				/// unchanged.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataParaTransferencia
				{
					get
					{
						return _DataParaTransferencia;
					}
					set
					{
						if (_DataParaTransferencia != value)
						{
							_DataParaTransferencia = value;
							RaisePropertyChanged("DataParaTransferencia");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataVenda
				{
					get
					{
						return _DataVenda;
					}
					set
					{
						if (_DataVenda != value)
						{
							_DataVenda = value;
							RaisePropertyChanged("DataVenda");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DescontoItem
				{
					get
					{
						return _DescontoItem;
					}
					set
					{
						if (_DescontoItem != value)
						{
							_DescontoItem = value;
							RaisePropertyChanged("DescontoItem");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule FatorDescontoVenda
				{
					get
					{
						return _FatorDescontoVenda;
					}
					set
					{
						if (_FatorDescontoVenda != value)
						{
							_FatorDescontoVenda = value;
							RaisePropertyChanged("FatorDescontoVenda");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule PrefixoErpOrigem
				{
					get
					{
						return _PrefixoErpOrigem;
					}
					set
					{
						if (_PrefixoErpOrigem != value)
						{
							_PrefixoErpOrigem = value;
							RaisePropertyChanged("PrefixoErpOrigem");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule IdVendedor
				{
					get
					{
						return _IdVendedor;
					}
					set
					{
						if (_IdVendedor != value)
						{
							_IdVendedor = value;
							RaisePropertyChanged("IdVendedor");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule IndicaEntregaFutura
				{
					get
					{
						return _IndicaEntregaFutura;
					}
					set
					{
						if (_IndicaEntregaFutura != value)
						{
							_IndicaEntregaFutura = value;
							RaisePropertyChanged("IndicaEntregaFutura");
						}
					}
				}
				/// <summary>
				/// Ipi's setter behaves the same as in the Produto holder; the name raised is the
				/// plain string "Ipi", not qualified by holder, so a handler attached to both
				/// holders must look at sender to tell them apart.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Ipi
				{
					get
					{
						return _Ipi;
					}
					set
					{
						if (_Ipi != value)
						{
							_Ipi = value;
							RaisePropertyChanged("Ipi");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Item
				{
					get
					{
						return _Item;
					}
					set
					{
						if (_Item != value)
						{
							_Item = value;
							RaisePropertyChanged("Item");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule ItemExcluido
				{
					get
					{
						return _ItemExcluido;
					}
					set
					{
						if (_ItemExcluido != value)
						{
							_ItemExcluido = value;
							RaisePropertyChanged("ItemExcluido");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule NaoMovimentaEstoque
				{
					get
					{
						return _NaoMovimentaEstoque;
					}
					set
					{
						if (_NaoMovimentaEstoque != value)
						{
							_NaoMovimentaEstoque = value;
							RaisePropertyChanged("NaoMovimentaEstoque");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule PrecoLiquido
				{
					get
					{
						return _PrecoLiquido;
					}
					set
					{
						if (_PrecoLiquido != value)
						{
							_PrecoLiquido = value;
							RaisePropertyChanged("PrecoLiquido");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Produto
				{
					get
					{
						return _Produto;
					}
					set
					{
						if (_Produto != value)
						{
							_Produto = value;
							RaisePropertyChanged("Produto");
						}
					}
				}
				/// <summary>
				/// Qtde and QtdeCancelada are the only quantity rules in this holder; assigning
				/// either raises only its own name.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Qtde
				{
					get
					{
						return _Qtde;
					}
					set
					{
						if (_Qtde != value)
						{
							_Qtde = value;
							RaisePropertyChanged("Qtde");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule QtdeCancelada
				{
					get
					{
						return _QtdeCancelada;
					}
					set
					{
						if (_QtdeCancelada != value)
						{
							_QtdeCancelada = value;
							RaisePropertyChanged("QtdeCancelada");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Tamanho
				{
					get
					{
						return _Tamanho;
					}
					set
					{
						if (_Tamanho != value)
						{
							_Tamanho = value;
							RaisePropertyChanged("Tamanho");
						}
					}
				}
				/// <summary>
				/// Last property of this holder: Ticket stores into _Ticket and announces "Ticket"
				/// only when the value changed.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Ticket
				{
					get
					{
						return _Ticket;
					}
					set
					{
						if (_Ticket != value)
						{
							_Ticket = value;
							RaisePropertyChanged("Ticket");
						}
					}
				}
			}
			public partial class LojaVendaVendedoresVisualStateRule : INotifyPropertyChanged
			{
				/// <summary>
				/// Backing fields for this holder's rules; each starts as null, and the setters
				/// below write only the fields whose properties appear here.
				/// </summary>
				private VisualStateRule _All;
				private VisualStateRule _AcessoGerencial;
				private VisualStateRule _Ausente;
				private VisualStateRule _CodigoCliente;
				private VisualStateRule _CodigoFilial;
				private VisualStateRule _Comissao;
				private VisualStateRule _DataParaTransferencia;
				private VisualStateRule _DataVenda;
				private VisualStateRule _PrefixoErpOrigem;
				private VisualStateRule _IdVendedor;
				private VisualStateRule _Ticket;
				private VisualStateRule _TipoVendedor;
				private VisualStateRule _Vendedor;
				/// <summary>
				/// Subscribers hear the field names of this holder, such as "Comissao" or
				/// "Ausente", and can tell by sender which holder raised them.
				/// </summary>
				public event PropertyChangedEventHandler PropertyChanged;
				
		        /// <summary>
		        /// Same null-guarded, synchronous invoke as the other two holders, so an exception
		        /// thrown by a handler propagates out of the setter after the field has already
		        /// been stored.
		        /// </summary>
		        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) 
		        {
		            if (!PropertyChanged.IsNull())
		            {
		                PropertyChanged(this, e);
		            }
		        }
		        
		        protected void RaisePropertyChanged(string propertyName) 
		        {
		            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		        }
				
				/// <summary>
				/// All here is this holder's own rule and does not change or notify the All of the
				/// Produto or Troca holders.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule All
				{
					get
					{
						return _All;
					}
					set
					{
						if (_All != value)
						{
							_All = value;
							RaisePropertyChanged("All");
						}
					}
				}
				/// <summary>
				/// AcessoGerencial, Ausente, CodigoCliente and Comissao exist only in this holder,
				/// so code that walks rules by name must use the holder type that has them.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule AcessoGerencial
				{
					get
					{
						return _AcessoGerencial;
					}
					set
					{
						if (_AcessoGerencial != value)
						{
							_AcessoGerencial = value;
							RaisePropertyChanged("AcessoGerencial");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Ausente
				{
					get
					{
						return _Ausente;
					}
					set
					{
						if (_Ausente != value)
						{
							_Ausente = value;
							RaisePropertyChanged("Ausente");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoCliente
				{
					get
					{
						return _CodigoCliente;
					}
					set
					{
						if (_CodigoCliente != value)
						{
							_CodigoCliente = value;
							RaisePropertyChanged("CodigoCliente");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule CodigoFilial
				{
					get
					{
						return _CodigoFilial;
					}
					set
					{
						if (_CodigoFilial != value)
						{
							_CodigoFilial = value;
							RaisePropertyChanged("CodigoFilial");
						}
					}
				}
				/// <summary>
				/// Setting Comissao to the rule it already holds is a no-op: no store and no event.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule Comissao
				{
					get
					{
						return _Comissao;
					}
					set
					{
						if (_Comissao != value)
						{
							_Comissao = value;
							RaisePropertyChanged("Comissao");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataParaTransferencia
				{
					get
					{
						return _DataParaTransferencia;
					}
					set
					{
						if (_DataParaTransferencia != value)
						{
							_DataParaTransferencia = value;
							RaisePropertyChanged("DataParaTransferencia");
						}
					}
				}
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule DataVenda
				{
					get
					{
						return _DataVenda;
					}
					set
					{
						if (_DataVenda != value)
						{
							_DataVenda = value;
							RaisePropertyChanged("DataVenda");
						}
					}
				}
				/// <summary>
				/// Last rule of this holder; as everywhere in these classes, the event argument is
				/// the literal "PrefixoErpOrigem", so renaming the property requires changing this
				/// string too.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public VisualStateRule PrefixoErpOrigem
				{
					get
					{
						return _PrefixoErpOrigem;
					}
					set
					{
						if (_PrefixoErpOrigem != value)
						{
							_PrefixoErpOrigem = value;
							RaisePropertyChanged("PrefixoErpOrigem");
						}
					}
				}
			}
		}
}
