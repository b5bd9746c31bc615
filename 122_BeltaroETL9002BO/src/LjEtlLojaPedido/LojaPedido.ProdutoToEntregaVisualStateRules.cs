/*
 * Defines, inside the LojaPedido entity, five nested rule-holder classes named Produto, Venda,
 * Pgto, Devolucao and Entrega, each a plain object whose VisualStateRule values report changes
 * through INotifyPropertyChanged. Every property shown follows one pattern: the getter returns a
 * backing field, and the setter assigns it and then raises PropertyChanged with the property's own
 * name, but only when the new value differs by !=. Nothing in these classes links one rule to
 * another, so callers set each rule on its own and listeners react per property name. The
 * IgnoreDataMember and XmlIgnore attributes keep every rule out of DataContract and XmlSerializer
 * output, so rule values stay on the in-memory object that holds them.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public partial class LojaPedido : Entity
    {

        /// <summary>
        /// Visual state rules
        /// </summary>
        public partial class LojaPedidoProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region Properties

            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeVenda
            {
                // Returns the stored rule as is. Reading never raises a notification, so a binding
                // picks up a new QtdeVenda only after the setter below reports the name
                // "QtdeVenda".
                get
                {
                    return _QtdeVenda;
                }
                set
                {
                    // The != guard keeps a repeated assignment silent. If QtdeVenda is set to rule
                    // r twice in a row, listeners see one PropertyChanged, not two. What counts as
                    // "different" depends on how VisualStateRule defines != (by reference unless
                    // the type overloads the operator).
                    if (_QtdeVenda != value)
                    {
                        _QtdeVenda = value;
                        // The literal must match the property name exactly. A listener keyed on
                        // "QtdeVenda" would stop hearing changes if the property were renamed and
                        // this string left behind, and the compiler would not catch it.
                        RaisePropertyChanged("QtdeVenda");
                    }
                }
            }


            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SeqEntrega
            {
                get
                {
                    return _SeqEntrega;
                }
                set
                {
                    // SeqEntrega also exists as a field on LojaPedidoEntregaVisualStateRule. The
                    // two are held on different objects, so setting this one leaves the Entrega
                    // value untouched.
                    if (_SeqEntrega != value)
                    {
                        // The field is stored before the event is raised. A handler that reads
                        // SeqEntrega from inside its callback therefore already sees the new rule;
                        // swapping these two lines would hand listeners the old value.
                        _SeqEntrega = value;
                        RaisePropertyChanged("SeqEntrega");
                    }
                }
            }


            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SituacaoTributaria
            {
                get
                {
                    return _SituacaoTributaria;
                }
                set
                {
                    // Setting SituacaoTributaria to the rule it already holds returns here with no
                    // side effect, so callers may reassign freely without flooding bound views.
                    if (_SituacaoTributaria != value)
                    {
                        _SituacaoTributaria = value;
                        // Raises for this one name only. No other property on this class is
                        // announced, even if a view derives its look from several rules together.
                        RaisePropertyChanged("SituacaoTributaria");
                    }
                }
            }


            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Tamanho
            {
                get
                {
                    return _Tamanho;
                }
                set
                {
                    // The same compare, assign and notify sequence as the properties above.
                    // Tamanho has no link to Unidade or QtdeVenda, and each is changed and
                    // announced on its own.
                    if (_Tamanho != value)
                    {
                        _Tamanho = value;
                        RaisePropertyChanged("Tamanho");
                    }
                }
            }


            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Unidade
            {
                get
                {
                    return _Unidade;
                }
                set
                {
                    // Assigning a different Unidade rule replaces the old one outright; nothing is
                    // merged or kept from the previous value.
                    if (_Unidade != value)
                    {
                        _Unidade = value;
                        // Listeners filtering on e.PropertyName must use "Unidade" verbatim, since
                        // that is the only signal this setter gives.
                        RaisePropertyChanged("Unidade");
                    }
                }
            }


            #endregion			
        }

        /// <summary>
        /// Visual state rules
        /// </summary>
        public class LojaPedidoVendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Every raise in this class carries a single, specific property name. No empty or null
            /// name is ever sent, so listeners never get a "refresh everything" signal from here.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// This virtual hook is the only place in the class that invokes the event. An override
            /// can filter or log notifications, but it must call the base method, or subscribers
            /// hear nothing at all.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Invocation is gated on IsNull() returning false for the handler delegate.
                // Without this check, raising while no handler is attached would throw
                // NullReferenceException, because invoking a null delegate does.
                if (!PropertyChanged.IsNull())
                {
                    // The sender passed is this rule holder, not the LojaPedido entity, so
                    // handlers can tell which rule object changed.
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in new PropertyChangedEventArgs and routes it through
            /// OnPropertyChanged, so an override sees every change any setter makes.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Properties

            /// <summary>
            /// All is just one more independent slot. Setting it does not alter CodigoFilial,
            /// DataVenda or any other rule here, and it raises only "All".
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Same guard as every other setter. Assigning All the value it already holds
                    // produces no event, even if the other rules differ from it.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }


            /// <summary>
            /// CodigoFilial appears only on this Venda class. The Pgto, Devolucao and Entrega rules
            /// carry CodigoFilialOrigem but no CodigoFilial.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            /// This is separate from CodigoFilial above. Each has its own field and notification
            /// name, so a view can treat the two independently.
            /// </summary>
            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return _CodigoFilialOrigem;
                }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }


            /// <summary>
            /// DataParaTransferencia is also declared on LojaPedidoPgtoVisualStateRule. The two
            /// live on unrelated objects and share neither value nor event.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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


            /// <summary>
            /// DataVenda appears here and again on the Devolucao rules. A change to one instance
            /// never shows up on the other.
            /// </summary>
            private VisualStateRule _DataVenda;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            /// Item and ItemVenda below are kept apart. Setting one raises only its own name and
            /// leaves the other as it was.
            /// </summary>
            private VisualStateRule _Item;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
                        // Stored before notifying, so a handler reading Item during the
                        // PropertyChanged callback gets the new rule.
                        _Item = value;
                        RaisePropertyChanged("Item");
                    }
                }
            }


            private VisualStateRule _ItemVenda;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ItemVenda
            {
                get
                {
                    return _ItemVenda;
                }
                set
                {
                    if (_ItemVenda != value)
                    {
                        _ItemVenda = value;
                        RaisePropertyChanged("ItemVenda");
                    }
                }
            }


            /// <summary>
            /// A Pedido slot exists on the Venda, Pgto and Devolucao classes and as a bare field on
            /// Entrega, each with its own storage.
            /// </summary>
            private VisualStateRule _Pedido;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Pedido
            {
                get
                {
                    return _Pedido;
                }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }


            /// <summary>
            /// Ticket is the last Venda rule. It mirrors the Ticket on the Devolucao class without
            /// sharing anything with it.
            /// </summary>
            private VisualStateRule _Ticket;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
                        // Closes the Venda class's list of notifications. Every property here
                        // raises exactly its own name and nothing else.
                        RaisePropertyChanged("Ticket");
                    }
                }
            }
            #endregion		
        }
        
        /// <summary>
        /// Visual state rules
        /// </summary>
        public class LojaPedidoPgtoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// The Pgto class repeats Venda's notification plumbing line for line, but it is a
            /// separate type. Overriding OnPropertyChanged in one has no effect on the other.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// This is the single invocation point for this class, so an override placed here
            /// intercepts all of its rule changes.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // As in the Venda class, the IsNull() check is what keeps a raise with no attached
                // handler from calling through a null delegate.
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Every setter in this class funnels its name through here, building one
            /// PropertyChangedEventArgs per change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Properties

            /// <summary>
            /// All on the payment rules is independent of All on the other classes, and setting it
            /// leaves Agencia, Banco and the rest unchanged.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            /// Agencia, Banco and ContaCorrente below are three separate slots. A view wanting all
            /// three to switch together must set each one, and it will receive three notifications.
            /// </summary>
            private VisualStateRule _Agencia;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Agencia
            {
                get
                {
                    return _Agencia;
                }
                set
                {
                    if (_Agencia != value)
                    {
                        _Agencia = value;
                        RaisePropertyChanged("Agencia");
                    }
                }
            }


            /// <summary>
            /// Banco follows the same compare, assign and notify order. An equal value leaves both
            /// the field and the listeners untouched.
            /// </summary>
            private VisualStateRule _Banco;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Banco
            {
                get
                {
                    return _Banco;
                }
                set
                {
                    if (_Banco != value)
                    {
                        _Banco = value;
                        RaisePropertyChanged("Banco");
                    }
                }
            }


            /// <summary>
            /// ChequeCartao and ChequeDigito below are independent rules; changing one does not
            /// reset or announce the other.
            /// </summary>
            private VisualStateRule _ChequeCartao;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ChequeCartao
            {
                get
                {
                    return _ChequeCartao;
                }
                set
                {
                    if (_ChequeCartao != value)
                    {
                        _ChequeCartao = value;
                        RaisePropertyChanged("ChequeCartao");
                    }
                }
            }


            private VisualStateRule _ChequeDigito;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ChequeDigito
            {
                get
                {
                    return _ChequeDigito;
                }
                set
                {
                    if (_ChequeDigito != value)
                    {
                        _ChequeDigito = value;
                        RaisePropertyChanged("ChequeDigito");
                    }
                }
            }


            /// <summary>
            /// Assigning a new CodigoAdministradora rule replaces the old object reference held in
            /// the field; no copy is made by this setter.
            /// </summary>
            private VisualStateRule _CodigoAdministradora;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoAdministradora
            {
                get
                {
                    return _CodigoAdministradora;
                }
                set
                {
                    if (_CodigoAdministradora != value)
                    {
                        _CodigoAdministradora = value;
                        RaisePropertyChanged("CodigoAdministradora");
                    }
                }
            }


            /// <summary>
            /// Separate storage from the CodigoFilialOrigem on the Venda, Devolucao and Entrega
            /// classes.
            /// </summary>
            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return _CodigoFilialOrigem;
                }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }


            private VisualStateRule _ContaCorrente;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ContaCorrente
            {
                get
                {
                    return _ContaCorrente;
                }
                set
                {
                    if (_ContaCorrente != value)
                    {
                        _ContaCorrente = value;
                        RaisePropertyChanged("ContaCorrente");
                    }
                }
            }


            /// <summary>
            /// Cotacao, Moeda and ValorMoeda each have their own slot, so setting a rule on one
            /// leaves the related value rules as they were.
            /// </summary>
            private VisualStateRule _Cotacao;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Cotacao
            {
                get
                {
                    return _Cotacao;
                }
                set
                {
                    if (_Cotacao != value)
                    {
                        _Cotacao = value;
                        RaisePropertyChanged("Cotacao");
                    }
                }
            }


            /// <summary>
            /// The stored rule stays in place until reassigned; nothing in the class clears it on
            /// its own.
            /// </summary>
            private VisualStateRule _DataHoraTef;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DataHoraTef
            {
                get
                {
                    return _DataHoraTef;
                }
                set
                {
                    if (_DataHoraTef != value)
                    {
                        _DataHoraTef = value;
                        RaisePropertyChanged("DataHoraTef");
                    }
                }
            }


            private VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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


            /// <summary>
            /// Changes raise "IdPlanoFinanciamento" exactly. Listeners matching on a shorter or
            /// differently cased name will miss it, because comparison is on the full string.
            /// </summary>
            private VisualStateRule _IdPlanoFinanciamento;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule IdPlanoFinanciamento
            {
                get
                {
                    return _IdPlanoFinanciamento;
                }
                set
                {
                    if (_IdPlanoFinanciamento != value)
                    {
                        _IdPlanoFinanciamento = value;
                        RaisePropertyChanged("IdPlanoFinanciamento");
                    }
                }
            }
            

            /// <summary>
            /// LxMetodoPgto is used as it stands; like the others, it raises only its own name when
            /// the value differs.
            /// </summary>
            private VisualStateRule _LxMetodoPgto;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule LxMetodoPgto
            {
                get
                {
                    return _LxMetodoPgto;
                }
                set
                {
                    if (_LxMetodoPgto != value)
                    {
                        _LxMetodoPgto = value;
                        RaisePropertyChanged("LxMetodoPgto");
                    }
                }
            }


            private VisualStateRule _Moeda;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Moeda
            {
                get
                {
                    return _Moeda;
                }
                set
                {
                    if (_Moeda != value)
                    {
                        _Moeda = value;
                        RaisePropertyChanged("Moeda");
                    }
                }
            }


            /// <summary>
            /// NumeroAprovacaoCartao is stored and announced like the rest. There is no validation
            /// of the rule value, so null or any instance is accepted.
            /// </summary>
            private VisualStateRule _NumeroAprovacaoCartao;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule NumeroAprovacaoCartao
            {
                get
                {
                    return _NumeroAprovacaoCartao;
                }
                set
                {
                    if (_NumeroAprovacaoCartao != value)
                    {
                        _NumeroAprovacaoCartao = value;
                        RaisePropertyChanged("NumeroAprovacaoCartao");
                    }
                }
            }


            private VisualStateRule _NumeroTitulo;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule NumeroTitulo
            {
                get
                {
                    return _NumeroTitulo;
                }
                set
                {
                    if (_NumeroTitulo != value)
                    {
                        _NumeroTitulo = value;
                        RaisePropertyChanged("NumeroTitulo");
                    }
                }
            }


            /// <summary>
            /// Parcela and ParcelasCartao below are different slots whose names differ only by
            /// suffix. Mixing up the two literals would notify the wrong property.
            /// </summary>
            private VisualStateRule _Parcela;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Parcela
            {
                get
                {
                    return _Parcela;
                }
                set
                {
                    if (_Parcela != value)
                    {
                        _Parcela = value;
                        RaisePropertyChanged("Parcela");
                    }
                }
            }


            private VisualStateRule _ParcelasCartao;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ParcelasCartao
            {
                get
                {
                    return _ParcelasCartao;
                }
                set
                {
                    if (_ParcelasCartao != value)
                    {
                        _ParcelasCartao = value;
                        RaisePropertyChanged("ParcelasCartao");
                    }
                }
            }


            /// <summary>
            /// Pedido on the payment rules is independent of the Pedido slots on the other rule
            /// classes.
            /// </summary>
            private VisualStateRule _Pedido;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Pedido
            {
                get
                {
                    return _Pedido;
                }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }


            /// <summary>
            /// TipoPgtoFk holds a rule like any other; the setter does no lookup or check on the
            /// value it receives.
            /// </summary>
            private VisualStateRule _TipoPgtoFk;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule TipoPgtoFk
            {
                get
                {
                    return _TipoPgtoFk;
                }
                set
                {
                    if (_TipoPgtoFk != value)
                    {
                        _TipoPgtoFk = value;
                        RaisePropertyChanged("TipoPgtoFk");
                    }
                }
            }
            
            
            /// <summary>
            /// Troco, Valor, ValorCancelado and the other Valor* rules below are all separate, so
            /// setting one never touches or announces another.
            /// </summary>
            private VisualStateRule _Troco;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Troco
            {
                get
                {
                    return _Troco;
                }
                set
                {
                    if (_Troco != value)
                    {
                        _Troco = value;
                        RaisePropertyChanged("Troco");
                    }
                }
            }
            
            
            private VisualStateRule _Valor;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Valor
            {
                get
                {
                    return _Valor;
                }
                set
                {
                    if (_Valor != value)
                    {
                        _Valor = value;
                        RaisePropertyChanged("Valor");
                    }
                }
            }
            
            
            /// <summary>
            /// ValorCancelado changes are announced under that exact name, distinct from "Valor"
            /// above.
            /// </summary>
            private VisualStateRule _ValorCancelado;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ValorCancelado
            {
                get
                {
                    return _ValorCancelado;
                }
                set
                {
                    if (_ValorCancelado != value)
                    {
                        _ValorCancelado = value;
                        RaisePropertyChanged("ValorCancelado");
                    }
                }
            }
            
            
            private VisualStateRule _ValorMoeda;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ValorMoeda
            {
                get
                {
                    return _ValorMoeda;
                }
                set
                {
                    if (_ValorMoeda != value)
                    {
                        _ValorMoeda = value;
                        RaisePropertyChanged("ValorMoeda");
                    }
                }
            }
            
            
            /// <summary>
            /// ValorParcelaFinanc follows the shared pattern: a different value is stored first and
            /// then announced once.
            /// </summary>
            private VisualStateRule _ValorParcelaFinanc;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ValorParcelaFinanc
            {
                get
                {
                    return _ValorParcelaFinanc;
                }
                set
                {
                    if (_ValorParcelaFinanc != value)
                    {
                        _ValorParcelaFinanc = value;
                        RaisePropertyChanged("ValorParcelaFinanc");
                    }
                }
            }
            
            
            private VisualStateRule _ValorTac;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule ValorTac
            {
                get
                {
                    return _ValorTac;
                }
                set
                {
                    if (_ValorTac != value)
                    {
                        _ValorTac = value;
                        RaisePropertyChanged("ValorTac");
                    }
                }
            }
            
            
            /// <summary>
            /// Vencimento is the last payment rule; after it, the class holds no further state
            /// beyond the event.
            /// </summary>
            private VisualStateRule _Vencimento;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Vencimento
            {
                get
                {
                    return _Vencimento;
                }
                set
                {
                    if (_Vencimento != value)
                    {
                        _Vencimento = value;
                        // As with every setter here, this raise happens after the field write, so
                        // listeners read the updated rule.
                        RaisePropertyChanged("Vencimento");
                    }
                }
            }
        #endregion		
        }

        /// <summary>
        /// Visual state rules
        /// </summary>
        public class LojaPedidoDevolucaoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// The Devolucao rules carry their own event, which is unrelated to the events on the
            /// Venda and Pgto classes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Single invocation point for this class, and overridable in the same way as the Venda
            /// and Pgto versions.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The IsNull() gate is needed because C# raises NullReferenceException when a null
                // delegate is invoked.
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Turns a property name into PropertyChangedEventArgs and passes it to the virtual
            /// hook above.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Properties

            /// <summary>
            /// All here is a standalone rule. It does not propagate to CodigoFilialOrigem,
            /// DataVenda or the others in this class.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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


            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return _CodigoFilialOrigem;
                }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }


            private VisualStateRule _DataVenda;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            /// NfNumero and SerieNf below are separate rules, each with its own notification name.
            /// </summary>
            private VisualStateRule _NfNumero;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule NfNumero
            {
                get
                {
                    return _NfNumero;
                }
                set
                {
                    if (_NfNumero != value)
                    {
                        _NfNumero = value;
                        RaisePropertyChanged("NfNumero");
                    }
                }
            }


            /// <summary>
            /// Pedido on the Devolucao rules is kept apart from Pedido on the Venda and Pgto rules.
            /// </summary>
            private VisualStateRule _Pedido;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Pedido
            {
                get
                {
                    return _Pedido;
                }
                set
                {
                    if (_Pedido != value)
                    {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }


            private VisualStateRule _SerieNf;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SerieNf
            {
                get
                {
                    return _SerieNf;
                }
                set
                {
                    if (_SerieNf != value)
                    {
                        _SerieNf = value;
                        RaisePropertyChanged("SerieNf");
                    }
                }
            }


            /// <summary>
            /// Ticket shares its name with the Venda class's Ticket but not its storage.
            /// </summary>
            private VisualStateRule _Ticket;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            #endregion		
        }
        /// <summary>
        /// Visual state rules
        /// </summary>
        public partial class LojaPedidoEntregaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// The Entrega rules have their own event, raised by the properties declared for this
            /// class.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every notification for the Entrega rules passes through this virtual method, so an
            /// override here catches all of them.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Guards against invoking a null delegate. Without it, a raise with no subscribers
                // would throw.
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Shared by the Entrega setters below, and by any other code in this class that needs
            /// to announce a rule change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Properties

            /// <summary>
            /// All on the Entrega rules changes only itself; the other Entrega slots keep their
            /// values.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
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
            /// CodigoFilialOrigem is stored and announced exactly as on the Pgto and Devolucao
            /// classes, but on its own instance.
            /// </summary>
            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return _CodigoFilialOrigem;
                }
                set
                {
                    if (_CodigoFilialOrigem != value)
                    {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }


            /// <summary>
            /// DadosConsulta is the last Entrega rule with an accessor in this declaration.
            /// </summary>
            private VisualStateRule _DadosConsulta;
            /// <summary>
            /// This property ignore the serialize proccess
            /// </summary>
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DadosConsulta
            {
                get
                {
                    return _DadosConsulta;
                }
                set
                {
                    if (_DadosConsulta != value)
                    {
                        _DadosConsulta = value;
                        RaisePropertyChanged("DadosConsulta");
                    }
                }
            }


            /// <summary>
            /// From here on, the fields have no accessor in this declaration. Code that assigns one
            /// directly must call RaisePropertyChanged itself, or bound listeners will not learn of
            /// the change.
            /// </summary>
            private VisualStateRule _DadosReserva;

            /// <summary>
            /// Until assigned, _Frete holds the default value of VisualStateRule, like every field
            /// in these classes.
            /// </summary>
            private VisualStateRule _Frete;

            /// <summary>
            /// The field name mirrors a rule slot in the same way as the accessor-backed fields
            /// above, but no change guard applies to direct writes.
            /// </summary>
            private VisualStateRule _IdPedidoOrigem;

            private VisualStateRule _ItemEndereco;

            /// <summary>
            /// Direct writes to _OpcaoEntrega skip the != check, so any code that assigns it
            /// decides for itself whether to notify.
            /// </summary>
            private VisualStateRule _OpcaoEntrega;

            /// <summary>
            /// _Pedido is separate from the Pedido rules on the Venda, Pgto and Devolucao classes.
            /// </summary>
            private VisualStateRule _Pedido;

            /// <summary>
            /// _SeqEntrega here is distinct from the SeqEntrega property on the Produto rules; the
            /// two never share a value.
            /// </summary>
            private VisualStateRule _SeqEntrega;

            /// <summary>
            /// _ValorTotal is the last rule slot. Like the others above it, it starts at
            /// VisualStateRule's default and is excluded from nothing by attribute, since
            /// attributes here sit only on properties.
            /// </summary>
            private VisualStateRule _ValorTotal;
            #endregion		
        }
    }    
}
