/*
 * Holds one Beltaro.Tools.VisualStateRule per named property of a rule holder nested in Filiais,
 * and reports each change through INotifyPropertyChanged so listeners such as data bindings can
 * react. Every property takes the same path: the getter hands back its stored rule, and the setter
 * compares the incoming rule with the stored one using !=, stores it only when they differ, and
 * then calls RaisePropertyChanged with the property's own name. No property reads or writes
 * another property's field, so the setters can be called in any order. All of them carry XmlIgnore
 * and IgnoreDataMember, which keeps these rules out of XmlSerializer and DataContractSerializer
 * output.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class Filiais : global::Beltaro.Data.Entity
    {
        public partial class LojasVarejoVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Gets or sets the value of the DescCentavos property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule DescCentavos
            {
                // Reading DescCentavos only returns the stored rule and never raises
                // PropertyChanged, so a change handler can read it without starting another
                // notification.
                get
                {
                    return this._DescCentavos;
                }
                set
                {
                    // Setting DescCentavos to rule A while it holds rule B stores A and raises one
                    // notification. Assigning A again finds no difference, so neither the field
                    // nor listeners are touched.
                    if ((this._DescCentavos != value))
                    {
                        this._DescCentavos = value;
                        // The field is written before the event is raised, so a handler that reads
                        // DescCentavos already sees the new rule. The literal must match the
                        // property name exactly for listeners that filter on the name.
                        this.RaisePropertyChanged("DescCentavos");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the DescCentavosVend property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule DescCentavosVend
            {
                // DescCentavosVend keeps its own stored rule, separate from DescCentavos. Changing
                // one never announces the other, so a view that needs both must listen for both
                // names.
                get
                {
                    return this._DescCentavosVend;
                }
                set
                {
                    if ((this._DescCentavosVend != value))
                    {
                        this._DescCentavosVend = value;
                        // Only "DescCentavosVend" is announced here. A listener comparing
                        // PropertyName to "DescCentavos" will not match it, because names are
                        // compared as whole strings.
                        this.RaisePropertyChanged("DescCentavosVend");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the DescontaTroca property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule DescontaTroca
            {
                // XmlIgnore and IgnoreDataMember keep DescontaTroca out of both XML and
                // data-contract serialization. Deserializing an instance never sets this rule from
                // the payload, so it has to be assigned in code.
                get
                {
                    return this._DescontaTroca;
                }
                set
                {
                    if ((this._DescontaTroca != value))
                    {
                        this._DescontaTroca = value;
                        // The store comes first and the notification second. Swapping these two
                        // lines would let handlers read the previous DescontaTroca rule while
                        // being told it had changed.
                        this.RaisePropertyChanged("DescontaTroca");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the DescPgtoAvista property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule DescPgtoAvista
            {
                // Here the attributes are listed with IgnoreDataMember first, unlike some
                // neighbours. Attribute order has no effect, and both exclusions apply either way.
                get
                {
                    return this._DescPgtoAvista;
                }
                set
                {
                    // What counts as a different rule is decided only by the != operator available
                    // for VisualStateRule. The setter adds no comparison of its own.
                    if ((this._DescPgtoAvista != value))
                    {
                        this._DescPgtoAvista = value;
                        // Exactly one PropertyChanged call is made for each effective change of
                        // DescPgtoAvista. Assignments that the guard rejects produce none.
                        this.RaisePropertyChanged("DescPgtoAvista");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the DestacaTroca property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule DestacaTroca
            {
                // The getter has no side effects, so reading DestacaTroca repeatedly, for example
                // on every binding refresh, leaves the object unchanged.
                get
                {
                    return this._DestacaTroca;
                }
                set
                {
                    // Skipping unchanged values also stops a feedback loop. A two-way binding that
                    // writes the same rule back in response to the event would otherwise raise
                    // DestacaTroca again each time.
                    if ((this._DestacaTroca != value))
                    {
                        this._DestacaTroca = value;
                        // The event names only DestacaTroca. Related properties such as
                        // DescontaTroca and HabDescTroca are not announced by this setter.
                        this.RaisePropertyChanged("DestacaTroca");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the EntNumticket property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule EntNumticket
            {
                // Returns whatever was last stored for EntNumticket. Nothing is created or
                // computed when it is read.
                get
                {
                    return this._EntNumticket;
                }
                set
                {
                    // When the guard fails the whole setter is a no-op, and the earlier
                    // EntNumticket rule stays in place.
                    if ((this._EntNumticket != value))
                    {
                        this._EntNumticket = value;
                        // The event carries "EntNumticket" with a lowercase t, exactly as the
                        // property is declared. Listeners that match on the name must use that
                        // exact casing.
                        this.RaisePropertyChanged("EntNumticket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the EntradaTransito property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule EntradaTransito
            {
                // Like the other rules, EntradaTransito is readable at any time. The getter does
                // not check whether a rule has been assigned yet.
                get
                {
                    return this._EntradaTransito;
                }
                set
                {
                    // In this setter, storing a new EntradaTransito rule always comes with a
                    // notification. No branch stores without raising, and none raises without
                    // storing.
                    if ((this._EntradaTransito != value))
                    {
                        this._EntradaTransito = value;
                        // If a handler throws from inside RaisePropertyChanged, the new
                        // EntradaTransito rule is already stored, because the assignment above has
                        // completed.
                        this.RaisePropertyChanged("EntradaTransito");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the EntSaiCbar property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule EntSaiCbar
            {
                // EntSaiCbar follows the shared pattern: a plain read of its field, with the work
                // done only in the setter below.
                get
                {
                    return this._EntSaiCbar;
                }
                set
                {
                    // For example, setting EntSaiCbar to rule A, then B, then B again raises two
                    // notifications. The third assignment is filtered out by the guard.
                    if ((this._EntSaiCbar != value))
                    {
                        this._EntSaiCbar = value;
                        // The literal "EntSaiCbar" is the only link between this event and the
                        // property. Renaming the property without changing the string would leave
                        // name-based listeners waiting for the old name.
                        this.RaisePropertyChanged("EntSaiCbar");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the Filial property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule Filial
            {
                // Filial holds a VisualStateRule object, the same type as every other property
                // here, rather than any value of the branch record itself.
                get
                {
                    return this._Filial;
                }
                set
                {
                    // The guard compares the rule objects, not anything inside them. Changes made
                    // within the stored rule instance do not pass through this setter, so they
                    // raise no Filial notification.
                    if ((this._Filial != value))
                    {
                        this._Filial = value;
                        // The notification names "Filial" so a binding for that field can refresh
                        // its presentation after a new rule is assigned.
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the FixaDesconto property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule FixaDesconto
            {
                // Reading FixaDesconto never triggers serialization work or validation. It is a
                // direct field read.
                get
                {
                    return this._FixaDesconto;
                }
                set
                {
                    // Only an assignment that != reports as different reaches the two statements
                    // below. Equal rules leave FixaDesconto and its listeners unchanged.
                    if ((this._FixaDesconto != value))
                    {
                        this._FixaDesconto = value;
                        // Raised after the store, so any handler that re-reads FixaDesconto while
                        // handling the event gets the value that was just set.
                        this.RaisePropertyChanged("FixaDesconto");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the FuncPorFora property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule FuncPorFora
            {
                // FuncPorFora is excluded from XML and data-contract output by the two attributes
                // above, so serialized copies of this object never carry it.
                get
                {
                    return this._FuncPorFora;
                }
                set
                {
                    // Assigning the same FuncPorFora rule twice in a row raises at most one
                    // notification, which keeps repeated UI updates from cascading.
                    if ((this._FuncPorFora != value))
                    {
                        this._FuncPorFora = value;
                        // The event name must stay "FuncPorFora" as long as the property keeps
                        // that name.
                        this.RaisePropertyChanged("FuncPorFora");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the GerentePeriodo property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule GerentePeriodo
            {
                // GerentePeriodo and NomeGerentePeriodo are separate properties with separate
                // fields, and reading one never touches the other.
                get
                {
                    return this._GerentePeriodo;
                }
                set
                {
                    // Setting GerentePeriodo updates only its own field. NomeGerentePeriodo keeps
                    // its rule and sees no event.
                    if ((this._GerentePeriodo != value))
                    {
                        this._GerentePeriodo = value;
                        // Listeners interested in both GerentePeriodo and NomeGerentePeriodo
                        // receive two distinct names and must handle each one.
                        this.RaisePropertyChanged("GerentePeriodo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the HabDescTroca property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule HabDescTroca
            {
                // HabDescTroca has the same serialization exclusions as its neighbours, with the
                // attributes listed in the other order, which changes nothing.
                get
                {
                    return this._HabDescTroca;
                }
                set
                {
                    // The comparison happens before any write, so an unchanged HabDescTroca rule
                    // costs one comparison and nothing more.
                    if ((this._HabDescTroca != value))
                    {
                        this._HabDescTroca = value;
                        // One call with "HabDescTroca", made only after the new rule is in place.
                        this.RaisePropertyChanged("HabDescTroca");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the IdLoja property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule IdLoja
            {
                // IdLoja exposes a presentation rule, not the store identifier's value, as its
                // VisualStateRule type shows.
                get
                {
                    return this._IdLoja;
                }
                set
                {
                    // Re-applying the same IdLoja rule, for example when a screen is rebuilt, does
                    // not raise PropertyChanged again.
                    if ((this._IdLoja != value))
                    {
                        this._IdLoja = value;
                        // Listeners bound to "IdLoja" refresh here. Filial and LxStatusLoja are
                        // not notified by this setter.
                        this.RaisePropertyChanged("IdLoja");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ImpNotaCupom property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule ImpNotaCupom
            {
                // Returning the field directly means two reads with no assignment between them
                // give the same ImpNotaCupom rule.
                get
                {
                    return this._ImpNotaCupom;
                }
                set
                {
                    // If != reports no difference, the setter returns without touching
                    // _ImpNotaCupom.
                    if ((this._ImpNotaCupom != value))
                    {
                        this._ImpNotaCupom = value;
                        // The property name string and the field are changed together. Keep them
                        // in step when editing this setter.
                        this.RaisePropertyChanged("ImpNotaCupom");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ImprimeItemLancado property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule ImprimeItemLancado
            {
                // ImprimeItemLancado is read the same way as every other rule here, with no side
                // effects.
                get
                {
                    return this._ImprimeItemLancado;
                }
                set
                {
                    // Only a differing rule passes, so ImprimeItemLancado notifications mark real
                    // replacements of the stored rule.
                    if ((this._ImprimeItemLancado != value))
                    {
                        this._ImprimeItemLancado = value;
                        // Raising after storing lets a handler compare the new ImprimeItemLancado
                        // rule against state it kept from earlier.
                        this.RaisePropertyChanged("ImprimeItemLancado");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ImprimeTicketsSuspensos property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule ImprimeTicketsSuspensos
            {
                // ImprimeTicketsSuspensos is excluded from serialization, so copying this object
                // through XML or a data contract drops it.
                get
                {
                    return this._ImprimeTicketsSuspensos;
                }
                set
                {
                    // Example: with rule A stored, assigning A is ignored, and assigning B stores
                    // B and raises "ImprimeTicketsSuspensos" once.
                    if ((this._ImprimeTicketsSuspensos != value))
                    {
                        this._ImprimeTicketsSuspensos = value;
                        // The long literal must stay identical to the property name, including
                        // case, for name-matching listeners.
                        this.RaisePropertyChanged("ImprimeTicketsSuspensos");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the JanelaTroco property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule JanelaTroco
            {
                // The JanelaTroco getter is cheap and can be polled freely by bindings.
                get
                {
                    return this._JanelaTroco;
                }
                set
                {
                    // The guard keeps JanelaTroco from raising when a caller assigns the rule it
                    // already holds.
                    if ((this._JanelaTroco != value))
                    {
                        this._JanelaTroco = value;
                        // Notification uses "JanelaTroco" only. Other troco-related rules such as
                        // PermanenciaTroco are separate properties with their own events.
                        this.RaisePropertyChanged("JanelaTroco");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the JogaParaSegunda property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule JogaParaSegunda
            {
                // JogaParaSegunda has no dependency on any other property, and its getter reads
                // only its own field.
                get
                {
                    return this._JogaParaSegunda;
                }
                set
                {
                    // The stored rule changes only when != reports a difference, so
                    // JogaParaSegunda listeners never see a notification without a new rule behind
                    // it.
                    if ((this._JogaParaSegunda != value))
                    {
                        this._JogaParaSegunda = value;
                        // The event follows the store, keeping the value seen by handlers
                        // consistent with the notification.
                        this.RaisePropertyChanged("JogaParaSegunda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LancaAcres property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule LancaAcres
            {
                // Reading LancaAcres never alters it. Only the setter changes the stored rule.
                get
                {
                    return this._LancaAcres;
                }
                set
                {
                    // Repeated assignment of one LancaAcres rule is absorbed here, keeping the
                    // notification count at one per real change.
                    if ((this._LancaAcres != value))
                    {
                        this._LancaAcres = value;
                        // "LancaAcres" is passed verbatim. Listeners must use the same spelling to
                        // react.
                        this.RaisePropertyChanged("LancaAcres");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LancamentoPadrao property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule LancamentoPadrao
            {
                // LancamentoPadrao, LancamentoPadraoImposto and LancamentoPadraoImpostos are three
                // independent rules, each with its own field and event name.
                get
                {
                    return this._LancamentoPadrao;
                }
                set
                {
                    // Setting LancamentoPadrao does not cascade to either of the Imposto variants,
                    // which keep their own rules.
                    if ((this._LancamentoPadrao != value))
                    {
                        this._LancamentoPadrao = value;
                        // Only "LancamentoPadrao" is raised. A listener filtering for the longer
                        // names will not react to this change.
                        this.RaisePropertyChanged("LancamentoPadrao");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LancamentoPadraoImposto property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule LancamentoPadraoImposto
            {
                // LancamentoPadraoImposto, singular, is a separate property from
                // LancamentoPadraoImpostos below, and a caller must pick the exact name it means.
                get
                {
                    return this._LancamentoPadraoImposto;
                }
                set
                {
                    // The guard applies only to this property's own field. A matching rule stored
                    // under the plural name does not affect the comparison.
                    if ((this._LancamentoPadraoImposto != value))
                    {
                        this._LancamentoPadraoImposto = value;
                        // The literal ends in "Imposto" without the s, matching this property and
                        // not its plural neighbour.
                        this.RaisePropertyChanged("LancamentoPadraoImposto");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LancamentoPadraoImpostos property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule LancamentoPadraoImpostos
            {
                // LancamentoPadraoImpostos, plural, returns its own stored rule, independent of
                // the singular LancamentoPadraoImposto.
                get
                {
                    return this._LancamentoPadraoImpostos;
                }
                set
                {
                    // Assigning here never changes the singular property, so code that sets one
                    // and reads the other will not see the change.
                    if ((this._LancamentoPadraoImpostos != value))
                    {
                        this._LancamentoPadraoImpostos = value;
                        // The literal ends in "Impostos". A listener keyed on the singular name
                        // ignores this event.
                        this.RaisePropertyChanged("LancamentoPadraoImpostos");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LimitePgtoChq property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule LimitePgtoChq
            {
                // LimitePgtoChq is a plain read, with no default substituted when nothing has been
                // assigned.
                get
                {
                    return this._LimitePgtoChq;
                }
                set
                {
                    // When the incoming LimitePgtoChq rule is not different by !=, the setter
                    // exits without writing or notifying.
                    if ((this._LimitePgtoChq != value))
                    {
                        this._LimitePgtoChq = value;
                        // One notification per accepted change, named "LimitePgtoChq".
                        this.RaisePropertyChanged("LimitePgtoChq");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ListaTipoPgtoTicket property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule ListaTipoPgtoTicket
            {
                // ListaTipoPgtoTicket returns its stored rule unchanged, and the attributes keep
                // it out of serialized output.
                get
                {
                    return this._ListaTipoPgtoTicket;
                }
                set
                {
                    // The != check runs against the currently stored rule, so only a replacement
                    // reaches the assignment below.
                    if ((this._ListaTipoPgtoTicket != value))
                    {
                        this._ListaTipoPgtoTicket = value;
                        // Storing first and notifying second means a handler querying
                        // ListaTipoPgtoTicket gets the newly assigned rule.
                        this.RaisePropertyChanged("ListaTipoPgtoTicket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the LxStatusLoja property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule LxStatusLoja
            {
                // The getter returns the stored LxStatusLoja rule and has no side effects,
                // matching the other rules in this class.
                get
                {
                    return this._LxStatusLoja;
                }
                set
                {
                    // LxStatusLoja is the rule for the store status field. The publication is
                    // keyed on FILIAIS.FILIAL and FILIAIS.ID_BELTARO and is marked not updatable,
                    // but that applies to the entity. This rule only controls how the field is
                    // presented.
                    if ((this._LxStatusLoja != value))
                    {
                        // The assignment runs only after the != check inside the setter, so an
                        // unchanged rule never reaches this line.
                        this._LxStatusLoja = value;
                        // "LxStatusLoja" must keep the capital L and x exactly as declared for
                        // name-based listeners to match.
                        this.RaisePropertyChanged("LxStatusLoja");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MascaraCodigo property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule MascaraCodigo
            {
                // MascaraCodigo holds a VisualStateRule like the others. The getter does not
                // inspect or format it.
                get
                {
                    return this._MascaraCodigo;
                }
                set
                {
                    // For example, replacing rule A with B raises one MascaraCodigo event, and
                    // replacing B with B raises none.
                    if ((this._MascaraCodigo != value))
                    {
                        this._MascaraCodigo = value;
                        // The notification is for MascaraCodigo alone.
                        this.RaisePropertyChanged("MascaraCodigo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MostraEst property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule MostraEst
            {
                // MostraEst is independent of the other Mostra properties. Each keeps its own
                // rule.
                get
                {
                    return this._MostraEst;
                }
                set
                {
                    // An unchanged MostraEst rule passes through without a write or an event.
                    if ((this._MostraEst != value))
                    {
                        this._MostraEst = value;
                        // Raised after the store so handlers see the current MostraEst rule.
                        this.RaisePropertyChanged("MostraEst");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MostraFotos property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule MostraFotos
            {
                // MostraFotos and RodizioFotos are separate rules, and reading one does not depend
                // on the other.
                get
                {
                    return this._MostraFotos;
                }
                set
                {
                    // The guard stops redundant MostraFotos events when the same rule is assigned
                    // again.
                    if ((this._MostraFotos != value))
                    {
                        this._MostraFotos = value;
                        // Listeners for RodizioFotos or TiraFoto do not receive this event,
                        // because the name is "MostraFotos" only.
                        this.RaisePropertyChanged("MostraFotos");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MostraNoTicket property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule MostraNoTicket
            {
                // MostraNoTicket and MostraTicket differ only by "No" in their names but hold
                // separate rules.
                get
                {
                    return this._MostraNoTicket;
                }
                set
                {
                    // Setting MostraNoTicket leaves MostraTicket unchanged, and the reverse holds
                    // too.
                    if ((this._MostraNoTicket != value))
                    {
                        this._MostraNoTicket = value;
                        // The literal includes "No", which is what separates this event from the
                        // MostraTicket one.
                        this.RaisePropertyChanged("MostraNoTicket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MostraTicket property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule MostraTicket
            {
                // MostraTicket returns its own field, unrelated to MostraNoTicket's.
                get
                {
                    return this._MostraTicket;
                }
                set
                {
                    // Only a differing rule is stored, so MostraTicket events mark actual
                    // replacements.
                    if ((this._MostraTicket != value))
                    {
                        this._MostraTicket = value;
                        // Name-based listeners must match "MostraTicket" exactly. A partial match
                        // such as a contains test would also pick up MostraNoTicket.
                        this.RaisePropertyChanged("MostraTicket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the MovimentaCaixaFechado property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule MovimentaCaixaFechado
            {
                // MovimentaCaixaFechado is excluded from both serializers by the attributes above.
                get
                {
                    return this._MovimentaCaixaFechado;
                }
                set
                {
                    // The check prevents a second event when MovimentaCaixaFechado is assigned the
                    // rule it already has.
                    if ((this._MovimentaCaixaFechado != value))
                    {
                        this._MovimentaCaixaFechado = value;
                        // Event raised once per accepted change, carrying the full property name.
                        this.RaisePropertyChanged("MovimentaCaixaFechado");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the NaoEnviaEstoque property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule NaoEnviaEstoque
            {
                // NaoEnviaEstoque's getter is a direct read and safe to call from change handlers,
                // since it raises nothing.
                get
                {
                    return this._NaoEnviaEstoque;
                }
                set
                {
                    // If != finds the incoming rule equal to the stored one, NaoEnviaEstoque keeps
                    // its current rule and listeners hear nothing.
                    if ((this._NaoEnviaEstoque != value))
                    {
                        this._NaoEnviaEstoque = value;
                        // The field is already updated when this call runs.
                        this.RaisePropertyChanged("NaoEnviaEstoque");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the NaoGeraGiro property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule NaoGeraGiro
            {
                // NaoGeraGiro follows the same read-only getter pattern as the rest of the class.
                get
                {
                    return this._NaoGeraGiro;
                }
                set
                {
                    // Repeated identical assignments to NaoGeraGiro collapse to a single
                    // notification.
                    if ((this._NaoGeraGiro != value))
                    {
                        this._NaoGeraGiro = value;
                        // Only "NaoGeraGiro" is named, so other Nao properties are unaffected.
                        this.RaisePropertyChanged("NaoGeraGiro");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the NaoImpProdTransito property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule NaoImpProdTransito
            {
                // NaoImpProdTransito and EntradaTransito are independent rules despite the shared
                // word in their names.
                get
                {
                    return this._NaoImpProdTransito;
                }
                set
                {
                    // A new NaoImpProdTransito rule is accepted only when != reports a difference
                    // from the current one.
                    if ((this._NaoImpProdTransito != value))
                    {
                        this._NaoImpProdTransito = value;
                        // The notification string must track the property name if it is ever
                        // renamed.
                        this.RaisePropertyChanged("NaoImpProdTransito");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the NomeGerenteLoja property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule NomeGerenteLoja
            {
                // NomeGerenteLoja and NomeGerentePeriodo each hold their own rule, and this getter
                // reads only NomeGerenteLoja's.
                get
                {
                    return this._NomeGerenteLoja;
                }
                set
                {
                    // Assigning NomeGerenteLoja never touches NomeGerentePeriodo or
                    // GerentePeriodo.
                    if ((this._NomeGerenteLoja != value))
                    {
                        this._NomeGerenteLoja = value;
                        // Listeners receive "NomeGerenteLoja" after the new rule is stored.
                        this.RaisePropertyChanged("NomeGerenteLoja");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the NomeGerentePeriodo property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule NomeGerentePeriodo
            {
                // NomeGerentePeriodo is separate from GerentePeriodo even though the two names
                // overlap.
                get
                {
                    return this._NomeGerentePeriodo;
                }
                set
                {
                    // Only this property's field is compared and replaced, so setting it leaves
                    // GerentePeriodo's rule alone.
                    if ((this._NomeGerentePeriodo != value))
                    {
                        this._NomeGerentePeriodo = value;
                        // A listener for "GerentePeriodo" does not react here, because names are
                        // compared in full.
                        this.RaisePropertyChanged("NomeGerentePeriodo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ObrigaTitulo property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule ObrigaTitulo
            {
                // ObrigaTitulo is a plain stored rule with no validation on read.
                get
                {
                    return this._ObrigaTitulo;
                }
                set
                {
                    // The setter accepts any rule that != reports as different. It does not
                    // inspect the rule's contents.
                    if ((this._ObrigaTitulo != value))
                    {
                        this._ObrigaTitulo = value;
                        // One event per effective ObrigaTitulo change.
                        this.RaisePropertyChanged("ObrigaTitulo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the OcultarFaixaPgto property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule OcultarFaixaPgto
            {
                // OcultarFaixaPgto returns the stored rule without interpreting it.
                get
                {
                    return this._OcultarFaixaPgto;
                }
                set
                {
                    // When the rule is unchanged, OcultarFaixaPgto skips both the write and the
                    // event.
                    if ((this._OcultarFaixaPgto != value))
                    {
                        this._OcultarFaixaPgto = value;
                        // Raised after the field update, so bound views read the new rule on
                        // refresh.
                        this.RaisePropertyChanged("OcultarFaixaPgto");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ParametroPorLoja property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule ParametroPorLoja
            {
                // ParametroPorLoja is excluded from serialization like every rule in this class.
                get
                {
                    return this._ParametroPorLoja;
                }
                set
                {
                    // Example: with rule A held, assigning A again raises nothing, and assigning C
                    // stores C and raises "ParametroPorLoja" once.
                    if ((this._ParametroPorLoja != value))
                    {
                        this._ParametroPorLoja = value;
                        // The event name is the only thing that tells listeners which rule
                        // changed.
                        this.RaisePropertyChanged("ParametroPorLoja");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the ParcelasMesmoDia property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule ParcelasMesmoDia
            {
                // ParcelasMesmoDia reads its own field only.
                get
                {
                    return this._ParcelasMesmoDia;
                }
                set
                {
                    // Identical reassignment of ParcelasMesmoDia is filtered out before any state
                    // changes.
                    if ((this._ParcelasMesmoDia != value))
                    {
                        this._ParcelasMesmoDia = value;
                        // Notification follows the store, in the same order as every other setter
                        // in this class.
                        this.RaisePropertyChanged("ParcelasMesmoDia");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PedeSenhaVend property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule PedeSenhaVend
            {
                // PedeSenhaVend is one of several independent rules whose names share Senha. Each
                // is stored separately.
                get
                {
                    return this._PedeSenhaVend;
                }
                set
                {
                    // Setting PedeSenhaVend changes no other Senha property.
                    if ((this._PedeSenhaVend != value))
                    {
                        this._PedeSenhaVend = value;
                        // Listeners for SenhaVenda do not receive this event, because
                        // "PedeSenhaVend" is a different name.
                        this.RaisePropertyChanged("PedeSenhaVend");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PergFuncionario property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule PergFuncionario
            {
                // PergFuncionario and PermiteFunc are separate rules, and this getter returns only
                // PergFuncionario's.
                get
                {
                    return this._PergFuncionario;
                }
                set
                {
                    // The guard compares only PergFuncionario's own stored rule with the incoming
                    // one.
                    if ((this._PergFuncionario != value))
                    {
                        this._PergFuncionario = value;
                        // Raised once per accepted change.
                        this.RaisePropertyChanged("PergFuncionario");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PergImpRomaneios property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule PergImpRomaneios
            {
                // PergImpRomaneios returns its stored rule with no side effects.
                get
                {
                    return this._PergImpRomaneios;
                }
                set
                {
                    // Only a rule that differs per != replaces the stored PergImpRomaneios.
                    if ((this._PergImpRomaneios != value))
                    {
                        this._PergImpRomaneios = value;
                        // "PergImpRomaneios" is announced after the new rule is in place.
                        this.RaisePropertyChanged("PergImpRomaneios");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PergImpTickets property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule PergImpTickets
            {
                // PergImpTickets and ImprimeTicketsSuspensos are unrelated in this code. Each has
                // its own field.
                get
                {
                    return this._PergImpTickets;
                }
                set
                {
                    // An unchanged PergImpTickets rule produces no notification.
                    if ((this._PergImpTickets != value))
                    {
                        this._PergImpTickets = value;
                        // The literal must match the property name for name-filtered handlers to
                        // fire.
                        this.RaisePropertyChanged("PergImpTickets");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PergPermiteEst property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule PergPermiteEst
            {
                // PergPermiteEst reads its own field, independent of MostraEst and
                // PermiteEntFornec.
                get
                {
                    return this._PergPermiteEst;
                }
                set
                {
                    // The check keeps PergPermiteEst quiet on repeated assignment of the same
                    // rule.
                    if ((this._PergPermiteEst != value))
                    {
                        this._PergPermiteEst = value;
                        // The store precedes the event here as well.
                        this.RaisePropertyChanged("PergPermiteEst");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PermanenciaTroco property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule PermanenciaTroco
            {
                // PermanenciaTroco is independent of JanelaTroco and the other troco rules.
                get
                {
                    return this._PermanenciaTroco;
                }
                set
                {
                    // A new PermanenciaTroco rule is stored only when != reports a difference.
                    if ((this._PermanenciaTroco != value))
                    {
                        this._PermanenciaTroco = value;
                        // One notification per accepted change, named "PermanenciaTroco".
                        this.RaisePropertyChanged("PermanenciaTroco");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PermiteEntFornec property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule PermiteEntFornec
            {
                // PermiteEntFornec returns the stored rule directly.
                get
                {
                    return this._PermiteEntFornec;
                }
                set
                {
                    // Equal rules leave PermiteEntFornec and its listeners untouched.
                    if ((this._PermiteEntFornec != value))
                    {
                        this._PermiteEntFornec = value;
                        // Handlers reading PermiteEntFornec during this event get the new rule.
                        this.RaisePropertyChanged("PermiteEntFornec");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PermiteFunc property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule PermiteFunc
            {
                // PermiteFunc holds its own rule, separate from PergFuncionario and FuncPorFora.
                get
                {
                    return this._PermiteFunc;
                }
                set
                {
                    // The guard compares only PermiteFunc's stored rule with the incoming one.
                    if ((this._PermiteFunc != value))
                    {
                        this._PermiteFunc = value;
                        // Only "PermiteFunc" is announced.
                        this.RaisePropertyChanged("PermiteFunc");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PrefixoErpOrigem property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule PrefixoErpOrigem
            {
                // PrefixoErpOrigem is a plain read, excluded from both serializers.
                get
                {
                    return this._PrefixoErpOrigem;
                }
                set
                {
                    // Reassigning the same PrefixoErpOrigem rule does nothing.
                    if ((this._PrefixoErpOrigem != value))
                    {
                        this._PrefixoErpOrigem = value;
                        // The event is raised with the field already updated.
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the PrevisaoRetorno property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule PrevisaoRetorno
            {
                // PrevisaoRetorno returns the stored rule, with no computation.
                get
                {
                    return this._PrevisaoRetorno;
                }
                set
                {
                    // Only a differing rule is stored and announced.
                    if ((this._PrevisaoRetorno != value))
                    {
                        this._PrevisaoRetorno = value;
                        // "PrevisaoRetorno" must keep matching the property name exactly.
                        this.RaisePropertyChanged("PrevisaoRetorno");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the RodizioFotos property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule RodizioFotos
            {
                // RodizioFotos is independent of MostraFotos and TiraFoto.
                get
                {
                    return this._RodizioFotos;
                }
                set
                {
                    // Example: assigning the same RodizioFotos rule three times in a row raises at
                    // most one event.
                    if ((this._RodizioFotos != value))
                    {
                        this._RodizioFotos = value;
                        // Listeners for the other Foto properties are not notified here.
                        this.RaisePropertyChanged("RodizioFotos");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SaldoInicial property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SaldoInicial
            {
                // SaldoInicial holds a presentation rule, returned as stored.
                get
                {
                    return this._SaldoInicial;
                }
                set
                {
                    // An unchanged SaldoInicial rule skips both the write and the event.
                    if ((this._SaldoInicial != value))
                    {
                        this._SaldoInicial = value;
                        // Raised after the store, like every setter in this class.
                        this.RaisePropertyChanged("SaldoInicial");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SenhaDesconto property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule SenhaDesconto
            {
                // SenhaDesconto returns its own rule. Other Senha properties have their own
                // fields.
                get
                {
                    return this._SenhaDesconto;
                }
                set
                {
                    // Only SenhaDesconto's stored rule takes part in this comparison.
                    if ((this._SenhaDesconto != value))
                    {
                        this._SenhaDesconto = value;
                        // The event names SenhaDesconto alone.
                        this.RaisePropertyChanged("SenhaDesconto");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SenhaDesistenciaVenda property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SenhaDesistenciaVenda
            {
                // SenhaDesistenciaVenda and SenhaVenda are separate rules despite the shared
                // prefix and suffix.
                get
                {
                    return this._SenhaDesistenciaVenda;
                }
                set
                {
                    // Assigning here leaves SenhaVenda unchanged.
                    if ((this._SenhaDesistenciaVenda != value))
                    {
                        this._SenhaDesistenciaVenda = value;
                        // A listener matching "SenhaVenda" does not fire for this event, because
                        // the names differ in full.
                        this.RaisePropertyChanged("SenhaDesistenciaVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SenhaTecnica property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SenhaTecnica
            {
                // SenhaTecnica reads its own field with no side effects.
                get
                {
                    return this._SenhaTecnica;
                }
                set
                {
                    // Repeated identical assignments to SenhaTecnica produce one event at most.
                    if ((this._SenhaTecnica != value))
                    {
                        this._SenhaTecnica = value;
                        // Notification comes after the new rule is stored.
                        this.RaisePropertyChanged("SenhaTecnica");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SenhaVenda property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SenhaVenda
            {
                // SenhaVenda is distinct from PedeSenhaVend and SenhaDesistenciaVenda.
                get
                {
                    return this._SenhaVenda;
                }
                set
                {
                    // Only a differing rule replaces the stored SenhaVenda.
                    if ((this._SenhaVenda != value))
                    {
                        this._SenhaVenda = value;
                        // "SenhaVenda" is announced, and no related Senha name is raised alongside
                        // it.
                        this.RaisePropertyChanged("SenhaVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaClientes property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaClientes
            {
                // The Sequencia properties are each independent rules, and this getter reads only
                // SequenciaClientes.
                get
                {
                    return this._SequenciaClientes;
                }
                set
                {
                    // Assigning SequenciaClientes does not touch any other Sequencia rule.
                    if ((this._SequenciaClientes != value))
                    {
                        this._SequenciaClientes = value;
                        // One event per accepted change.
                        this.RaisePropertyChanged("SequenciaClientes");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaDav property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaDav
            {
                // SequenciaDav returns its stored rule directly.
                get
                {
                    return this._SequenciaDav;
                }
                set
                {
                    // An unchanged SequenciaDav rule is ignored.
                    if ((this._SequenciaDav != value))
                    {
                        this._SequenciaDav = value;
                        // Listeners must match "SequenciaDav" with this exact casing.
                        this.RaisePropertyChanged("SequenciaDav");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaEntradas property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaEntradas
            {
                // SequenciaEntradas reads its own field only.
                get
                {
                    return this._SequenciaEntradas;
                }
                set
                {
                    // Only a rule that differs per != is stored for SequenciaEntradas.
                    if ((this._SequenciaEntradas != value))
                    {
                        this._SequenciaEntradas = value;
                        // Raised after the store, so handlers see the new rule.
                        this.RaisePropertyChanged("SequenciaEntradas");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaFatura property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule SequenciaFatura
            {
                // SequenciaFatura is a plain read of its own field.
                get
                {
                    return this._SequenciaFatura;
                }
                set
                {
                    // Repeated identical assignment leaves SequenciaFatura unchanged and silent.
                    if ((this._SequenciaFatura != value))
                    {
                        this._SequenciaFatura = value;
                        // The event names SequenciaFatura only.
                        this.RaisePropertyChanged("SequenciaFatura");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaPedido property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule SequenciaPedido
            {
                // SequenciaPedido returns its stored rule without side effects.
                get
                {
                    return this._SequenciaPedido;
                }
                set
                {
                    // Example: setting rule A, then rule B, raises two SequenciaPedido events, one
                    // per replacement.
                    if ((this._SequenciaPedido != value))
                    {
                        this._SequenciaPedido = value;
                        // Notification follows the store.
                        this.RaisePropertyChanged("SequenciaPedido");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaPreVenda property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaPreVenda
            {
                // SequenciaPreVenda and SequenciaPedido are separate rules.
                get
                {
                    return this._SequenciaPreVenda;
                }
                set
                {
                    // Only SequenciaPreVenda's own field is compared.
                    if ((this._SequenciaPreVenda != value))
                    {
                        this._SequenciaPreVenda = value;
                        // "SequenciaPreVenda" keeps the capital V, as declared.
                        this.RaisePropertyChanged("SequenciaPreVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaRecibo property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule SequenciaRecibo
            {
                // SequenciaRecibo reads its own field.
                get
                {
                    return this._SequenciaRecibo;
                }
                set
                {
                    // Equal rules do not replace the stored SequenciaRecibo.
                    if ((this._SequenciaRecibo != value))
                    {
                        this._SequenciaRecibo = value;
                        // One notification per effective change.
                        this.RaisePropertyChanged("SequenciaRecibo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaReserva property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaReserva
            {
                // SequenciaReserva returns the stored rule directly.
                get
                {
                    return this._SequenciaReserva;
                }
                set
                {
                    // An unchanged SequenciaReserva rule is skipped.
                    if ((this._SequenciaReserva != value))
                    {
                        this._SequenciaReserva = value;
                        // Raised after the field update.
                        this.RaisePropertyChanged("SequenciaReserva");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaSaidas property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaSaidas
            {
                // SequenciaSaidas pairs by name with SequenciaEntradas but holds its own rule.
                get
                {
                    return this._SequenciaSaidas;
                }
                set
                {
                    // Setting SequenciaSaidas leaves SequenciaEntradas unchanged.
                    if ((this._SequenciaSaidas != value))
                    {
                        this._SequenciaSaidas = value;
                        // Only "SequenciaSaidas" is announced.
                        this.RaisePropertyChanged("SequenciaSaidas");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaTicket property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaTicket
            {
                // SequenciaTicket and SequenciaTiket, spelled without the c, are two separate
                // properties, each with its own field.
                get
                {
                    return this._SequenciaTicket;
                }
                set
                {
                    // Assigning SequenciaTicket does not update SequenciaTiket. Code that writes
                    // one and reads the other sees no change.
                    if ((this._SequenciaTicket != value))
                    {
                        this._SequenciaTicket = value;
                        // The literal is "SequenciaTicket", with the c. Listeners for the other
                        // spelling ignore it.
                        this.RaisePropertyChanged("SequenciaTicket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SequenciaTiket property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SequenciaTiket
            {
                // SequenciaTiket is a distinct property from SequenciaTicket and returns its own
                // stored rule.
                get
                {
                    return this._SequenciaTiket;
                }
                set
                {
                    // The guard compares only SequenciaTiket's own field, regardless of what
                    // SequenciaTicket holds.
                    if ((this._SequenciaTiket != value))
                    {
                        this._SequenciaTiket = value;
                        // The event name is spelled without the c, matching this property exactly.
                        this.RaisePropertyChanged("SequenciaTiket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SugereAdm property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule SugereAdm
            {
                // SugereAdm and SugereAdmDesabilita hold separate rules.
                get
                {
                    return this._SugereAdm;
                }
                set
                {
                    // Setting SugereAdm never changes SugereAdmDesabilita.
                    if ((this._SugereAdm != value))
                    {
                        this._SugereAdm = value;
                        // A listener matching "SugereAdm" by prefix would also catch
                        // SugereAdmDesabilita. Exact comparison separates them.
                        this.RaisePropertyChanged("SugereAdm");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SugereAdmDesabilita property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SugereAdmDesabilita
            {
                // SugereAdmDesabilita returns its own stored rule.
                get
                {
                    return this._SugereAdmDesabilita;
                }
                set
                {
                    // Only a differing rule replaces SugereAdmDesabilita's stored one.
                    if ((this._SugereAdmDesabilita != value))
                    {
                        this._SugereAdmDesabilita = value;
                        // Announced with the full name after the store.
                        this.RaisePropertyChanged("SugereAdmDesabilita");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the SuspVenda property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule SuspVenda
            {
                // SuspVenda reads its own field with no side effects.
                get
                {
                    return this._SuspVenda;
                }
                set
                {
                    // Repeated identical SuspVenda assignments raise no extra events.
                    if ((this._SuspVenda != value))
                    {
                        this._SuspVenda = value;
                        // Notification follows the store.
                        this.RaisePropertyChanged("SuspVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the TicketAgrupado property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule TicketAgrupado
            {
                // TicketAgrupado returns its stored rule directly.
                get
                {
                    return this._TicketAgrupado;
                }
                set
                {
                    // An unchanged TicketAgrupado rule is ignored.
                    if ((this._TicketAgrupado != value))
                    {
                        this._TicketAgrupado = value;
                        // One event per accepted change.
                        this.RaisePropertyChanged("TicketAgrupado");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the TiraFoto property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule TiraFoto
            {
                // TiraFoto is independent of MostraFotos and RodizioFotos.
                get
                {
                    return this._TiraFoto;
                }
                set
                {
                    // Only TiraFoto's own field is compared and replaced.
                    if ((this._TiraFoto != value))
                    {
                        this._TiraFoto = value;
                        // Raised after the new rule is stored.
                        this.RaisePropertyChanged("TiraFoto");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the TrocaVoltaVenda property.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public global::Beltaro.Tools.VisualStateRule TrocaVoltaVenda
            {
                // TrocaVoltaVenda reads its own field only.
                get
                {
                    return this._TrocaVoltaVenda;
                }
                set
                {
                    // Equal rules leave TrocaVoltaVenda unchanged and raise nothing.
                    if ((this._TrocaVoltaVenda != value))
                    {
                        this._TrocaVoltaVenda = value;
                        // Only "TrocaVoltaVenda" is announced.
                        this.RaisePropertyChanged("TrocaVoltaVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the value of the UsaCpfRgOuCodigo property.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::Beltaro.Tools.VisualStateRule UsaCpfRgOuCodigo
            {
                // UsaCpfRgOuCodigo, the last rule in this class, follows the same read pattern as
                // the rest.
                get
                {
                    return this._UsaCpfRgOuCodigo;
                }
                set
                {
                    // A new UsaCpfRgOuCodigo rule is stored only when != reports a difference.
                    if ((this._UsaCpfRgOuCodigo != value))
                    {
                        this._UsaCpfRgOuCodigo = value;
                        // The literal must stay identical to the property name, including the
                        // mixed casing of CpfRg.
                        this.RaisePropertyChanged("UsaCpfRgOuCodigo");
                    }
                }
            }
        }
    }
}
