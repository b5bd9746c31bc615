/*
 * Declares, for the LojaVenda entity, a set of VisualStateRule properties, one per sale column,
 * plus four nested holders that keep the same kind of rules for the columns of the parcel,
 * product, exchange and seller child lists. Each scalar property is a plain field wrapper: its
 * setter stores the new rule only when the != test finds it different from the current one, and
 * only then announces the change under the property's own name. The four list holders are created
 * lazily on first read and then reused for the entity's lifetime. Every rule property is marked to
 * be skipped by both DataContract and XML serialization.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo {
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class LojaVenda : Beltaro.Data.Entity {
        
        /// <summary>
        /// Both attributes keep this rule out of DataContractSerializer and XmlSerializer output,
        /// so a serialized LojaVenda carries no visual state and a deserialized one starts without
        /// it. The same two attributes, in either order, mark every rule property in this file;
        /// their order has no effect.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule QtdeIxranoResgatadosStateRule {
            // Returns the stored rule as it is; nothing in this type assigns a default, so callers
            // must be ready for null until someone sets a rule.
            get {
                return this._QtdeIxranoResgatadosStateRule;
            }
            set {
                // Assigning a value that the != test finds equal to the current one is a no-op, so
                // listeners are not told about redundant assignments. For example, setting the
                // same rule twice in a row raises one notification, not two.
                if ((this._QtdeIxranoResgatadosStateRule != value)) {
                    this._QtdeIxranoResgatadosStateRule = value;
                    // The name passed here is a literal string and must match the property name
                    // exactly; renaming the property without editing this string makes bindings
                    // listen for a name that is never raised.
                    this.RaisePropertyChanged("QtdeIxranoResgatadosStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same store-then-notify pattern as the property above; the field is only replaced when
        /// the != test reports a different rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule QtdeTotalStateRule {
            get {
                return this._QtdeTotalStateRule;
            }
            set {
                // Setting null while the field is already null fails the != test, so clearing an
                // empty rule raises nothing.
                if ((this._QtdeTotalStateRule != value)) {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Independent of QtdeTotalStateRule: changing one of the two never updates or notifies the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule QtdeTrocaTotalStateRule {
            get {
                return this._QtdeTrocaTotalStateRule;
            }
            set {
                // The store happens before the notification, so a handler that reads the property
                // back sees the new rule.
                if ((this._QtdeTrocaTotalStateRule != value)) {
                    this._QtdeTrocaTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTrocaTotalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Follows the same guarded setter; nothing here validates the rule object, so any
        /// instance, including null, is accepted.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule SugestaoCodFormaPgtoStateRule {
            get {
                return this._SugestaoCodFormaPgtoStateRule;
            }
            set {
                // Only a rule that differs under != from the stored one reaches the assignment and
                // the notification below.
                if ((this._SugestaoCodFormaPgtoStateRule != value)) {
                    this._SugestaoCodFormaPgtoStateRule = value;
                    this.RaisePropertyChanged("SugestaoCodFormaPgtoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the terminal column of the sale itself; the parcel list keeps its own separate
        /// Terminal rule inside LojaVendaParcelasVisualStateRule, and the two are not linked.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TerminalStateRule {
            get {
                return this._TerminalStateRule;
            }
            set {
                // Equal values short-circuit here, so code that reapplies the same rule on every
                // refresh does not flood listeners.
                if ((this._TerminalStateRule != value)) {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same guarded pattern; the notification string below is the only link between this
        /// property and any binding that watches it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TerminalPgtoStateRule {
            get {
                return this._TerminalPgtoStateRule;
            }
            set {
                if ((this._TerminalPgtoStateRule != value)) {
                    this._TerminalPgtoStateRule = value;
                    this.RaisePropertyChanged("TerminalPgtoStateRule");
                }
            }
        }
        
        /// <summary>
        /// TerminalVendaSuspensaStateRule and TerminalVerndaSuspensaStateRule, declared next, are
        /// two distinct properties with two distinct fields; setting one leaves the other
        /// untouched, so code that sets a rule for this column must pick the name the consumer
        /// binds to.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule TerminalVendaSuspensaStateRule {
            get {
                return this._TerminalVendaSuspensaStateRule;
            }
            set {
                // Replaced and announced only when the != test reports a change.
                if ((this._TerminalVendaSuspensaStateRule != value)) {
                    this._TerminalVendaSuspensaStateRule = value;
                    this.RaisePropertyChanged("TerminalVendaSuspensaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Spelled as it stands; its notification string uses the same spelling, so listeners must
        /// subscribe to this exact name.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule TerminalVerndaSuspensaStateRule {
            get {
                return this._TerminalVerndaSuspensaStateRule;
            }
            set {
                // Guard keeps repeated assignments of the same rule silent.
                if ((this._TerminalVerndaSuspensaStateRule != value)) {
                    this._TerminalVerndaSuspensaStateRule = value;
                    this.RaisePropertyChanged("TerminalVerndaSuspensaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the ticket column; TicketImpressoStateRule below is kept separately and never
        /// follows changes made here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TicketStateRule {
            get {
                return this._TicketStateRule;
            }
            set {
                // A notification is raised only after the field has actually changed.
                if ((this._TicketStateRule != value)) {
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same pattern; the property and its notification name match character for character, as
        /// every setter here requires.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TicketImpressoStateRule {
            get {
                return this._TicketImpressoStateRule;
            }
            set {
                // Equal assignment leaves the field and listeners untouched.
                if ((this._TicketImpressoStateRule != value)) {
                    this._TicketImpressoStateRule = value;
                    this.RaisePropertyChanged("TicketImpressoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Excluded from both serializers like its siblings, so this rule never travels with the
        /// entity's data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule TotalQtdeCanceladaStateRule {
            get {
                return this._TotalQtdeCanceladaStateRule;
            }
            set {
                // Store-then-notify only on a real change, as everywhere in this file.
                if ((this._TotalQtdeCanceladaStateRule != value)) {
                    this._TotalQtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("TotalQtdeCanceladaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the cancelled value column of the sale; the parcel holder keeps an unrelated
        /// ValorCancelado rule of its own.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorCanceladoStateRule {
            get {
                return this._ValorCanceladoStateRule;
            }
            set {
                // Same != guard; a different instance is stored and announced, an equal one is
                // ignored.
                if ((this._ValorCanceladoStateRule != value)) {
                    this._ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Plain guarded wrapper; no side effects beyond storing the rule and raising the change.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorIpiStateRule {
            get {
                return this._ValorIpiStateRule;
            }
            set {
                // Only a differing rule passes this test.
                if ((this._ValorIpiStateRule != value)) {
                    this._ValorIpiStateRule = value;
                    this.RaisePropertyChanged("ValorIpiStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same two serialization exclusions and the same setter guard as the other column rules.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorPagoStateRule {
            get {
                return this._ValorPagoStateRule;
            }
            set {
                // The notification below fires once per effective change.
                if ((this._ValorPagoStateRule != value)) {
                    this._ValorPagoStateRule = value;
                    this.RaisePropertyChanged("ValorPagoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The name is spelled ValorTiket, and the notification string repeats that spelling; a
        /// binding written as ValorTicket would never be notified.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorTiketStateRule {
            get {
                return this._ValorTiketStateRule;
            }
            set {
                // Guarded as elsewhere: no change, no event.
                if ((this._ValorTiketStateRule != value)) {
                    this._ValorTiketStateRule = value;
                    this.RaisePropertyChanged("ValorTiketStateRule");
                }
            }
        }
        
        /// <summary>
        /// Independent of QtdeTrocaTotalStateRule; each exchange-related column keeps its own rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorTrocaStateRule {
            get {
                return this._ValorTrocaStateRule;
            }
            set {
                // Stored and announced only when the != test sees a new rule.
                if ((this._ValorTrocaStateRule != value)) {
                    this._ValorTrocaStateRule = value;
                    this.RaisePropertyChanged("ValorTrocaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same wrapper; nothing here derives this rule from other column rules.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ValorVendaBrutaStateRule {
            get {
                return this._ValorVendaBrutaStateRule;
            }
            set {
                // Equal assignments are ignored, so reapplying the same rule is cheap and silent.
                if ((this._ValorVendaBrutaStateRule != value)) {
                    this._ValorVendaBrutaStateRule = value;
                    this.RaisePropertyChanged("ValorVendaBrutaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the seller column of the sale; the per-seller child list has its own holder,
        /// reached through LojaVendaVendedoresListStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule VendedorStateRule {
            get {
                return this._VendedorStateRule;
            }
            set {
                // Notification only follows an actual replacement of the field.
                if ((this._VendedorStateRule != value)) {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same guarded wrapper as the column rules; it has no special handling despite its
        /// different name pattern.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get {
                return this._FiltroRepStateRule;
            }
            set {
                // The != test gates both the store and the notification.
                if ((this._FiltroRepStateRule != value)) {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Last of the scalar rule properties; same store-then-notify behaviour.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            get {
                return this._TabelaRepStateRule;
            }
            set {
                // A repeated assignment of the same rule is dropped here.
                if ((this._TabelaRepStateRule != value)) {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Has no setter, so callers cannot swap the holder; they change the rules inside it, and
        /// its own PropertyChanged event reports those changes.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public LojaVendaParcelasVisualStateRule LojaVendaParcelasListStateRule {
            get {
                // Lazy creation: the holder is built on the first read, so two reads always return
                // the same instance and handlers attached to it stay attached. Creating it raises
                // no change notification on the entity.
                if ((this._LojaVendaParcelasListStateRule == null)) {
                    this._LojaVendaParcelasListStateRule = new LojaVendaParcelasVisualStateRule();
                }
                // After the first call this field is never null, because no code in this file
                // resets it.
                return this._LojaVendaParcelasListStateRule;
            }
        }
        
        /// <summary>
        /// Same lazy, setter-less pattern for the product list rules; a fresh holder starts with
        /// every column rule unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public LojaVendaProdutoVisualStateRule LojaVendaProdutoListStateRule {
            get {
                // Built once on the first read and reused by every later read.
                if ((this._LojaVendaProdutoListStateRule == null)) {
                    this._LojaVendaProdutoListStateRule = new LojaVendaProdutoVisualStateRule();
                }
                return this._LojaVendaProdutoListStateRule;
            }
        }
        
        /// <summary>
        /// Lazy holder for the exchange list rules, created and cached exactly like the parcel
        /// holder.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public LojaVendaTrocaVisualStateRule LojaVendaTrocaListStateRule {
            get {
                // First access creates the holder; later accesses return the cached one.
                if ((this._LojaVendaTrocaListStateRule == null)) {
                    this._LojaVendaTrocaListStateRule = new LojaVendaTrocaVisualStateRule();
                }
                return this._LojaVendaTrocaListStateRule;
            }
        }
        
        /// <summary>
        /// Lazy holder for the seller list rules; like the other three it is never replaced once
        /// created.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public LojaVendaVendedoresVisualStateRule LojaVendaVendedoresListStateRule {
            get {
                // Null only before the first read of this property.
                if ((this._LojaVendaVendedoresListStateRule == null)) {
                    this._LojaVendaVendedoresListStateRule = new LojaVendaVendedoresVisualStateRule();
                }
                return this._LojaVendaVendedoresListStateRule;
            }
        }
        
        /// <summary>
        /// Tells whether a search targets the name "Exporting". The comparison uses string ==,
        /// which is ordinal and case-sensitive, so "exporting" does not match; a null EntityName
        /// yields false, while a null search throws NullReferenceException when the property is
        /// read.
        /// </summary>
        private static bool IsExportingSearch(Beltaro.Tools.EntitySearch search) {
            return search.EntityName == "Exporting";
        }

        /// <summary>
        /// Holds one VisualStateRule per column of the parcel list and announces each change
        /// through its own PropertyChanged event, separate from the entity's notifications. Each
        /// property is a guarded wrapper over its field, and no property affects another.
        /// </summary>
        public class LojaVendaParcelasVisualStateRule : System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Backing field for All; like every field in this class it starts as null and is
            /// changed only through its property setter.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// Each of the following fields backs the public property of the same name without the
            /// underscore and is written only by that property's setter.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Agencia;
            
            private Beltaro.Tools.VisualStateRule _Baixa;
            
            private Beltaro.Tools.VisualStateRule _Banco;
            
            private Beltaro.Tools.VisualStateRule _ChequeCartao;
            
            private Beltaro.Tools.VisualStateRule _ChequeDigito;
            
            private Beltaro.Tools.VisualStateRule _CodigoAdministradora;
            
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            
            private Beltaro.Tools.VisualStateRule _ContaCorrente;
            
            private Beltaro.Tools.VisualStateRule _Cotacao;
            
            private Beltaro.Tools.VisualStateRule _DataHoraTef;
            
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            private Beltaro.Tools.VisualStateRule _Finalizacao;
            
            private Beltaro.Tools.VisualStateRule _IdDocumentoEcf;
            
            private Beltaro.Tools.VisualStateRule _PrefixoErpOrigem;
            
            private Beltaro.Tools.VisualStateRule _IdPlanoFinanciamento;
            
            private Beltaro.Tools.VisualStateRule _LancamentoCaixa;
            
            private Beltaro.Tools.VisualStateRule _Moeda;
            
            private Beltaro.Tools.VisualStateRule _NumeroAprovacaoCartao;
            
            private Beltaro.Tools.VisualStateRule _NumeroLote;
            
            private Beltaro.Tools.VisualStateRule _NumeroTitulo;
            
            private Beltaro.Tools.VisualStateRule _OrigemLote;
            
            private Beltaro.Tools.VisualStateRule _Parcela;
            
            private Beltaro.Tools.VisualStateRule _ParcelasCartao;
            
            private Beltaro.Tools.VisualStateRule _RedeControladora;
            
            private Beltaro.Tools.VisualStateRule _Terminal;
            
            private Beltaro.Tools.VisualStateRule _TipoPgto;
            
            private Beltaro.Tools.VisualStateRule _Troco;
            
            private Beltaro.Tools.VisualStateRule _Valor;
            
            private Beltaro.Tools.VisualStateRule _ValorCancelado;
            
            private Beltaro.Tools.VisualStateRule _ValorMoeda;
            
            private Beltaro.Tools.VisualStateRule _ValorParcelaFinanc;
            
            private Beltaro.Tools.VisualStateRule _ValorTac;
            
            private Beltaro.Tools.VisualStateRule _Vencimento;
            
            /// <summary>
            /// Raised by RaisePropertyChanged with the name of the changed property; subscribers
            /// are whatever bindings or code attach to the holder returned by
            /// LojaVenda.LojaVendaParcelasListStateRule.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Virtual so a derived holder can intercept or extend every change notification; it
            /// passes this holder as the sender.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
                // Invoking the event with no handlers attached would throw, so the call is
                // guarded; with no subscribers the notification is simply dropped.
                if (!this.PropertyChanged.IsNull()) {
                    this.PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Wraps the name in event args and routes through OnPropertyChanged so an override
            /// sees every change; the name must match a property name for bindings to react.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Gets its own field and notification like any column; nothing in this class copies
            /// All into the other properties or reads it when they change.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    // Equal assignment is ignored, so setting All to its current rule raises
                    // nothing.
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Agencia {
                get {
                    return this._Agencia;
                }
                set {
                    // Same guard as every property here: store and notify only on a change
                    // detected by !=.
                    if ((this._Agencia != value)) {
                        this._Agencia = value;
                        this.RaisePropertyChanged("Agencia");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Baixa {
                get {
                    return this._Baixa;
                }
                set {
                    // A repeated value is dropped without an event.
                    if ((this._Baixa != value)) {
                        this._Baixa = value;
                        this.RaisePropertyChanged("Baixa");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Banco {
                get {
                    return this._Banco;
                }
                set {
                    // Replaced and announced only when the rule actually differs.
                    if ((this._Banco != value)) {
                        this._Banco = value;
                        this.RaisePropertyChanged("Banco");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ChequeCartao {
                get {
                    return this._ChequeCartao;
                }
                set {
                    // Guarded store; the notification name below matches the property.
                    if ((this._ChequeCartao != value)) {
                        this._ChequeCartao = value;
                        this.RaisePropertyChanged("ChequeCartao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ChequeDigito {
                get {
                    return this._ChequeDigito;
                }
                set {
                    // No validation of the rule object; null is accepted like any other value.
                    if ((this._ChequeDigito != value)) {
                        this._ChequeDigito = value;
                        this.RaisePropertyChanged("ChequeDigito");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule CodigoAdministradora {
                get {
                    return this._CodigoAdministradora;
                }
                set {
                    // Same store-then-notify sequence as the other parcel columns.
                    if ((this._CodigoAdministradora != value)) {
                        this._CodigoAdministradora = value;
                        this.RaisePropertyChanged("CodigoAdministradora");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule CodigoFilial {
                get {
                    return this._CodigoFilial;
                }
                set {
                    // Rule for the branch code of a parcel; independent of the product holder's
                    // CodigoFilial rule.
                    if ((this._CodigoFilial != value)) {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ContaCorrente {
                get {
                    return this._ContaCorrente;
                }
                set {
                    // Stored and announced only on an effective change.
                    if ((this._ContaCorrente != value)) {
                        this._ContaCorrente = value;
                        this.RaisePropertyChanged("ContaCorrente");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Cotacao {
                get {
                    return this._Cotacao;
                }
                set {
                    // Equal assignment keeps listeners quiet.
                    if ((this._Cotacao != value)) {
                        this._Cotacao = value;
                        this.RaisePropertyChanged("Cotacao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule DataHoraTef {
                get {
                    return this._DataHoraTef;
                }
                set {
                    // The field is written before the event fires, so handlers see the new rule.
                    if ((this._DataHoraTef != value)) {
                        this._DataHoraTef = value;
                        this.RaisePropertyChanged("DataHoraTef");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia {
                get {
                    return this._DataParaTransferencia;
                }
                set {
                    // Separate from the product holder's DataParaTransferencia rule; changing one
                    // never updates the other.
                    if ((this._DataParaTransferencia != value)) {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Finalizacao {
                get {
                    return this._Finalizacao;
                }
                set {
                    // Same != guard as its siblings.
                    if ((this._Finalizacao != value)) {
                        this._Finalizacao = value;
                        this.RaisePropertyChanged("Finalizacao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule IdDocumentoEcf {
                get {
                    return this._IdDocumentoEcf;
                }
                set {
                    // Replaced only when different.
                    if ((this._IdDocumentoEcf != value)) {
                        this._IdDocumentoEcf = value;
                        this.RaisePropertyChanged("IdDocumentoEcf");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule PrefixoErpOrigem {
                get {
                    return this._PrefixoErpOrigem;
                }
                set {
                    // Independent of the product holder's PrefixoErpOrigem rule.
                    if ((this._PrefixoErpOrigem != value)) {
                        this._PrefixoErpOrigem = value;
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule IdPlanoFinanciamento {
                get {
                    return this._IdPlanoFinanciamento;
                }
                set {
                    // Guarded assignment with a matching notification name.
                    if ((this._IdPlanoFinanciamento != value)) {
                        this._IdPlanoFinanciamento = value;
                        this.RaisePropertyChanged("IdPlanoFinanciamento");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule LancamentoCaixa {
                get {
                    return this._LancamentoCaixa;
                }
                set {
                    // A repeated rule raises nothing.
                    if ((this._LancamentoCaixa != value)) {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Moeda {
                get {
                    return this._Moeda;
                }
                set {
                    // Stored and announced only on change.
                    if ((this._Moeda != value)) {
                        this._Moeda = value;
                        this.RaisePropertyChanged("Moeda");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule NumeroAprovacaoCartao {
                get {
                    return this._NumeroAprovacaoCartao;
                }
                set {
                    // Same guarded pattern; nothing links this rule to other card-related columns.
                    if ((this._NumeroAprovacaoCartao != value)) {
                        this._NumeroAprovacaoCartao = value;
                        this.RaisePropertyChanged("NumeroAprovacaoCartao");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule NumeroLote {
                get {
                    return this._NumeroLote;
                }
                set {
                    // Equal assignments are ignored.
                    if ((this._NumeroLote != value)) {
                        this._NumeroLote = value;
                        this.RaisePropertyChanged("NumeroLote");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule NumeroTitulo {
                get {
                    return this._NumeroTitulo;
                }
                set {
                    // Only a differing rule passes.
                    if ((this._NumeroTitulo != value)) {
                        this._NumeroTitulo = value;
                        this.RaisePropertyChanged("NumeroTitulo");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule OrigemLote {
                get {
                    return this._OrigemLote;
                }
                set {
                    // The store happens before the notification.
                    if ((this._OrigemLote != value)) {
                        this._OrigemLote = value;
                        this.RaisePropertyChanged("OrigemLote");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Parcela {
                get {
                    return this._Parcela;
                }
                set {
                    // Rule for the parcel number column; follows the common guard.
                    if ((this._Parcela != value)) {
                        this._Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ParcelasCartao {
                get {
                    return this._ParcelasCartao;
                }
                set {
                    // Independent of the Parcela rule above.
                    if ((this._ParcelasCartao != value)) {
                        this._ParcelasCartao = value;
                        this.RaisePropertyChanged("ParcelasCartao");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule RedeControladora {
                get {
                    return this._RedeControladora;
                }
                set {
                    // Guarded store and notify.
                    if ((this._RedeControladora != value)) {
                        this._RedeControladora = value;
                        this.RaisePropertyChanged("RedeControladora");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Terminal {
                get {
                    return this._Terminal;
                }
                set {
                    // Separate from the entity-level TerminalStateRule; the two are never kept in
                    // step.
                    if ((this._Terminal != value)) {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule TipoPgto {
                get {
                    return this._TipoPgto;
                }
                set {
                    // Same != guard.
                    if ((this._TipoPgto != value)) {
                        this._TipoPgto = value;
                        this.RaisePropertyChanged("TipoPgto");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Troco {
                get {
                    return this._Troco;
                }
                set {
                    // Replaced only on change.
                    if ((this._Troco != value)) {
                        this._Troco = value;
                        this.RaisePropertyChanged("Troco");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Valor {
                get {
                    return this._Valor;
                }
                set {
                    // Not linked to ValorCancelado or ValorMoeda; each value column keeps its own
                    // rule.
                    if ((this._Valor != value)) {
                        this._Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ValorCancelado {
                get {
                    return this._ValorCancelado;
                }
                set {
                    // Separate from the entity's ValorCanceladoStateRule.
                    if ((this._ValorCancelado != value)) {
                        this._ValorCancelado = value;
                        this.RaisePropertyChanged("ValorCancelado");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ValorMoeda {
                get {
                    return this._ValorMoeda;
                }
                set {
                    // Guarded as everywhere in this holder.
                    if ((this._ValorMoeda != value)) {
                        this._ValorMoeda = value;
                        this.RaisePropertyChanged("ValorMoeda");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule ValorParcelaFinanc {
                get {
                    return this._ValorParcelaFinanc;
                }
                set {
                    // Stored and announced only when different.
                    if ((this._ValorParcelaFinanc != value)) {
                        this._ValorParcelaFinanc = value;
                        this.RaisePropertyChanged("ValorParcelaFinanc");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule ValorTac {
                get {
                    return this._ValorTac;
                }
                set {
                    // A repeated rule is dropped.
                    if ((this._ValorTac != value)) {
                        this._ValorTac = value;
                        this.RaisePropertyChanged("ValorTac");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Vencimento {
                get {
                    return this._Vencimento;
                }
                set {
                    // Last parcel column; same guarded store-then-notify behaviour as the rest.
                    if ((this._Vencimento != value)) {
                        this._Vencimento = value;
                        this.RaisePropertyChanged("Vencimento");
                    }
                }
            }
        }
        
        public partial class LojaVendaProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Backing fields for the product list rules, one per product column plus All, each
            /// starting as null; this holder implements INotifyPropertyChanged like the parcel
            /// holder.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            
            private Beltaro.Tools.VisualStateRule _Aliquota;
            
            private Beltaro.Tools.VisualStateRule _CodigoBarra;
            
            /// <summary>
            /// Separate from the parcel holder's CodigoFilial rule even though the names match.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            
            private Beltaro.Tools.VisualStateRule _CorProduto;
            
            private Beltaro.Tools.VisualStateRule _Custo;
            
            private Beltaro.Tools.VisualStateRule _DataEntrega;
            
            /// <summary>
            /// Independent of the parcel holder's field of the same name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            private Beltaro.Tools.VisualStateRule _DataVenda;
            
            private Beltaro.Tools.VisualStateRule _DescontoItem;
            
            private Beltaro.Tools.VisualStateRule _FatorDescontoVenda;
            
            private Beltaro.Tools.VisualStateRule _FatorVendaLiq;
            
            /// <summary>
            /// Not shared with the parcel holder's PrefixoErpOrigem field.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _PrefixoErpOrigem;
            
            private Beltaro.Tools.VisualStateRule _IdVendedor;
            
            private Beltaro.Tools.VisualStateRule _IndicaEntregaFutura;
            
            private Beltaro.Tools.VisualStateRule _Ipi;
            
            private Beltaro.Tools.VisualStateRule _Item;
            
            private Beltaro.Tools.VisualStateRule _ItemExcluido;
            
            private Beltaro.Tools.VisualStateRule _NaoMovimentaEstoque;
            
            private Beltaro.Tools.VisualStateRule _NumeroImpFiscal;
            
            private Beltaro.Tools.VisualStateRule _PrecoLiquido;
            
            private Beltaro.Tools.VisualStateRule _Produto;
            
            /// <summary>
            /// Qtde, QtdeBrinde and QtdeCancelada each keep their own rule; none is derived from
            /// another.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Qtde;
            
            private Beltaro.Tools.VisualStateRule _QtdeBrinde;
            
            private Beltaro.Tools.VisualStateRule _QtdeCancelada;
            
            private Beltaro.Tools.VisualStateRule _RateioDescontoVenda;
            
            private Beltaro.Tools.VisualStateRule _Tamanho;
            
            private Beltaro.Tools.VisualStateRule _Ticket;
            
            /// <summary>
            /// Last product column field; like the others it holds null until a rule is assigned.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorTotal;
        }
    }
}
