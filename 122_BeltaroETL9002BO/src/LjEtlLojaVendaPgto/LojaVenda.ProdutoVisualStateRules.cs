/*
 * Keeps one Beltaro.Tools.VisualStateRule per column of a LojaVenda record, spread over three
 * nested classes that a bound view can watch. Each class implements INotifyPropertyChanged the
 * same way: a property setter compares the new rule with the stored one and, only when they
 * differ, stores it and calls RaisePropertyChanged with the property's name. RaisePropertyChanged
 * wraps that name in event arguments and passes them to OnPropertyChanged, which invokes the
 * subscribed handlers. Instances share no state; each keeps its own rules and its own handler
 * list.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.OleDb;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	public partial class LojaVenda: Beltaro.Data.Entity
	{
		public partial class LojaVendaTrocaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{

			#region INotifyPropertyChanged Members

            /// <summary>
            /// Handler list behind the PropertyChanged event. Subscribers never touch it directly;
            /// the add and remove accessors below combine and remove delegates on it, and
            /// OnPropertyChanged reads it to raise the event.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler aki;

            /// <summary>
            /// Explicit accessors route subscriptions to aki, so external code can only add or
            /// remove handlers and cannot invoke or clear the list.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Delegate combination appends the handler. The same handler added twice is
                    // called twice per change.
                    aki += value;
                }
                remove
                {
                    // Removes the last matching occurrence only. Removing a handler that was never
                    // added leaves the list unchanged, and removing the only handler sets aki back
                    // to null.
                    aki -= value;
                }
            }

			/// <summary>
			/// Virtual, so a derived class can intercept or extend every change notification in one
			/// place. Every setter reaches here through RaisePropertyChanged.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Handlers are invoked only when the ObjectExtension.IsNull check on aki fails.
				// This keeps a rule change with no subscribers from calling an empty delegate.
				if(!ObjectExtension.IsNull(aki))
				{
					// Handlers run synchronously on the setter's thread, in subscription order.
					// The backing field is already updated by the time they run, so a handler that
					// reads the property sees the new rule. An exception thrown by a handler
					// reaches the setter's caller after the value has been stored.
					aki(this, e);
				}
			}

			/// <summary>
			/// Listeners usually match on PropertyName. Each setter passes a literal string, so
			/// renaming a property without changing its string makes bound views miss the change.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			#endregion

			/// <summary>
			/// Both attributes keep the rule out of XmlSerializer and DataContractSerializer
			/// output. A deserialized instance therefore starts with these rules unset until code
			/// assigns them.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					// The guard uses VisualStateRule's != operator. Assigning a rule that compares
					// equal to the stored one neither stores it nor raises an event, so repeated
					// assignments of the same rule stay silent.
					if(_All != value)
					{
						_All = value;
						// Raised after the store, never before, so handlers observe the new value.
						RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Same store-then-notify shape as All, keyed to the string "CodigoBarraFk".
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CodigoBarraFk
			{
				get
				{
					return this._CodigoBarraFk;
				}
				set
				{
					if(_CodigoBarraFk != value)
					{
						_CodigoBarraFk = value;
						RaisePropertyChanged("CodigoBarraFk");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if(_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			
			/// <summary>
			/// Attribute order differs between properties here, but it has no effect: both
			/// serializers skip every rule property either way.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CorProdutoFk
			{
				get
				{
					return this._CorProdutoFk;
				}
				set
				{
					if(_CorProdutoFk != value)
					{
						_CorProdutoFk = value;
						RaisePropertyChanged("CorProdutoFk");
					}
				}
			}
			
			/// <summary>
			/// Setting Custo changes only this rule. The setter never touches All or any other
			/// column's rule, and it raises exactly one event, named "Custo".
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Custo
			{
				get
				{
					return this._Custo;
				}
				set
				{
					if(_Custo != value)
					{
						_Custo = value;
						RaisePropertyChanged("Custo");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if(_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataVenda
			{
				get
				{
					return this._DataVenda;
				}
				set
				{
					if(_DataVenda != value)
					{
						_DataVenda = value;
						RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DescontoItem
			{
				get
				{
					return this._DescontoItem;
				}
				set
				{
					if(_DescontoItem != value)
					{
						_DescontoItem = value;
						RaisePropertyChanged("DescontoItem");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule FatorDescontoVenda
			{
				get
				{
					return this._FatorDescontoVenda;
				}
				set
				{
					if(_FatorDescontoVenda != value)
					{
						_FatorDescontoVenda = value;
						RaisePropertyChanged("FatorDescontoVenda");
					}
				}
			}
			
			/// <summary>
			/// Pattern unchanged: the compare against _IdVendedor decides whether "IdVendedor" is
			/// announced.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdVendedor
			{
				get
				{
					return this._IdVendedor;
				}
				set
				{
					if(_IdVendedor != value)
					{
						_IdVendedor = value;
						RaisePropertyChanged("IdVendedor");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule IndicaEntregaFutura
			{
				get
				{
					return this._IndicaEntregaFutura;
				}
				set
				{
					if(_IndicaEntregaFutura != value)
					{
						_IndicaEntregaFutura = value;
						RaisePropertyChanged("IndicaEntregaFutura");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Ipi
			{
				get
				{
					return this._Ipi;
				}
				set
				{
					if(_Ipi != value)
					{
						_Ipi = value;
						RaisePropertyChanged("Ipi");
					}
				}
			}
			
			/// <summary>
			/// For Item, a view bound to the Item rule updates only when a different rule instance
			/// or value is assigned. Changing the state inside an already assigned rule raises
			/// nothing here.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Item
			{
				get
				{
					return this._Item;
				}
				set
				{
					if(_Item != value)
					{
						_Item = value;
						RaisePropertyChanged("Item");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ItemExcluido
			{
				get
				{
					return this._ItemExcluido;
				}
				set
				{
					if(_ItemExcluido != value)
					{
						_ItemExcluido = value;
						RaisePropertyChanged("ItemExcluido");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule NaoMovimentaEstoque
			{
				get
				{
					return this._NaoMovimentaEstoque;
				}
				set
				{
					if(_NaoMovimentaEstoque != value)
					{
						_NaoMovimentaEstoque = value;
						RaisePropertyChanged("NaoMovimentaEstoque");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule OrigemOms
			{
				get
				{
					return this._OrigemOms;
				}
				set
				{
					if(_OrigemOms != value)
					{
						_OrigemOms = value;
						RaisePropertyChanged("OrigemOms");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoLiquido
			{
				get
				{
					return this._PrecoLiquido;
				}
				set
				{
					if(_PrecoLiquido != value)
					{
						_PrecoLiquido = value;
						RaisePropertyChanged("PrecoLiquido");
					}
				}
			}
			
			/// <summary>
			/// Works like the other setters: the event name "ProdutoFk" must match the property
			/// name for bindings to refresh.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ProdutoFk
			{
				get
				{
					return this._ProdutoFk;
				}
				set
				{
					if(_ProdutoFk != value)
					{
						_ProdutoFk = value;
						RaisePropertyChanged("ProdutoFk");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Qtde
			{
				get
				{
					return this._Qtde;
				}
				set
				{
					if(_Qtde != value)
					{
						_Qtde = value;
						RaisePropertyChanged("Qtde");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule QtdeCancelada
			{
				get
				{
					return this._QtdeCancelada;
				}
				set
				{
					if(_QtdeCancelada != value)
					{
						_QtdeCancelada = value;
						RaisePropertyChanged("QtdeCancelada");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Tamanho
			{
				get
				{
					return this._Tamanho;
				}
				set
				{
					if(_Tamanho != value)
					{
						_Tamanho = value;
						RaisePropertyChanged("Tamanho");
					}
				}
			}
			
			/// <summary>
			/// Last rule of this class. Assigning null when a rule is stored counts as a change and
			/// raises "Ticket", and the getter then returns null.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Ticket
			{
				get
				{
					return this._Ticket;
				}
				set
				{
					if(_Ticket != value)
					{
						_Ticket = value;
						RaisePropertyChanged("Ticket");
					}
				}
			}
		}
		
		/// <summary>
		/// Independent of the class above: it keeps its own rule fields and handler list, and it
		/// adds Aliquota, DataEntrega, FatorVendaLiq and ValorTotal. Declared without partial, so
		/// all of its members appear here.
		/// </summary>
		public class LojaVendaProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{

			#region INotifyPropertyChanged Members

            /// <summary>
            /// Field-like event: inside the class, PropertyChanged names the delegate itself, so
            /// OnPropertyChanged can test and invoke it directly without a separate field like aki.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Same role as in the class above. An override here would affect only product-rule
			/// notifications.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// When no handler is subscribed, setters still store the value and simply skip the
				// invocation.
				if(!ObjectExtension.IsNull(PropertyChanged))
				{
					PropertyChanged(this, e);
				}
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			#endregion

			/// <summary>
			/// Rule fields start as null. Each getter returns null until its setter has stored a
			/// rule.
			/// </summary>
			Beltaro.Tools.VisualStateRule _All;
			Beltaro.Tools.VisualStateRule _Aliquota;
			Beltaro.Tools.VisualStateRule _CodigoBarraFk;
			Beltaro.Tools.VisualStateRule _CodigoFilial;
			Beltaro.Tools.VisualStateRule _CorProdutoFk;
			Beltaro.Tools.VisualStateRule _Custo;
			Beltaro.Tools.VisualStateRule _DataEntrega;
			Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			Beltaro.Tools.VisualStateRule _DataVenda;
			Beltaro.Tools.VisualStateRule _DescontoItem;
			Beltaro.Tools.VisualStateRule _FatorDescontoVenda;
			Beltaro.Tools.VisualStateRule _FatorVendaLiq;
			Beltaro.Tools.VisualStateRule _IdVendedor;
			Beltaro.Tools.VisualStateRule _IndicaEntregaFutura;
			Beltaro.Tools.VisualStateRule _Ipi;
			Beltaro.Tools.VisualStateRule _Item;
			Beltaro.Tools.VisualStateRule _ItemExcluido;
			Beltaro.Tools.VisualStateRule _NaoMovimentaEstoque;
			Beltaro.Tools.VisualStateRule _PrecoLiquido;
			Beltaro.Tools.VisualStateRule _ProdutoFk;
			Beltaro.Tools.VisualStateRule _Qtde;
			Beltaro.Tools.VisualStateRule _QtdeCancelada;
			Beltaro.Tools.VisualStateRule _Tamanho;
			Beltaro.Tools.VisualStateRule _Ticket;
			Beltaro.Tools.VisualStateRule _ValorTotal;

			/// <summary>
			/// All is stored and announced like any other column; nothing in this class copies it
			/// into the per-column rules or reads it when they are set.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if(_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Aliquota exists here but not among the rules of the class above, so code that copies
			/// rules between the two classes must skip it.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Aliquota
			{
				get
				{
					return this._Aliquota;
				}
				set
				{
					if(_Aliquota != value)
					{
						_Aliquota = value;
						RaisePropertyChanged("Aliquota");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CodigoBarraFk
			{
				get
				{
					return this._CodigoBarraFk;
				}
				set
				{
					if(_CodigoBarraFk != value)
					{
						_CodigoBarraFk = value;
						RaisePropertyChanged("CodigoBarraFk");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if(_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule CorProdutoFk
			{
				get
				{
					return this._CorProdutoFk;
				}
				set
				{
					if(_CorProdutoFk != value)
					{
						_CorProdutoFk = value;
						RaisePropertyChanged("CorProdutoFk");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Custo
			{
				get
				{
					return this._Custo;
				}
				set
				{
					if(_Custo != value)
					{
						_Custo = value;
						RaisePropertyChanged("Custo");
					}
				}
			}
			
			/// <summary>
			/// DataEntrega is specific to this class and works like the others: store on change,
			/// then raise "DataEntrega".
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataEntrega
			{
				get
				{
					return this._DataEntrega;
				}
				set
				{
					if(_DataEntrega != value)
					{
						_DataEntrega = value;
						RaisePropertyChanged("DataEntrega");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if(_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataVenda
			{
				get
				{
					return this._DataVenda;
				}
				set
				{
					if(_DataVenda != value)
					{
						_DataVenda = value;
						RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DescontoItem
			{
				get
				{
					return this._DescontoItem;
				}
				set
				{
					if(_DescontoItem != value)
					{
						_DescontoItem = value;
						RaisePropertyChanged("DescontoItem");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule FatorDescontoVenda
			{
				get
				{
					return this._FatorDescontoVenda;
				}
				set
				{
					if(_FatorDescontoVenda != value)
					{
						_FatorDescontoVenda = value;
						RaisePropertyChanged("FatorDescontoVenda");
					}
				}
			}
			
			/// <summary>
			/// Example: a rule r stored here and then reassigned r raises nothing. Assigning a
			/// second rule that differs under != stores it and raises "FatorVendaLiq" once.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule FatorVendaLiq
			{
				get
				{
					return this._FatorVendaLiq;
				}
				set
				{
					if(_FatorVendaLiq != value)
					{
						_FatorVendaLiq = value;
						RaisePropertyChanged("FatorVendaLiq");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IdVendedor
			{
				get
				{
					return this._IdVendedor;
				}
				set
				{
					if(_IdVendedor != value)
					{
						_IdVendedor = value;
						RaisePropertyChanged("IdVendedor");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IndicaEntregaFutura
			{
				get
				{
					return this._IndicaEntregaFutura;
				}
				set
				{
					if(_IndicaEntregaFutura != value)
					{
						_IndicaEntregaFutura = value;
						RaisePropertyChanged("IndicaEntregaFutura");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Ipi
			{
				get
				{
					return this._Ipi;
				}
				set
				{
					if(_Ipi != value)
					{
						_Ipi = value;
						RaisePropertyChanged("Ipi");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Item
			{
				get
				{
					return this._Item;
				}
				set
				{
					if(_Item != value)
					{
						_Item = value;
						RaisePropertyChanged("Item");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ItemExcluido
			{
				get
				{
					return this._ItemExcluido;
				}
				set
				{
					if(_ItemExcluido != value)
					{
						_ItemExcluido = value;
						RaisePropertyChanged("ItemExcluido");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule NaoMovimentaEstoque
			{
				get
				{
					return this._NaoMovimentaEstoque;
				}
				set
				{
					if(_NaoMovimentaEstoque != value)
					{
						_NaoMovimentaEstoque = value;
						RaisePropertyChanged("NaoMovimentaEstoque");
					}
				}
			}
			
			/// <summary>
			/// Notification name "PrecoLiquido" matches the property; keep them in step when
			/// renaming.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule PrecoLiquido
			{
				get
				{
					return this._PrecoLiquido;
				}
				set
				{
					if(_PrecoLiquido != value)
					{
						_PrecoLiquido = value;
						RaisePropertyChanged("PrecoLiquido");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ProdutoFk
			{
				get
				{
					return this._ProdutoFk;
				}
				set
				{
					if(_ProdutoFk != value)
					{
						_ProdutoFk = value;
						RaisePropertyChanged("ProdutoFk");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Qtde
			{
				get
				{
					return this._Qtde;
				}
				set
				{
					if(_Qtde != value)
					{
						_Qtde = value;
						RaisePropertyChanged("Qtde");
					}
				}
			}
			
			/// <summary>
			/// QtdeCancelada and Qtde are separate rules. Changing one neither changes nor
			/// announces the other.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule QtdeCancelada
			{
				get
				{
					return this._QtdeCancelada;
				}
				set
				{
					if(_QtdeCancelada != value)
					{
						_QtdeCancelada = value;
						RaisePropertyChanged("QtdeCancelada");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Tamanho
			{
				get
				{
					return this._Tamanho;
				}
				set
				{
					if(_Tamanho != value)
					{
						_Tamanho = value;
						RaisePropertyChanged("Tamanho");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Ticket
			{
				get
				{
					return this._Ticket;
				}
				set
				{
					if(_Ticket != value)
					{
						_Ticket = value;
						RaisePropertyChanged("Ticket");
					}
				}
			}
			
			/// <summary>
			/// ValorTotal appears only in this class's set of rules.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorTotal
			{
				get
				{
					return this._ValorTotal;
				}
				set
				{
					if(_ValorTotal != value)
					{
						_ValorTotal = value;
						// Last notification in this class; handlers see _ValorTotal already
						// updated.
						RaisePropertyChanged("ValorTotal");
					}
				}
			}
		}
		
		public partial class LojaVendaPromocaoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{

			#region INotifyPropertyChanged Members

            /// <summary>
            /// Field-like event with the same semantics as in the product class: null until the
            /// first handler subscribes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Same role as in the product class, but it applies only to this class's rules.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				if(!ObjectExtension.IsNull(PropertyChanged))
				{
					PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Entry point for every setter below. The argument must be the exact property name so
			/// bound views can match it.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			#endregion

			/// <summary>
			/// Null until assigned, like the rule fields in the product class.
			/// </summary>
			Beltaro.Tools.VisualStateRule _All;
			Beltaro.Tools.VisualStateRule _BaseCalculo;
			Beltaro.Tools.VisualStateRule _Campanha;
			Beltaro.Tools.VisualStateRule _CodigoFilial;
			Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			Beltaro.Tools.VisualStateRule _DataVenda;
			Beltaro.Tools.VisualStateRule _DescPromocao;
			Beltaro.Tools.VisualStateRule _IdBeneficio;
			Beltaro.Tools.VisualStateRule _IdPromocao;
			Beltaro.Tools.VisualStateRule _Item;
			Beltaro.Tools.VisualStateRule _NsuTransacao;
			Beltaro.Tools.VisualStateRule _PrecoUnitario;
			Beltaro.Tools.VisualStateRule _Qtde;
			Beltaro.Tools.VisualStateRule _Ticket;
			Beltaro.Tools.VisualStateRule _TipoMotor;
			Beltaro.Tools.VisualStateRule _ValorDesconto;
			Beltaro.Tools.VisualStateRule _VersaoMapa;

			/// <summary>
			/// As in the other classes, All is an ordinary stored rule with its own notification;
			/// it does not cascade.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if(_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// BaseCalculo follows the shared guard: unchanged assignments stay silent.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule BaseCalculo
			{
				get
				{
					return this._BaseCalculo;
				}
				set
				{
					if(_BaseCalculo != value)
					{
						_BaseCalculo = value;
						RaisePropertyChanged("BaseCalculo");
					}
				}
			}
			
			/// <summary>
			/// Campanha is announced as "Campanha" after the field is updated.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Campanha
			{
				get
				{
					return this._Campanha;
				}
				set
				{
					if(_Campanha != value)
					{
						_Campanha = value;
						RaisePropertyChanged("Campanha");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if(_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if(_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataVenda
			{
				get
				{
					return this._DataVenda;
				}
				set
				{
					if(_DataVenda != value)
					{
						_DataVenda = value;
						RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DescPromocao
			{
				get
				{
					return this._DescPromocao;
				}
				set
				{
					if(_DescPromocao != value)
					{
						_DescPromocao = value;
						RaisePropertyChanged("DescPromocao");
					}
				}
			}
			
			/// <summary>
			/// IdBeneficio and IdPromocao are separate rules with separate notifications.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IdBeneficio
			{
				get
				{
					return this._IdBeneficio;
				}
				set
				{
					if(_IdBeneficio != value)
					{
						_IdBeneficio = value;
						RaisePropertyChanged("IdBeneficio");
					}
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule IdPromocao
			{
				get
				{
					return this._IdPromocao;
				}
				set
				{
					if(_IdPromocao != value)
					{
						_IdPromocao = value;
						RaisePropertyChanged("IdPromocao");
					}
				}
			}
			
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule Item
			{
				get
				{
					return this._Item;
				}
				set
				{
					if(_Item != value)
					{
						_Item = value;
						RaisePropertyChanged("Item");
					}
				}
			}
			
			/// <summary>
			/// NsuTransacao uses the same compare, store and raise sequence; the event fires only
			/// when the rule actually differs.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule NsuTransacao
			{
				get
				{
					return this._NsuTransacao;
				}
				set
				{
					if(_NsuTransacao != value)
					{
						_NsuTransacao = value;
						RaisePropertyChanged("NsuTransacao");
					}
				}
			}
			
			/// <summary>
			/// Last exposed rule of this class. A new rule here needs its field, the guarded setter
			/// and a matching name string, as above.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public Beltaro.Tools.VisualStateRule PrecoUnitario
			{
				get
				{
					return this._PrecoUnitario;
				}
				set
				{
					if(_PrecoUnitario != value)
					{
						_PrecoUnitario = value;
						// Handlers run before the setter returns, so the caller continues only
						// after every subscriber has seen "PrecoUnitario".
						RaisePropertyChanged("PrecoUnitario");
					}
				}
			}
		}
	}
}
