/*
 * Keeps, inside the LojaPedido entity, a set of nested holders with one VisualStateRule per column
 * of a related record group: payment, seller, return, sale and delivery. Every property stores its
 * rule in a backing field. Only when the assigned value differs under != does the setter overwrite
 * the field and then raise PropertyChanged with the property's own name, so a bound view can react
 * to one rule at a time. The seller, return, sale and delivery holders each declare their own
 * PropertyChanged event, a virtual OnPropertyChanged and a RaisePropertyChanged helper, and their
 * setters go through that helper. Every property carries IgnoreDataMember and XmlIgnore, so
 * DataContract and XML serialization of a holder carry none of these rules.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public partial class LojaPedido : Entity
    {
        #region Folders

        public partial class LojaPedidoPgtoVisualStateRule : INotifyPropertyChanged
        {
            #region Columns

            /// <summary>
            /// Payment rules. Each property below uses the same compare, store, then notify setter.
            /// Because both serializers skip these properties, a copy rebuilt by DataContract or
            /// XML deserialization does not get the rules that were set before it was written; they
            /// have to be assigned again.
            /// </summary>
            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Banco
            {
                get { return _Banco; }
                set
                {
                    // Compares with the != operator of VisualStateRule. When it reports no
                    // difference, the setter returns without storing or notifying. Setting Banco
                    // twice to the same rule therefore raises at most one event, and the second
                    // assignment is silent.
                    if (_Banco != value)
                    {
                        // The field is written before the event fires, so a handler that reads
                        // Banco inside PropertyChanged sees the new rule; swapping these two lines
                        // would hand it the old one.
                        _Banco = value;
                        this.RaisePropertyChanged("Banco");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ChequeCartao
            {
                get { return _ChequeCartao; }
                set
                {
                    if (_ChequeCartao != value)
                    {
                        _ChequeCartao = value;
                        // The name literal is typed by hand and must equal the property name
                        // exactly. Listeners that filter on PropertyName, such as data bindings,
                        // would miss the change if a rename left this string behind.
                        this.RaisePropertyChanged("ChequeCartao");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ChequeDigito
            {
                get { return _ChequeDigito; }
                set
                {
                    if (_ChequeDigito != value)
                    {
                        _ChequeDigito = value;
                        // Notifies only under the name ChequeDigito. Changing this rule does not
                        // notify for ChequeCartao or any other payment rule, so a listener that
                        // depends on several rules must watch each name.
                        this.RaisePropertyChanged("ChequeDigito");
                    }
                }
            }

            /// <summary>
            /// The attribute order differs from Banco's, but it has no effect: both attributes
            /// still keep CodigoAdministradora out of DataContract and XML serialization.
            /// </summary>
            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule CodigoAdministradora
            {
                get { return _CodigoAdministradora; }
                set
                {
                    if (_CodigoAdministradora != value)
                    {
                        _CodigoAdministradora = value;
                        this.RaisePropertyChanged("CodigoAdministradora");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule CodigoFilialOrigem
            {
                get { return _CodigoFilialOrigem; }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        // CodigoFilialOrigem is also declared in the seller, return, sale and
                        // delivery holders. Each declaration has its own field, so setting it here
                        // leaves the rule of that name in every other holder unchanged.
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule ContaCorrente
            {
                get { return _ContaCorrente; }
                set
                {
                    if (_ContaCorrente != value)
                    {
                        _ContaCorrente = value;
                        this.RaisePropertyChanged("ContaCorrente");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Cotacao
            {
                get { return _Cotacao; }
                set
                {
                    if (_Cotacao != value)
                    {
                        _Cotacao = value;
                        // A set that passes the guard raises exactly one event, named Cotacao.
                        // Setting Cotacao and Moeda in turn produces two separate notifications,
                        // in assignment order.
                        this.RaisePropertyChanged("Cotacao");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule DataHoraTef
            {
                get { return _DataHoraTef; }
                set
                {
                    // The guard also ends re-entrancy. A handler that assigns the same rule to
                    // DataHoraTef again from inside its own callback hits this check and raises
                    // nothing, so the callback does not recurse.
                    if (_DataHoraTef != value)
                    {
                        _DataHoraTef = value;
                        this.RaisePropertyChanged("DataHoraTef");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule IdPlanoFinanciamento
            {
                get { return _IdPlanoFinanciamento; }
                set
                {
                    if (_IdPlanoFinanciamento != value)
                    {
                        _IdPlanoFinanciamento = value;
                        this.RaisePropertyChanged("IdPlanoFinanciamento");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Moeda
            {
                get { return _Moeda; }
                set
                {
                    if (_Moeda != value)
                    {
                        _Moeda = value;
                        // The Moeda and ValorMoeda rules are separate; assigning one neither reads
                        // nor changes the other.
                        this.RaisePropertyChanged("Moeda");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule NumeroAprovacaoCartao
            {
                get { return _NumeroAprovacaoCartao; }
                set
                {
                    if (_NumeroAprovacaoCartao != value)
                    {
                        _NumeroAprovacaoCartao = value;
                        this.RaisePropertyChanged("NumeroAprovacaoCartao");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule NumeroTitulo
            {
                get { return _NumeroTitulo; }
                set
                {
                    if (_NumeroTitulo != value)
                    {
                        _NumeroTitulo = value;
                        this.RaisePropertyChanged("NumeroTitulo");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Parcela
            {
                get { return _Parcela; }
                set
                {
                    if (_Parcela != value)
                    {
                        // Parcela and ParcelasCartao have distinct fields and distinct
                        // notification names, so a listener for one hears nothing when the other
                        // changes.
                        _Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ParcelasCartao
            {
                get { return _ParcelasCartao; }
                set
                {
                    if (_ParcelasCartao != value)
                    {
                        _ParcelasCartao = value;
                        this.RaisePropertyChanged("ParcelasCartao");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Pedido
            {
                get { return _Pedido; }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule TipoPgto
            {
                get { return _TipoPgto; }
                set
                {
                    // This setter touches only the TipoPgto rule and recomputes no other rule. A
                    // caller that wants related payment rules to change with the payment type must
                    // assign those rules itself.
                    if (_TipoPgto != value)
                    {
                        _TipoPgto = value;
                        this.RaisePropertyChanged("TipoPgto");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Troco
            {
                get { return _Troco; }
                set
                {
                    if (_Troco != value)
                    {
                        _Troco = value;
                        this.RaisePropertyChanged("Troco");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Valor
            {
                get { return _Valor; }
                set
                {
                    if (_Valor != value)
                    {
                        _Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule ValorCancelado
            {
                get { return _ValorCancelado; }
                set
                {
                    if (_ValorCancelado != value)
                    {
                        // The guard only decides whether the field changes; it places no limit on
                        // which rule may be assigned, so any VisualStateRule the != check treats
                        // as different is stored.
                        _ValorCancelado = value;
                        this.RaisePropertyChanged("ValorCancelado");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ValorMoeda
            {
                get { return _ValorMoeda; }
                set
                {
                    if (_ValorMoeda != value)
                    {
                        _ValorMoeda = value;
                        this.RaisePropertyChanged("ValorMoeda");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ValorParcelaFinanc
            {
                get { return _ValorParcelaFinanc; }
                set
                {
                    if (_ValorParcelaFinanc != value)
                    {
                        _ValorParcelaFinanc = value;
                        this.RaisePropertyChanged("ValorParcelaFinanc");
                    }
                }
            }

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule ValorTac
            {
                get { return _ValorTac; }
                set
                {
                    if (_ValorTac != value)
                    {
                        _ValorTac = value;
                        this.RaisePropertyChanged("ValorTac");
                    }
                }
            }

            /// <summary>
            /// Vencimento is the last payment rule. A new rule in this holder needs a property with
            /// this setter shape, a backing field, a name literal matching the property, and the
            /// same two attributes if it should stay out of serialization.
            /// </summary>
            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Vencimento
            {
                get { return _Vencimento; }
                set
                {
                    if (_Vencimento != value)
                    {
                        _Vencimento = value;
                        this.RaisePropertyChanged("Vencimento");
                    }
                }
            }

            #endregion //Columns
        }

        /// <summary>
        /// Seller rules. Unlike the payment holder, this class is not partial, so all its members
        /// live in this one declaration. Each backing field follows its property, and the
        /// change-notification members come last.
        /// </summary>
        public class LojaPedidoVendedorVisualStateRule : INotifyPropertyChanged
        {
            #region Columns

            /// <summary>
            /// All is an ordinary rule with its own field and name. Setting it does not assign or
            /// notify any of the other seller rules in this class.
            /// </summary>
            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Holds the default VisualStateRule value until first assigned. The first assignment
            /// that != reports as different from that default raises the event.
            /// </summary>
            private VisualStateRule _All;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Ausente
            {
                get { return _Ausente; }
                set
                {
                    if (_Ausente != value)
                    {
                        _Ausente = value;
                        this.RaisePropertyChanged("Ausente");
                    }
                }
            }

            private VisualStateRule _Ausente;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule CodigoCliente
            {
                get { return _CodigoCliente; }
                set
                {
                    if (_CodigoCliente != value)
                    {
                        _CodigoCliente = value;
                        this.RaisePropertyChanged("CodigoCliente");
                    }
                }
            }

            private VisualStateRule _CodigoCliente;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule CodigoFilialOrigem
            {
                get { return _CodigoFilialOrigem; }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        // The comparison and the store are two separate steps with no lock around
                        // them, so this setter gives no ordering guarantee when two threads assign
                        // at once.
                        _CodigoFilialOrigem = value;
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule IdVendedor
            {
                get { return _IdVendedor; }
                set
                {
                    if (_IdVendedor != value)
                    {
                        _IdVendedor = value;
                        this.RaisePropertyChanged("IdVendedor");
                    }
                }
            }

            private VisualStateRule _IdVendedor;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Pedido
            {
                get { return _Pedido; }
                set
                {
                    if (_Pedido != value)
                    {
                        // A Pedido rule is held separately in each holder class, so assigning the
                        // seller's Pedido leaves the payment, return and sale Pedido rules as they
                        // were.
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }

            private VisualStateRule _Pedido;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule TipoVendedor
            {
                get { return _TipoVendedor; }
                set
                {
                    if (_TipoVendedor != value)
                    {
                        _TipoVendedor = value;
                        this.RaisePropertyChanged("TipoVendedor");
                    }
                }
            }

            private VisualStateRule _TipoVendedor;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Vendedor
            {
                get { return _Vendedor; }
                set
                {
                    if (_Vendedor != value)
                    {
                        _Vendedor = value;
                        this.RaisePropertyChanged("Vendedor");
                    }
                }
            }

            private VisualStateRule _Vendedor;

		/// <summary>
		/// A field-like event: it stays null until a handler subscribes, and when raised it calls
		/// the subscribed handlers in subscription order.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The one place in this class where PropertyChanged is raised. Every setter reaches it
		/// through RaisePropertyChanged, and because it is protected virtual, a derived holder can
		/// override it to add work before or after notification.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Handlers are invoked only when the IsNull check on the delegate returns false.
			if(!PropertyChanged.IsNull())
			{
				// The sender is this holder, not the owning LojaPedido, so a handler that needs
				// the entity has to keep its own reference to it.
				PropertyChanged(this,e);
			}
		}
		/// <summary>
		/// Builds a new PropertyChangedEventArgs from the given name on every call and passes it to
		/// OnPropertyChanged, so an override there sees every rule change, whichever setter made
		/// it.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
            #endregion //Columns
        }

        /// <summary>
        /// Return rules. The shape matches the seller holder, and the class has its own event, so
        /// subscribing to one holder never delivers changes made in another.
        /// </summary>
        public class LojaPedidoDevolucaoVisualStateRule : INotifyPropertyChanged
        {
            #region Columns

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _All;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get { return _CodigoFilialOrigem; }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule DataVenda
            {
                get { return _DataVenda; }
                set
                {
                    if (_DataVenda != value)
                    {
                        // DataVenda is also declared in the sale holder; the two are separate
                        // fields that notify separate subscribers.
                        _DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            private VisualStateRule _DataVenda;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule NfNumero
            {
                get { return _NfNumero; }
                set
                {
                    if (_NfNumero != value)
                    {
                        // A rule assigned here does not reach SerieNf; the note number and the
                        // series have separate rules that are set one at a time.
                        _NfNumero = value;
                        this.RaisePropertyChanged("NfNumero");
                    }
                }
            }

            private VisualStateRule _NfNumero;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule Pedido
            {
                get { return _Pedido; }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }

            private VisualStateRule _Pedido;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule SerieNf
            {
                get { return _SerieNf; }
                set
                {
                    if (_SerieNf != value)
                    {
                        _SerieNf = value;
                        this.RaisePropertyChanged("SerieNf");
                    }
                }
            }

            private VisualStateRule _SerieNf;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Ticket
            {
                get { return _Ticket; }
                set
                {
                    if (_Ticket != value)
                    {
                        _Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            private VisualStateRule _Ticket;

		/// <summary>
		/// Each holder class declares its own event and helpers instead of sharing them through a
		/// base type, so any change to how notification works must be made in every copy.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if(!PropertyChanged.IsNull())
			{
				PropertyChanged(this,e);
			}
		}
		protected void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
            #endregion //Columns
        }

        /// <summary>
        /// Sale rules: nine properties on the same pattern. Like the seller and return holders,
        /// this class is not partial and declares its own notification members.
        /// </summary>
        public class LojaPedidoVendaVisualStateRule : INotifyPropertyChanged
        {
            #region Columns

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _All;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
                set
                {
                    // CodigoFilial and CodigoFilialOrigem are distinct rules under distinct names;
                    // a listener filtering on one does not hear changes to the other.
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            private VisualStateRule _CodigoFilial;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get { return _CodigoFilialOrigem; }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;

            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule DataVenda
            {
                get { return _DataVenda; }
                set
                {
                    if (_DataVenda != value)
                    {
                        _DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            private VisualStateRule _DataVenda;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Item
            {
                get { return _Item; }
                set
                {
                    // Item and ItemVenda are separate rules; setting Item leaves ItemVenda
                    // unchanged and notifies only under the name Item.
                    if (_Item != value)
                    {
                        _Item = value;
                        this.RaisePropertyChanged("Item");
                    }
                }
            }

            private VisualStateRule _Item;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule ItemVenda
            {
                get { return _ItemVenda; }
                set
                {
                    if (_ItemVenda != value)
                    {
                        _ItemVenda = value;
                        this.RaisePropertyChanged("ItemVenda");
                    }
                }
            }

            private VisualStateRule _ItemVenda;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Pedido
            {
                get { return _Pedido; }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }

            private VisualStateRule _Pedido;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Ticket
            {
                get { return _Ticket; }
                set
                {
                    if (_Ticket != value)
                    {
                        _Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            private VisualStateRule _Ticket;

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if(!PropertyChanged.IsNull())
			{
				PropertyChanged(this,e);
			}
		}
		protected void RaisePropertyChanged(string propertyName)
		{
			// The same helper shape as in the seller and return holders: the name becomes the
			// event argument, and the change is passed on with this sale holder as sender.
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
            #endregion //Columns
        }

        public partial class LojaPedidoEntregaVisualStateRule : INotifyPropertyChanged
        {
            #region Columns

            /// <summary>
            /// Delivery rules, in a partial holder. All, CodigoFilialOrigem, DadosConsulta,
            /// DadosReserva, Frete and IdPedidoOrigem use the compare, store, then notify setter,
            /// with each field declared right after its property.
            /// </summary>
            [IgnoreDataMember,XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _All;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule CodigoFilialOrigem
            {
                get { return _CodigoFilialOrigem; }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule DadosConsulta
            {
                get { return _DadosConsulta; }
                set
                {
                    // DadosConsulta and DadosReserva are guarded and notified independently, so
                    // assigning both raises two events when both values change, and none for a
                    // value that is already held.
                    if (_DadosConsulta != value)
                    {
                        _DadosConsulta = value;
                        this.RaisePropertyChanged("DadosConsulta");
                    }
                }
            }

            private VisualStateRule _DadosConsulta;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule DadosReserva
            {
                get { return _DadosReserva; }
                set
                {
                    if (_DadosReserva != value)
                    {
                        _DadosReserva = value;
                        this.RaisePropertyChanged("DadosReserva");
                    }
                }
            }

            private VisualStateRule _DadosReserva;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule Frete
            {
                get { return _Frete; }
                set
                {
                    if (_Frete != value)
                    {
                        // Frete is stored only when != reports a difference; a handler on the
                        // delivery holder then receives the name Frete with this holder as sender.
                        _Frete = value;
                        this.RaisePropertyChanged("Frete");
                    }
                }
            }

            private VisualStateRule _Frete;

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule IdPedidoOrigem
            {
                get { return _IdPedidoOrigem; }
                set
                {
                    if (_IdPedidoOrigem != value)
                    {
                        // IdPedidoOrigem is the last property with a setter in this region; its
                        // notification goes through this holder's own RaisePropertyChanged below.
                        _IdPedidoOrigem = value;
                        this.RaisePropertyChanged("IdPedidoOrigem");
                    }
                }
            }

            private VisualStateRule _IdPedidoOrigem;

            private VisualStateRule _ItemEndereco;
		/// <summary>
		/// This delivery holder's event, separate from the events of the other holders; a
		/// subscriber here hears only the changes made by this class's setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if(!PropertyChanged.IsNull())
			{
				PropertyChanged(this,e);
			}
		}
		/// <summary>
		/// Each call allocates fresh event arguments from the name it receives, so a repeated name
		/// produces a separate event object each time.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
            #endregion //Columns
            #region Member Fields

            private VisualStateRule _OpcaoEntrega;

            private VisualStateRule _Pedido;

            private VisualStateRule _SeqEntrega;

            private VisualStateRule _ValorTotal;
            #endregion //Member Fields
        }

        #endregion //Folders
    }
}
