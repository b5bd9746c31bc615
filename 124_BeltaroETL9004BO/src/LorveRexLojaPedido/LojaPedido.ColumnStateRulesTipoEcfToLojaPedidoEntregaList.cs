/*
 * Gives LojaPedido a set of VisualStateRule properties named after its columns. For each child
 * list it also gives an object that holds one rule per child column plus an All rule. Each rule
 * setter stores the new rule only when it differs from the current one, then raises a
 * property-change notification carrying the property's own name, so bound views can react. The
 * child-list rule objects are built on first read and cached. The product and payment ones raise
 * their own PropertyChanged through a delegate field updated with a compare-and-swap retry loop.
 * Every property here is marked to be skipped by data-contract and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public partial class LojaPedido : Entity
    {
        #region Metodos

        /// <summary>
        /// Does no work of its own beyond the Entity base constructor; the child-list rule objects
        /// are not built here but on first read of their properties.
        /// </summary>
        public LojaPedido()
        {
            
        }

        /// <summary>
        /// Returns true only when the search's EntityName equals "Exporting" exactly. String == is
        /// an ordinal, case-sensitive comparison, so "exporting" or "Exporting " give false, and a
        /// null EntityName also gives false instead of throwing. A null e itself throws
        /// NullReferenceException on the member access.
        /// </summary>
        private static Boolean ConfigureView(EntitySearch e)
        {
            return e.EntityName == "Exporting";
        }

        #region VisualStateRules
        #region Atributos
        
        #region TipoEcfStateRule
        /// <summary>
        /// IgnoreDataMember keeps the rule out of DataContractSerializer output and XmlIgnore keeps
        /// it out of XmlSerializer output, so rules are view state that is not written with the
        /// entity's data.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TipoEcfStateRule
        {
            get
            {
                // No default rule is created in this getter, unlike the child-list rules further
                // down; it returns whatever the backing field holds, which may be null.
                return this._TipoEcfStateRule;
            }
            set
            {
                // Change guard: assigning the rule that is already stored does nothing and raises
                // no event. For example, setting rule R twice in a row notifies once, on the first
                // set. The != used is whatever VisualStateRule defines, which is reference
                // inequality unless that type overloads the operator.
                if ((this._TipoEcfStateRule != value))
                {
                    // The field is written before the event is raised, so a handler that reads
                    // TipoEcfStateRule during the notification already sees the new rule.
                    this._TipoEcfStateRule = value;
                    this.RaisePropertyChanged("TipoEcfStateRule");
                }
            }
        }
        #endregion
        #region TipoEntregaStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TipoEntregaStateRule
        {
            get
            {
                return this._TipoEntregaStateRule;
            }
            set
            {
                // Null counts as a value here: replacing a set rule with null passes the guard and
                // notifies, while assigning null when the field is already null is skipped.
                if ((this._TipoEntregaStateRule != value))
                {
                    this._TipoEntregaStateRule = value;
                    // The string must match the property name exactly, because
                    // INotifyPropertyChanged listeners such as data bindings pick notifications
                    // out by name; a different string would leave anything bound to
                    // TipoEntregaStateRule showing the old rule.
                    this.RaisePropertyChanged("TipoEntregaStateRule");
                }
            }
        }
        #endregion
        #region TipoPedidoStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TipoPedidoStateRule
        {
            get
            {
                return this._TipoPedidoStateRule;
            }
            set
            {
                // Example: with R1 stored, assigning R2 stores R2 and raises "TipoPedidoStateRule"
                // once; assigning R1, R2, R1 in turn raises three notifications, one per effective
                // change.
                if ((this._TipoPedidoStateRule != value))
                {
                    this._TipoPedidoStateRule = value;
                    this.RaisePropertyChanged("TipoPedidoStateRule");
                }
            }
        }
        #endregion
        #region TituloDavStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TituloDavStateRule
        {
            get
            {
                // A plain read with no side effects, so reading the rule any number of times never
                // raises a notification.
                return this._TituloDavStateRule;
            }
            set
            {
                // Only replacing the instance notifies; changing a property inside the
                // VisualStateRule object that is already assigned goes through no setter here and
                // raises nothing for TituloDavStateRule.
                if ((this._TituloDavStateRule != value))
                {
                    this._TituloDavStateRule = value;
                    this.RaisePropertyChanged("TituloDavStateRule");
                }
            }
        }
        #endregion
        #region TransportadoraStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TransportadoraStateRule
        {
            get
            {
                return this._TransportadoraStateRule;
            }
            set
            {
                // The guard checks only this property's own field; the same VisualStateRule
                // instance may be assigned to several columns, and each assignment is tracked and
                // notified separately.
                if ((this._TransportadoraStateRule != value))
                {
                    this._TransportadoraStateRule = value;
                    this.RaisePropertyChanged("TransportadoraStateRule");
                }
            }
        }
        #endregion
        #region UidAtendimentoStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule UidAtendimentoStateRule
        {
            get
            {
                return this._UidAtendimentoStateRule;
            }
            set
            {
                // Setting this rule touches no other rule on the order; related columns such as
                // VendedorStateRule keep their own values until set themselves.
                if ((this._UidAtendimentoStateRule != value))
                {
                    this._UidAtendimentoStateRule = value;
                    this.RaisePropertyChanged("UidAtendimentoStateRule");
                }
            }
        }
        #endregion
        #region ValorTotalStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorTotalStateRule
        {
            get
            {
                return this._ValorTotalStateRule;
            }
            set
            {
                // No range or content check is made on the incoming rule; any instance, including
                // null, is accepted as long as it passes the inequality guard.
                if ((this._ValorTotalStateRule != value))
                {
                    this._ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
        #endregion
        #region VendedorStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                // If a PropertyChanged handler assigns this property again with a different rule,
                // the nested set passes the guard and raises its own notification before the outer
                // call returns.
                if ((this._VendedorStateRule != value))
                {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        #endregion
        #region FiltroRepStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                // Handlers subscribed after a set do not learn about earlier assignments; nothing
                // is replayed, so a late subscriber must read FiltroRepStateRule to get the
                // current rule.
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion
        #region TabelaRepStateRule
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                // The notification carries only the property name, not the old or new rule; a
                // handler that needs the new rule reads TabelaRepStateRule, which is already
                // updated when the event fires.
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

        #endregion


        #region Metodos
        #region LojaPedidoProdutoList
        /// <summary>
        /// Exposed read-only: there is no setter, so the product-list rule object cannot be swapped
        /// out, and handlers subscribed to it stay attached as long as this order holds it.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoProdutoVisualStateRule LojaPedidoProdutoListStateRule
        {
            get
            {
                // Lazy creation: the first read finds the field null and builds the rule object,
                // and every later read returns that same instance, so rules set through one read
                // are visible through the next.
                if ((this._LojaPedidoProdutoListStateRule == null))
                {
                    this._LojaPedidoProdutoListStateRule = new LojaPedidoProdutoVisualStateRule();
                }
                return this._LojaPedidoProdutoListStateRule;
            }
        }

        /// <summary>
        /// Holds one VisualStateRule per LojaPedidoProduto column plus All. It raises its own
        /// PropertyChanged and holds no reference to the owning order, so a view must subscribe to
        /// this object to hear product-list rule changes, and a change here raises nothing on
        /// LojaPedido.
        /// </summary>
        public class LojaPedidoProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Per-instance delegate behind PropertyChanged. It is null until the first handler is
            /// added, holds a multicast delegate once there are several, and goes back to null when
            /// the last handler is removed.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler onStaticPropertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Subscribes without a lock. Take a snapshot of the field, build
                    // Combine(snapshot, value), and let CompareExchange store it only if the field
                    // still equals the snapshot. CompareExchange returns what it found, so a
                    // concurrent change makes that differ from h9700 and the loop retries with a
                    // fresh snapshot. Example: field A, threads adding B and C race; one stores
                    // A+C, the other sees A+C instead of A and retries, ending with A+C+B.
                    System.ComponentModel.PropertyChangedEventHandler h2259 = onStaticPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler h9700;
                    do
                    {
                        h9700 = h2259;
                        // Delegate.Combine with a null current value returns the new handler
                        // alone, and with a null handler returns the current list unchanged.
                        // Adding the same handler twice puts it in the list twice, so it is
                        // invoked twice per notification.
                        h2259 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref onStaticPropertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h9700, value))), h9700);
                    } while ((h2259 != h9700));

                }
                remove
                {
                    // Unsubscribes with the same compare-and-swap retry as add, using
                    // Delegate.Remove instead of Combine so concurrent add and remove calls do not
                    // overwrite each other's result.
                    System.ComponentModel.PropertyChangedEventHandler h3889 = onStaticPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler h6637;
                    do
                    {
                        h6637 = h3889;
                        // Delegate.Remove drops the last occurrence of the handler; removing a
                        // handler that was never added leaves the list unchanged, and removing the
                        // only one yields null.
                        h3889 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref onStaticPropertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h6637, value))), h6637);
                    } while ((h3889 != h6637));

                }
            }

            /// <summary>
            /// Protected virtual so a subclass can intercept or extend notification. Handlers run
            /// synchronously on the calling thread, in subscription order, with this rule object,
            /// not the order, as sender.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Invokes subscribers only when ObjectExtension.IsNull reports the delegate field
                // as not null, so raising with no subscribers does nothing.
                if (!ObjectExtension.IsNull(onStaticPropertyChanged)) onStaticPropertyChanged(this, e);
            }

            /// <summary>
            /// Wraps the name in a new PropertyChangedEventArgs on each call; the setters below
            /// pass their own property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Atributos
            #region All
            /// <summary>
            /// A rule named All sits beside the per-column rules. Nothing in this class combines it
            /// with them: setting All changes no column rule, and setting a column rule leaves All
            /// as it is, so any precedence between them is left to whoever reads both.
            /// </summary>
            private VisualStateRule _All;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Skips storing and notifying when the same instance is assigned again, so
                    // repeated sets of one rule cost no handler calls.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            #endregion
            #region Aliquota
            private VisualStateRule _Aliquota;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Aliquota
            {
                get
                {
                    return this._Aliquota;
                }
                set
                {
                    // The field is written first, so a handler reacting to "Aliquota" reads the
                    // new rule and never the one being replaced.
                    if ((this._Aliquota != value))
                    {
                        this._Aliquota = value;
                        this.RaisePropertyChanged("Aliquota");
                    }
                }
            }
            #endregion
            #region Cancelado
            private VisualStateRule _Cancelado;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Cancelado
            {
                get
                {
                    return this._Cancelado;
                }
                set
                {
                    // Because handlers run synchronously inside RaisePropertyChanged, this setter
                    // returns only after all of them have finished. A handler that throws
                    // propagates the exception out of the setter with the new rule already stored.
                    if ((this._Cancelado != value))
                    {
                        this._Cancelado = value;
                        this.RaisePropertyChanged("Cancelado");
                    }
                }
            }
            #endregion
            #region CodigoBarra
            private VisualStateRule _CodigoBarra;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoBarra
            {
                get
                {
                    return this._CodigoBarra;
                }
                set
                {
                    // Assigning null over a stored rule passes the guard and notifies, which is
                    // how a caller clears the CodigoBarra rule; null over null is skipped.
                    if ((this._CodigoBarra != value))
                    {
                        this._CodigoBarra = value;
                        this.RaisePropertyChanged("CodigoBarra");
                    }
                }
            }
            #endregion
            #region CodigoFilialOrigem
            private VisualStateRule _CodigoFilialOrigem;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return this._CodigoFilialOrigem;
                }
                set
                {
                    if ((this._CodigoFilialOrigem != value))
                    {
                        this._CodigoFilialOrigem = value;
                        // The raised name must stay identical to the property name; listeners
                        // filtering on "CodigoFilialOrigem" would miss a notification spelled any
                        // other way.
                        this.RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }
            #endregion
            #region Conferido
            private VisualStateRule _Conferido;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Conferido
            {
                get
                {
                    return this._Conferido;
                }
                set
                {
                    // Swapping in a different instance notifies even when it holds the same
                    // settings as the old one, unless VisualStateRule overloads != to compare
                    // contents.
                    if ((this._Conferido != value))
                    {
                        this._Conferido = value;
                        this.RaisePropertyChanged("Conferido");
                    }
                }
            }
            #endregion
            #region CorProduto
            private VisualStateRule _CorProduto;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    // Changing fields inside the assigned VisualStateRule raises nothing here;
                    // only assigning a new instance to CorProduto goes through this guard and
                    // notifies.
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            #endregion
            #region DadosAdicionais
            private VisualStateRule _DadosAdicionais;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DadosAdicionais
            {
                get
                {
                    return this._DadosAdicionais;
                }
                set
                {
                    // The sender of the notification is this product-list rule object, so a
                    // handler shared across several rule objects must use the sender to know which
                    // one changed.
                    if ((this._DadosAdicionais != value))
                    {
                        this._DadosAdicionais = value;
                        this.RaisePropertyChanged("DadosAdicionais");
                    }
                }
            }
            #endregion
            #region DataEntrega
            private VisualStateRule _DataEntrega;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DataEntrega
            {
                get
                {
                    return this._DataEntrega;
                }
                set
                {
                    // One notification per effective change: assigning R1, R1, R2 raises
                    // "DataEntrega" twice, once for R1 and once for R2.
                    if ((this._DataEntrega != value))
                    {
                        this._DataEntrega = value;
                        this.RaisePropertyChanged("DataEntrega");
                    }
                }
            }
            #endregion
            #region DataInclusao
            private VisualStateRule _DataInclusao;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DataInclusao
            {
                get
                {
                    return this._DataInclusao;
                }
                set
                {
                    // No validation runs on the incoming rule; any instance, including one already
                    // used by another column, is stored as given.
                    if ((this._DataInclusao != value))
                    {
                        this._DataInclusao = value;
                        this.RaisePropertyChanged("DataInclusao");
                    }
                }
            }
            #endregion
            #region DataParaTransferencia
            private VisualStateRule _DataParaTransferencia;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    // Re-entrant sets are possible: a handler that assigns DataParaTransferencia a
                    // different rule raises a nested notification before this call returns.
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            #endregion
            #region DecimaisPrecUnit
            private VisualStateRule _DecimaisPrecUnit;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DecimaisPrecUnit
            {
                get
                {
                    return this._DecimaisPrecUnit;
                }
                set
                {
                    // A handler subscribed after this rule was set receives nothing for that set;
                    // current state has to be read from the property.
                    if ((this._DecimaisPrecUnit != value))
                    {
                        this._DecimaisPrecUnit = value;
                        this.RaisePropertyChanged("DecimaisPrecUnit");
                    }
                }
            }
            #endregion
            #region DecimaisQtde
            private VisualStateRule _DecimaisQtde;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DecimaisQtde
            {
                get
                {
                    return this._DecimaisQtde;
                }
                set
                {
                    // The getter has no side effects and builds no default, so DecimaisQtde reads
                    // as null until a rule is assigned.
                    if ((this._DecimaisQtde != value))
                    {
                        this._DecimaisQtde = value;
                        this.RaisePropertyChanged("DecimaisQtde");
                    }
                }
            }
            #endregion
            #region DescontoItem
            private VisualStateRule _DescontoItem;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DescontoItem
            {
                get
                {
                    return this._DescontoItem;
                }
                set
                {
                    // Setting this rule affects no other column in the product list; DescontoItem
                    // and PrecoLiquido, for example, keep their own rules.
                    if ((this._DescontoItem != value))
                    {
                        this._DescontoItem = value;
                        this.RaisePropertyChanged("DescontoItem");
                    }
                }
            }
            #endregion
            #region DescrProduto
            private VisualStateRule _DescrProduto;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule DescrProduto
            {
                get
                {
                    return this._DescrProduto;
                }
                set
                {
                    // The stored reference is the caller's instance, so code holding that instance
                    // sees the same object that this property returns.
                    if ((this._DescrProduto != value))
                    {
                        this._DescrProduto = value;
                        this.RaisePropertyChanged("DescrProduto");
                    }
                }
            }
            #endregion
            #region EmbrulhaPresente
            private VisualStateRule _EmbrulhaPresente;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule EmbrulhaPresente
            {
                get
                {
                    return this._EmbrulhaPresente;
                }
                set
                {
                    // If no handler is subscribed, the set still stores the rule and the raise is
                    // a no-op through the null check in OnPropertyChanged.
                    if ((this._EmbrulhaPresente != value))
                    {
                        this._EmbrulhaPresente = value;
                        this.RaisePropertyChanged("EmbrulhaPresente");
                    }
                }
            }
            #endregion
            #region IdVendedor
            private VisualStateRule _IdVendedor;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule IdVendedor
            {
                get
                {
                    return this._IdVendedor;
                }
                set
                {
                    // The comparison runs before any notification, so a handler that throws can
                    // only stop a set that actually changed IdVendedor, never a redundant one.
                    if ((this._IdVendedor != value))
                    {
                        this._IdVendedor = value;
                        this.RaisePropertyChanged("IdVendedor");
                    }
                }
            }
            #endregion
            #region IndicaEntregaFutura
            private VisualStateRule _IndicaEntregaFutura;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule IndicaEntregaFutura
            {
                get
                {
                    return this._IndicaEntregaFutura;
                }
                set
                {
                    // A subclass overriding OnPropertyChanged sees this set as well, because the
                    // notification goes through RaisePropertyChanged and then the virtual method.
                    if ((this._IndicaEntregaFutura != value))
                    {
                        this._IndicaEntregaFutura = value;
                        this.RaisePropertyChanged("IndicaEntregaFutura");
                    }
                }
            }
            #endregion
            #region IndicaItemEcommerce
            private VisualStateRule _IndicaItemEcommerce;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule IndicaItemEcommerce
            {
                get
                {
                    return this._IndicaItemEcommerce;
                }
                set
                {
                    // Both attributes keep this rule out of serialized output, so a serialized
                    // copy of the product-list rule object carries no IndicaItemEcommerce rule.
                    if ((this._IndicaItemEcommerce != value))
                    {
                        this._IndicaItemEcommerce = value;
                        this.RaisePropertyChanged("IndicaItemEcommerce");
                    }
                }
            }
            #endregion
            #region Item
            private VisualStateRule _Item;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Item
            {
                get
                {
                    return this._Item;
                }
                set
                {
                    // The name "Item" is raised as an ordinary property name; it is just the
                    // column's rule, not an indexer.
                    if ((this._Item != value))
                    {
                        this._Item = value;
                        this.RaisePropertyChanged("Item");
                    }
                }
            }
            #endregion
            #region LxHash
            private VisualStateRule _LxHash;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule LxHash
            {
                get
                {
                    return this._LxHash;
                }
                set
                {
                    // As with every column rule here, the notification is raised only after the
                    // field assignment has completed.
                    if ((this._LxHash != value))
                    {
                        this._LxHash = value;
                        this.RaisePropertyChanged("LxHash");
                    }
                }
            }
            #endregion
            #region MotivoCancelamento
            private VisualStateRule _MotivoCancelamento;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule MotivoCancelamento
            {
                get
                {
                    return this._MotivoCancelamento;
                }
                set
                {
                    // Assigning the current rule back, for example after reading it, produces no
                    // event.
                    if ((this._MotivoCancelamento != value))
                    {
                        this._MotivoCancelamento = value;
                        this.RaisePropertyChanged("MotivoCancelamento");
                    }
                }
            }
            #endregion
            #region OutrasDespesas
            private VisualStateRule _OutrasDespesas;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule OutrasDespesas
            {
                get
                {
                    return this._OutrasDespesas;
                }
                set
                {
                    // Null handling follows the guard: clearing OutrasDespesas with null notifies
                    // once, and further null sets are ignored.
                    if ((this._OutrasDespesas != value))
                    {
                        this._OutrasDespesas = value;
                        this.RaisePropertyChanged("OutrasDespesas");
                    }
                }
            }
            #endregion
            #region Pedido
            private VisualStateRule _Pedido;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Pedido
            {
                get
                {
                    return this._Pedido;
                }
                set
                {
                    // Pedido's rule here is separate from any rule held by the payment-list
                    // object; setting one leaves the other untouched.
                    if ((this._Pedido != value))
                    {
                        this._Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }
            #endregion
            #region PrecoLiquido
            private VisualStateRule _PrecoLiquido;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule PrecoLiquido
            {
                get
                {
                    return this._PrecoLiquido;
                }
                set
                {
                    // Handlers run in the order they subscribed, each to completion, before this
                    // setter returns.
                    if ((this._PrecoLiquido != value))
                    {
                        this._PrecoLiquido = value;
                        this.RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }
            #endregion
            #region Produto
            private VisualStateRule _Produto;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    // The event carries only "Produto", not the old value; a listener that needs
                    // the replaced rule must have kept its own copy.
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            #endregion
            #region Qtde
            private VisualStateRule _Qtde;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Qtde
            {
                get
                {
                    return this._Qtde;
                }
                set
                {
                    // Example: with no rule stored, setting R raises "Qtde"; setting R again
                    // raises nothing; setting null then raises "Qtde" again.
                    if ((this._Qtde != value))
                    {
                        this._Qtde = value;
                        this.RaisePropertyChanged("Qtde");
                    }
                }
            }
            #endregion
            #region QtdeCancelada
            private VisualStateRule _QtdeCancelada;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeCancelada
            {
                get
                {
                    return this._QtdeCancelada;
                }
                set
                {
                    // Nothing links the quantity rules to each other: setting QtdeCancelada leaves
                    // Qtde, QtdeConferida and the others as they were.
                    if ((this._QtdeCancelada != value))
                    {
                        this._QtdeCancelada = value;
                        this.RaisePropertyChanged("QtdeCancelada");
                    }
                }
            }
            #endregion
            #region QtdeConferida
            private VisualStateRule _QtdeConferida;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeConferida
            {
                get
                {
                    return this._QtdeConferida;
                }
                set
                {
                    // A handler shared between product and payment rule objects must use the
                    // sender to tell which object's QtdeConferida-style rule changed.
                    if ((this._QtdeConferida != value))
                    {
                        this._QtdeConferida = value;
                        this.RaisePropertyChanged("QtdeConferida");
                    }
                }
            }
            #endregion
            #region QtdeDevolvida
            private VisualStateRule _QtdeDevolvida;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeDevolvida
            {
                get
                {
                    return this._QtdeDevolvida;
                }
                set
                {
                    // A handler that throws stops the remaining handlers in the list from running
                    // for this change, while QtdeDevolvida keeps the new rule.
                    if ((this._QtdeDevolvida != value))
                    {
                        this._QtdeDevolvida = value;
                        this.RaisePropertyChanged("QtdeDevolvida");
                    }
                }
            }
            #endregion
            #region QtdeEntregue
            private VisualStateRule _QtdeEntregue;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeEntregue
            {
                get
                {
                    return this._QtdeEntregue;
                }
                set
                {
                    // The inequality check decides whether anything happens at all; with an
                    // overloaded != on VisualStateRule, an equal but distinct rule is neither
                    // stored nor announced.
                    if ((this._QtdeEntregue != value))
                    {
                        this._QtdeEntregue = value;
                        this.RaisePropertyChanged("QtdeEntregue");
                    }
                }
            }
            #endregion
            #region QtdePendenteDeRemessa
            private VisualStateRule _QtdePendenteDeRemessa;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdePendenteDeRemessa
            {
                get
                {
                    return this._QtdePendenteDeRemessa;
                }
                set
                {
                    // Only assignment announces a change; mutating the assigned VisualStateRule
                    // object stays silent.
                    if ((this._QtdePendenteDeRemessa != value))
                    {
                        this._QtdePendenteDeRemessa = value;
                        this.RaisePropertyChanged("QtdePendenteDeRemessa");
                    }
                }
            }
            #endregion
            #region QtdeTerceiro
            private VisualStateRule _QtdeTerceiro;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeTerceiro
            {
                get
                {
                    return this._QtdeTerceiro;
                }
                set
                {
                    // Subscribing the same handler twice means this set invokes it twice, once per
                    // entry in the delegate list.
                    if ((this._QtdeTerceiro != value))
                    {
                        this._QtdeTerceiro = value;
                        this.RaisePropertyChanged("QtdeTerceiro");
                    }
                }
            }
            #endregion
            #region QtdeVenda
            private VisualStateRule _QtdeVenda;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule QtdeVenda
            {
                get
                {
                    return this._QtdeVenda;
                }
                set
                {
                    // Setting QtdeVenda is independent of the All rule; All is not consulted or
                    // updated here.
                    if ((this._QtdeVenda != value))
                    {
                        this._QtdeVenda = value;
                        this.RaisePropertyChanged("QtdeVenda");
                    }
                }
            }
            #endregion
            #region SeqEntrega
            private VisualStateRule _SeqEntrega;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SeqEntrega
            {
                get
                {
                    return this._SeqEntrega;
                }
                set
                {
                    // Getter and setter touch only their own field, so rules for other columns can
                    // be set in any order.
                    if ((this._SeqEntrega != value))
                    {
                        this._SeqEntrega = value;
                        this.RaisePropertyChanged("SeqEntrega");
                    }
                }
            }
            #endregion
            #region SituacaoTributaria
            private VisualStateRule _SituacaoTributaria;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule SituacaoTributaria
            {
                get
                {
                    return this._SituacaoTributaria;
                }
                set
                {
                    // Because the field is assigned before notifying, a handler that compares
                    // SituacaoTributaria with its own cached value sees the difference.
                    if ((this._SituacaoTributaria != value))
                    {
                        this._SituacaoTributaria = value;
                        this.RaisePropertyChanged("SituacaoTributaria");
                    }
                }
            }
            #endregion
            #region Tamanho
            private VisualStateRule _Tamanho;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Tamanho
            {
                get
                {
                    return this._Tamanho;
                }
                set
                {
                    // A nested set from a handler on "Tamanho" updates the field again before the
                    // outer setter finishes.
                    if ((this._Tamanho != value))
                    {
                        this._Tamanho = value;
                        this.RaisePropertyChanged("Tamanho");
                    }
                }
            }
            #endregion
            #region Unidade
            private VisualStateRule _Unidade;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Unidade
            {
                get
                {
                    return this._Unidade;
                }
                set
                {
                    // Last column rule in the product list; like the others, it raises its own
                    // name and nothing when the same instance is assigned.
                    if ((this._Unidade != value))
                    {
                        this._Unidade = value;
                        this.RaisePropertyChanged("Unidade");
                    }
                }
            }
            #endregion

            #endregion
        }

        #endregion
        #region LojaPedidoPgtoList
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoPgtoVisualStateRule LojaPedidoPgtoListStateRule
        {
            get
            {
                if ((this._LojaPedidoPgtoListStateRule == null))
                {
                    this._LojaPedidoPgtoListStateRule = new LojaPedidoPgtoVisualStateRule();
                }
                return this._LojaPedidoPgtoListStateRule;
            }
        }

        public partial class LojaPedidoPgtoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Per-instance handler list for the payment-list rule object, separate from the
            /// product-list object's, so subscribers to one hear nothing from the other.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler onStaticPropertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Same lock-free subscribe as the product-list rules: snapshot, combine,
                    // compare-and-swap, and retry while another thread changed the field in
                    // between.
                    System.ComponentModel.PropertyChangedEventHandler h4344 = onStaticPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler h5640;
                    do
                    {
                        h5640 = h4344;
                        h4344 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref onStaticPropertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h5640, value))), h5640);
                    } while ((h4344 != h5640));

                }
                remove
                {
                    // Lock-free unsubscribe; a remove racing with an add retries until its
                    // Delegate.Remove result is stored against an unchanged snapshot.
                    System.ComponentModel.PropertyChangedEventHandler h5855 = onStaticPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler h3185;
                    do
                    {
                        h3185 = h5855;
                        h5855 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref onStaticPropertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h3185, value))), h3185);
                    } while ((h5855 != h3185));

                }
            }

            /// <summary>
            /// Synchronous, in-order invocation with this payment-list rule object as sender; a
            /// subclass may override to change that.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(onStaticPropertyChanged)) onStaticPropertyChanged(this, e);
            }

            /// <summary>
            /// Each call allocates a new event args object carrying only the property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region Atributos
            #region All
            private VisualStateRule _All;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // The payment-list All rule is stored on its own; setting it changes no column
                    // rule, and nothing here makes it override one.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            #endregion
            #region Agencia
            private VisualStateRule _Agencia;
            [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
            public VisualStateRule Agencia
            {
                get
                {
                    return this._Agencia;
                }
                set
                {
                    // Stores and announces Agencia only on an effective change; the same instance
                    // assigned twice fires one notification.
                    if ((this._Agencia != value))
                    {
                        this._Agencia = value;
                        this.RaisePropertyChanged("Agencia");
                    }
                }
            }
            #endregion
            #region Banco
            private VisualStateRule _Banco;
            #endregion
            #region ChequeCartao
            private VisualStateRule _ChequeCartao;
            #endregion
            #region ChequeDigito
            private VisualStateRule _ChequeDigito;
            #endregion
            #region CodigoAdministradora
            private VisualStateRule _CodigoAdministradora;
            #endregion
            #region CodigoFilialOrigem
            private VisualStateRule _CodigoFilialOrigem;
            #endregion
            #region ContaCorrente
            private VisualStateRule _ContaCorrente;
            #endregion
            #region Cotacao
            private VisualStateRule _Cotacao;
            #endregion
            #region DataHoraTef
            private VisualStateRule _DataHoraTef;
            #endregion
            #region DataParaTransferencia
            private VisualStateRule _DataParaTransferencia;
            #endregion
            #region IdPlanoFinanciamento
            private VisualStateRule _IdPlanoFinanciamento;
            #endregion
            #region Moeda
            private VisualStateRule _Moeda;
            #endregion
            #region NumeroAprovacaoCartao
            private VisualStateRule _NumeroAprovacaoCartao;
            #endregion
            #region NumeroTitulo
            private VisualStateRule _NumeroTitulo;
            #endregion
            #region Parcela
            private VisualStateRule _Parcela;
            #endregion
            #region ParcelasCartao
            private VisualStateRule _ParcelasCartao;
            #endregion
            #region Pedido
            private VisualStateRule _Pedido;
            #endregion
            #region TipoPgto
            private VisualStateRule _TipoPgto;
            #endregion
            #region Troco
            private VisualStateRule _Troco;
            #endregion
            #region Valor
            private VisualStateRule _Valor;
            #endregion
            #region ValorCancelado
            private VisualStateRule _ValorCancelado;
            #endregion
            #region ValorMoeda
            private VisualStateRule _ValorMoeda;
            #endregion
            #region ValorParcelaFinanc
            private VisualStateRule _ValorParcelaFinanc;
            #endregion
            #region ValorTac
            private VisualStateRule _ValorTac;
            #endregion
            #region Vencimento
            private VisualStateRule _Vencimento;
            #endregion

            #endregion
        }

        #endregion
        #region LojaPedidoVendedorList
        /// <summary>
        /// Also excluded from data-contract and XML serialization, so the vendor-list rule object
        /// is not written out with the order.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoVendedorVisualStateRule LojaPedidoVendedorListStateRule
        {
            get
            {
                // Built on first read and cached; every later read returns the same instance, so
                // rules and subscriptions set on it persist for as long as this order holds it.
                if ((this._LojaPedidoVendedorListStateRule == null))
                {
                    this._LojaPedidoVendedorListStateRule = new LojaPedidoVendedorVisualStateRule();
                }
                return this._LojaPedidoVendedorListStateRule;
            }
        }

        #endregion
        #region LojaPedidoDevolucaoList
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoDevolucaoVisualStateRule LojaPedidoDevolucaoListStateRule
        {
            get
            {
                // Same lazy pattern for the return-list rules: the first read creates the object
                // and later reads reuse it, and with no setter the instance cannot be replaced.
                if ((this._LojaPedidoDevolucaoListStateRule == null))
                {
                    this._LojaPedidoDevolucaoListStateRule = new LojaPedidoDevolucaoVisualStateRule();
                }
                return this._LojaPedidoDevolucaoListStateRule;
            }
        }

        #endregion
        #region LojaPedidoVendaList
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoVendaVisualStateRule LojaPedidoVendaListStateRule
        {
            get
            {
                // The sales-list rule object comes into being on first access, so an order whose
                // sales-list rules are never read builds none.
                if ((this._LojaPedidoVendaListStateRule == null))
                {
                    this._LojaPedidoVendaListStateRule = new LojaPedidoVendaVisualStateRule();
                }
                return this._LojaPedidoVendaListStateRule;
            }
        }

        #endregion
        #region LojaPedidoEntregaList
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        public LojaPedidoEntregaVisualStateRule LojaPedidoEntregaListStateRule
        {
            get
            {
                // Delivery-list rules follow the same pattern: null check, create once, then
                // always return the cached object.
                if ((this._LojaPedidoEntregaListStateRule == null))
                {
                    this._LojaPedidoEntregaListStateRule = new LojaPedidoEntregaVisualStateRule();
                }
                return this._LojaPedidoEntregaListStateRule;
            }
        }

        #endregion
        #endregion

        #endregion

        #endregion
    }
}
