/*
 * Holds a VisualStateRule for each named column of two classes nested in LojaVendaPgto, each rule
 * behind a property that raises INotifyPropertyChanged when it changes.
 * LojaVendaParcelasVisualStateRule and LojaVendaVisualStateRule work the same way. A setter
 * compares the incoming rule with the stored one using the != operator and stores it only when
 * they differ. It then calls RaisePropertyChanged with the property's name, which builds the event
 * arguments and passes them to OnPropertyChanged to notify subscribers. No property reads or
 * writes another, and XmlSerializer and DataContractSerializer skip every one of them.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LojaVendaPgto : Beltaro.Data.Entity
    {
        /// <summary>
        /// A structure to hold the visual state rules of the published entities.
        /// </summary>
        public partial class LojaVendaParcelasVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region 'Construction'
            /// <summary>
            /// Initializes a new instance of the LojaVendaParcelasVisualStateRule class.
            /// </summary>
            public LojaVendaParcelasVisualStateRule() {}
            #endregion

            #region 'PropertyChanged'
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="e">The property changed event arguments.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is raised only when the IsNull check on the delegate returns false, so
                // with no subscribers nothing is invoked. Subscribers receive this instance as
                // sender and the arguments unchanged, in the order they subscribed.
                if (!PropertyChanged.IsNull())
                {
                    // Handlers run synchronously on the caller's thread, so a setter does not
                    // return until every handler has finished. An exception in a handler comes out
                    // of the setter after the new value has already been stored.
                    PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="propertyName">The name of the property that has been changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Each call builds fresh arguments carrying only the name. They go through the
                // virtual OnPropertyChanged, so a derived class that overrides it sees every
                // change from these setters, and an override that skips the base call suppresses
                // the event entirely.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

            #region 'All'
            /// <summary>
            /// Backing field for All. Like every field here, it starts at the default value of
            /// VisualStateRule and changes only through its setter. Setting All notifies listeners
            /// of All alone, so the rules for the other properties of this class keep their values
            /// and raise nothing.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            /// <summary>
            /// Gets or sets All.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                // Returns the stored rule with no fallback, so before any assignment callers get
                // the type's default value.
                get
                {
                    return this._All;
                }
                set
                {
                    // Equality is decided by the != operator as VisualStateRule defines it. When
                    // that operator reports no difference, the assignment is dropped and no event
                    // fires, so bound views do not refresh when the same rule is assigned again.
                    if (this._All != value)
                    {
                        this._All = value;
                        // Raised after the field is written, so a handler that reads All back sees
                        // the new rule rather than the old one.
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            #endregion

            #region 'Agencia'
            /// <summary>
            /// Holds the Agencia rule. Trace: with _Agencia holding rule A, assigning A again
            /// leaves everything unchanged. Assigning a rule B that compares different stores B and
            /// raises one PropertyChanged whose PropertyName is "Agencia".
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Agencia;
            /// <summary>
            /// Gets or sets Agencia.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Agencia
            {
                get
                {
                    return this._Agencia;
                }
                set
                {
                    if (this._Agencia != value)
                    {
                        this._Agencia = value;
                        // The literal must match the property name, because listeners that match
                        // by name would otherwise ignore the change. Renaming Agencia means
                        // changing this string too.
                        this.RaisePropertyChanged("Agencia");
                    }
                }
            }
            #endregion

            #region 'Baixa'
            /// <summary>
            /// Baixa rule storage. XmlIgnore and IgnoreDataMember on the property keep
            /// XmlSerializer and DataContractSerializer from writing or reading it, so a rule set
            /// here does not travel with a serialized instance of this class.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Baixa;
            /// <summary>
            /// Gets or sets Baixa.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Baixa
            {
                get
                {
                    return this._Baixa;
                }
                set
                {
                    if (this._Baixa != value)
                    {
                        this._Baixa = value;
                        this.RaisePropertyChanged("Baixa");
                    }
                }
            }
            #endregion

            #region 'Banco'
            /// <summary>
            /// Banco rule storage, returned unchanged by the getter. A subscriber that assigns
            /// Banco from inside its own PropertyChanged handler re-enters this setter. The !=
            /// guard ends that chain once the assigned rule equals the stored one.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Banco;
            /// <summary>
            /// Gets or sets Banco.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Banco
            {
                get
                {
                    return this._Banco;
                }
                set
                {
                    if (this._Banco != value)
                    {
                        // Stored first so that any handler, including one that re-enters the
                        // setter, compares against the new Banco rule.
                        this._Banco = value;
                        this.RaisePropertyChanged("Banco");
                    }
                }
            }
            #endregion

            #region 'ChequeCartao'
            /// <summary>
            /// ChequeCartao rule storage. No other member of this class reads or writes it, so it
            /// changes only when a caller assigns ChequeCartao. Each change that passes the !=
            /// check produces exactly one event named "ChequeCartao".
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ChequeCartao;
            /// <summary>
            /// Gets or sets ChequeCartao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ChequeCartao
            {
                get
                {
                    return this._ChequeCartao;
                }
                set
                {
                    if (this._ChequeCartao != value)
                    {
                        this._ChequeCartao = value;
                        this.RaisePropertyChanged("ChequeCartao");
                    }
                }
            }
            #endregion

            #region 'CodigoAdministradoraFk'
            /// <summary>
            /// CodigoAdministradoraFk rule storage. The event carries only the name, not the old or
            /// new rule. A handler that needs the value must read CodigoAdministradoraFk from the
            /// sender after being notified.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoAdministradoraFk;
            /// <summary>
            /// Gets or sets CodigoAdministradoraFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoAdministradoraFk
            {
                get
                {
                    return this._CodigoAdministradoraFk;
                }
                set
                {
                    if (this._CodigoAdministradoraFk != value)
                    {
                        this._CodigoAdministradoraFk = value;
                        this.RaisePropertyChanged("CodigoAdministradoraFk");
                    }
                }
            }
            #endregion

            #region 'CodigoFilial'
            /// <summary>
            /// CodigoFilial rule for this class. LojaVendaVisualStateRule has its own CodigoFilial
            /// with a separate field, so setting one never changes or notifies the other.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            /// <summary>
            /// Gets or sets CodigoFilial.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if (this._CodigoFilial != value)
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            #endregion

            #region 'ContaCorrente'
            /// <summary>
            /// ContaCorrente rule storage. The setter does no validation, so assigning the default
            /// value of VisualStateRule after a different rule is handled like any other change
            /// when != reports a difference: it is stored and "ContaCorrente" is raised.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ContaCorrente;
            /// <summary>
            /// Gets or sets ContaCorrente.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ContaCorrente
            {
                get
                {
                    return this._ContaCorrente;
                }
                set
                {
                    if (this._ContaCorrente != value)
                    {
                        this._ContaCorrente = value;
                        this.RaisePropertyChanged("ContaCorrente");
                    }
                }
            }
            #endregion

            #region 'Cotacao'
            /// <summary>
            /// Cotacao rule storage. Handlers run synchronously inside the setter, so a slow or
            /// throwing handler delays or fails the assignment of Cotacao. The field has already
            /// been updated by the time any handler runs.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Cotacao;
            /// <summary>
            /// Gets or sets Cotacao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Cotacao
            {
                get
                {
                    return this._Cotacao;
                }
                set
                {
                    if (this._Cotacao != value)
                    {
                        this._Cotacao = value;
                        this.RaisePropertyChanged("Cotacao");
                    }
                }
            }
            #endregion

            #region 'DataHoraTef'
            /// <summary>
            /// DataHoraTef rule storage. A caller that reads DataHoraTef and assigns it straight
            /// back triggers nothing when != reports no difference; only a differing rule updates
            /// the field and notifies.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataHoraTef;
            /// <summary>
            /// Gets or sets DataHoraTef.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataHoraTef
            {
                get
                {
                    return this._DataHoraTef;
                }
                set
                {
                    if (this._DataHoraTef != value)
                    {
                        this._DataHoraTef = value;
                        this.RaisePropertyChanged("DataHoraTef");
                    }
                }
            }
            #endregion

            #region 'DataParaTransferencia'
            /// <summary>
            /// DataParaTransferencia rule for LojaVendaParcelasVisualStateRule. The property of the
            /// same name in LojaVendaVisualStateRule is a separate field with its own event, so
            /// listeners must subscribe to each instance they display.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// Gets or sets DataParaTransferencia.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            #endregion

            #region 'Finalizacao'
            /// <summary>
            /// Finalizacao rule storage. Every property in the class shares the one PropertyChanged
            /// event, so reacting to this rule alone means filtering on PropertyName "Finalizacao".
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Finalizacao;
            /// <summary>
            /// Gets or sets Finalizacao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Finalizacao
            {
                get
                {
                    return this._Finalizacao;
                }
                set
                {
                    if (this._Finalizacao != value)
                    {
                        this._Finalizacao = value;
                        this.RaisePropertyChanged("Finalizacao");
                    }
                }
            }
            #endregion

            #region 'IdDocumentoEcfFk'
            /// <summary>
            /// IdDocumentoEcfFk rule storage. The parameterless constructor assigns none of these
            /// fields, so the getter returns the default value of VisualStateRule until the
            /// property is set. Callers must handle that default for every rule they have not
            /// assigned.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdDocumentoEcfFk;
            /// <summary>
            /// Gets or sets IdDocumentoEcfFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule IdDocumentoEcfFk
            {
                get
                {
                    return this._IdDocumentoEcfFk;
                }
                set
                {
                    if (this._IdDocumentoEcfFk != value)
                    {
                        this._IdDocumentoEcfFk = value;
                        this.RaisePropertyChanged("IdDocumentoEcfFk");
                    }
                }
            }
            #endregion

            #region 'LancamentoCaixa'
            /// <summary>
            /// LancamentoCaixa rule storage. It raises "LancamentoCaixa", which differs from the
            /// "LancamentoCaixaFk" raised by LojaVendaVisualStateRule, so a handler shared by both
            /// classes can tell them apart by name as well as by sender.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _LancamentoCaixa;
            /// <summary>
            /// Gets or sets LancamentoCaixa.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule LancamentoCaixa
            {
                get
                {
                    return this._LancamentoCaixa;
                }
                set
                {
                    if (this._LancamentoCaixa != value)
                    {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }
            #endregion

            #region 'LxMetodoPgto'
            /// <summary>
            /// LxMetodoPgto rule storage. The setter follows the same compare, store, then notify
            /// order as the others; changing that order would let handlers observe the previous
            /// LxMetodoPgto rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _LxMetodoPgto;
            /// <summary>
            /// Gets or sets LxMetodoPgto.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule LxMetodoPgto
            {
                get
                {
                    return this._LxMetodoPgto;
                }
                set
                {
                    if (this._LxMetodoPgto != value)
                    {
                        this._LxMetodoPgto = value;
                        this.RaisePropertyChanged("LxMetodoPgto");
                    }
                }
            }
            #endregion

            #region 'Moeda'
            /// <summary>
            /// Moeda rule storage. Example: starting from a field that compares different from r1,
            /// assigning r1, r1, then r2 (different from r1) raises "Moeda" twice. The first r1 and
            /// r2 each raise once; the repeated r1 raises nothing.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Moeda;
            /// <summary>
            /// Gets or sets Moeda.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Moeda
            {
                get
                {
                    return this._Moeda;
                }
                set
                {
                    if (this._Moeda != value)
                    {
                        this._Moeda = value;
                        this.RaisePropertyChanged("Moeda");
                    }
                }
            }
            #endregion

            #region 'NumeroAprovacaoCartao'
            /// <summary>
            /// NumeroAprovacaoCartao rule storage. XmlSerializer and DataContractSerializer exclude
            /// this property, so a copy made by serializing and deserializing this object comes
            /// back with this rule at its default value.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _NumeroAprovacaoCartao;
            /// <summary>
            /// Gets or sets NumeroAprovacaoCartao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NumeroAprovacaoCartao
            {
                get
                {
                    return this._NumeroAprovacaoCartao;
                }
                set
                {
                    if (this._NumeroAprovacaoCartao != value)
                    {
                        this._NumeroAprovacaoCartao = value;
                        this.RaisePropertyChanged("NumeroAprovacaoCartao");
                    }
                }
            }
            #endregion

            #region 'NumeroLote'
            /// <summary>
            /// NumeroLote rule storage. Because OnPropertyChanged is virtual, a subclass can react
            /// to a NumeroLote change before or instead of external subscribers, depending on where
            /// it calls the base method.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _NumeroLote;
            /// <summary>
            /// Gets or sets NumeroLote.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NumeroLote
            {
                get
                {
                    return this._NumeroLote;
                }
                set
                {
                    if (this._NumeroLote != value)
                    {
                        this._NumeroLote = value;
                        this.RaisePropertyChanged("NumeroLote");
                    }
                }
            }
            #endregion

            #region 'NumeroTitulo'
            /// <summary>
            /// NumeroTitulo rule storage. No setter here raises an empty or null property name. A
            /// listener waiting for an all-properties signal must instead handle "NumeroTitulo" and
            /// each other name separately.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _NumeroTitulo;
            /// <summary>
            /// Gets or sets NumeroTitulo.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NumeroTitulo
            {
                get
                {
                    return this._NumeroTitulo;
                }
                set
                {
                    if (this._NumeroTitulo != value)
                    {
                        this._NumeroTitulo = value;
                        this.RaisePropertyChanged("NumeroTitulo");
                    }
                }
            }
            #endregion

            #region 'Parcela'
            /// <summary>
            /// Parcela rule storage. "Parcela" is a prefix of "ParcelasCartao", so a handler that
            /// matches names by prefix or substring would react to both. Compare PropertyName in
            /// full.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Parcela;
            /// <summary>
            /// Gets or sets Parcela.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Parcela
            {
                get
                {
                    return this._Parcela;
                }
                set
                {
                    if (this._Parcela != value)
                    {
                        this._Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }
            #endregion

            #region 'ParcelasCartao'
            /// <summary>
            /// ParcelasCartao rule storage, changed only through its setter. Its value is
            /// independent of Parcela even though the names overlap.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ParcelasCartao;
            /// <summary>
            /// Gets or sets ParcelasCartao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ParcelasCartao
            {
                get
                {
                    return this._ParcelasCartao;
                }
                set
                {
                    if (this._ParcelasCartao != value)
                    {
                        this._ParcelasCartao = value;
                        this.RaisePropertyChanged("ParcelasCartao");
                    }
                }
            }
            #endregion

            #region 'RedeControladora'
            /// <summary>
            /// RedeControladora rule storage. Each change builds one PropertyChangedEventArgs for
            /// "RedeControladora" and hands the same instance to every subscriber in the order they
            /// subscribed.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _RedeControladora;
            /// <summary>
            /// Gets or sets RedeControladora.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule RedeControladora
            {
                get
                {
                    return this._RedeControladora;
                }
                set
                {
                    if (this._RedeControladora != value)
                    {
                        this._RedeControladora = value;
                        this.RaisePropertyChanged("RedeControladora");
                    }
                }
            }
            #endregion

            #region 'Terminal'
            /// <summary>
            /// Terminal rule storage for LojaVendaParcelasVisualStateRule. It has no link to
            /// TerminalFk or TerminalPgtoFk in LojaVendaVisualStateRule; each raises under its own
            /// name on its own instance.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Terminal;
            /// <summary>
            /// Gets or sets Terminal.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Terminal
            {
                get
                {
                    return this._Terminal;
                }
                set
                {
                    if (this._Terminal != value)
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }
            #endregion

            #region 'TipoPgtoFk'
            /// <summary>
            /// TipoPgtoFk rule storage. The event is not replayed, so a handler attached after a
            /// change misses it. A late subscriber should read TipoPgtoFk directly to get the
            /// current rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _TipoPgtoFk;
            /// <summary>
            /// Gets or sets TipoPgtoFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule TipoPgtoFk
            {
                get
                {
                    return this._TipoPgtoFk;
                }
                set
                {
                    if (this._TipoPgtoFk != value)
                    {
                        this._TipoPgtoFk = value;
                        this.RaisePropertyChanged("TipoPgtoFk");
                    }
                }
            }
            #endregion

            #region 'Troco'
            /// <summary>
            /// Troco rule storage. Setting Troco raises exactly one event when != reports a
            /// difference and none otherwise; no other property or event is touched.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Troco;
            /// <summary>
            /// Gets or sets Troco.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Troco
            {
                get
                {
                    return this._Troco;
                }
                set
                {
                    if (this._Troco != value)
                    {
                        this._Troco = value;
                        this.RaisePropertyChanged("Troco");
                    }
                }
            }
            #endregion

            #region 'Valor'
            /// <summary>
            /// Valor rule storage. ValorCancelado and ValorMoeda below have their own fields and
            /// names. A change to Valor is reported only as "Valor" and leaves their rules as they
            /// are.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Valor;
            /// <summary>
            /// Gets or sets Valor.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Valor
            {
                get
                {
                    return this._Valor;
                }
                set
                {
                    if (this._Valor != value)
                    {
                        this._Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }
            #endregion

            #region 'ValorCancelado'
            /// <summary>
            /// ValorCancelado rule for LojaVendaParcelasVisualStateRule. It is independent of the
            /// ValorCancelado in LojaVendaVisualStateRule: each has its own field, setter and
            /// event.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorCancelado;
            /// <summary>
            /// Gets or sets ValorCancelado.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorCancelado
            {
                get
                {
                    return this._ValorCancelado;
                }
                set
                {
                    if (this._ValorCancelado != value)
                    {
                        this._ValorCancelado = value;
                        this.RaisePropertyChanged("ValorCancelado");
                    }
                }
            }
            #endregion

            #region 'ValorMoeda'
            /// <summary>
            /// ValorMoeda rule storage. The event argument carries no value, so a handler reacting
            /// to "ValorMoeda" reads the getter, which by then already returns the new rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorMoeda;
            /// <summary>
            /// Gets or sets ValorMoeda.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorMoeda
            {
                get
                {
                    return this._ValorMoeda;
                }
                set
                {
                    if (this._ValorMoeda != value)
                    {
                        this._ValorMoeda = value;
                        this.RaisePropertyChanged("ValorMoeda");
                    }
                }
            }
            #endregion

            #region 'Vencimento'
            /// <summary>
            /// Vencimento rule storage, the last per-column rule of this class. A new rule should
            /// copy this pattern: a field, a getter, and a setter that compares with !=, stores,
            /// then raises the exact property name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Vencimento;
            /// <summary>
            /// Gets or sets Vencimento.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Vencimento
            {
                get
                {
                    return this._Vencimento;
                }
                set
                {
                    if (this._Vencimento != value)
                    {
                        this._Vencimento = value;
                        this.RaisePropertyChanged("Vencimento");
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        /// A structure to hold the visual state rules of the published entities.
        /// </summary>
        public partial class LojaVendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region 'PropertyChanged'
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="e">The property changed event arguments.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Same guard as in LojaVendaParcelasVisualStateRule. Subscribers are invoked only
                // when the IsNull check on the delegate returns false, and each receives this
                // instance as sender.
                if (!PropertyChanged.IsNull())
                {
                    // Every handler runs before the calling setter returns. An exception thrown by
                    // one handler stops the handlers after it and comes out of the setter after
                    // the field has already changed.
                    PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="propertyName">The name of the property that has been changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in new arguments and routes them through the overridable
                // OnPropertyChanged, so an override in a subclass sees every change raised by the
                // setters below.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

            #region 'All'
            /// <summary>
            /// All for this class. Setting it raises "All" only and does not copy its rule into the
            /// other properties here, nor into All of LojaVendaParcelasVisualStateRule, which is a
            /// separate field.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            /// <summary>
            /// Gets or sets All.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // The != operator defined for VisualStateRule decides whether anything
                    // happens. When it reports the rules equal, the old rule stays and listeners
                    // hear nothing.
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            #endregion

            #region 'CodFidelidadePrograma'
            /// <summary>
            /// CodFidelidadePrograma rule storage. Trace: with the field holding rule p, assigning
            /// p again raises nothing. Assigning q, which compares different, stores q and raises
            /// one event named "CodFidelidadePrograma".
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodFidelidadePrograma;
            /// <summary>
            /// Gets or sets CodFidelidadePrograma.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodFidelidadePrograma
            {
                get
                {
                    return this._CodFidelidadePrograma;
                }
                set
                {
                    if (this._CodFidelidadePrograma != value)
                    {
                        this._CodFidelidadePrograma = value;
                        this.RaisePropertyChanged("CodFidelidadePrograma");
                    }
                }
            }
            #endregion

            #region 'CodFidelidadeResgate'
            /// <summary>
            /// CodFidelidadeResgate rule storage, separate from CodFidelidadePrograma. The two
            /// names share a prefix, so listeners must match the full name to tell them apart.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodFidelidadeResgate;
            /// <summary>
            /// Gets or sets CodFidelidadeResgate.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodFidelidadeResgate
            {
                get
                {
                    return this._CodFidelidadeResgate;
                }
                set
                {
                    if (this._CodFidelidadeResgate != value)
                    {
                        this._CodFidelidadeResgate = value;
                        this.RaisePropertyChanged("CodFidelidadeResgate");
                    }
                }
            }
            #endregion

            #region 'CodigoClienteFk'
            /// <summary>
            /// CodigoClienteFk rule storage. Only the setter in this class ever assigns this field,
            /// so it holds the default value of VisualStateRule until a caller sets the property.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoClienteFk;
            /// <summary>
            /// Gets or sets CodigoClienteFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoClienteFk
            {
                get
                {
                    return this._CodigoClienteFk;
                }
                set
                {
                    if (this._CodigoClienteFk != value)
                    {
                        this._CodigoClienteFk = value;
                        this.RaisePropertyChanged("CodigoClienteFk");
                    }
                }
            }
            #endregion

            #region 'CodigoDesconto'
            /// <summary>
            /// CodigoDesconto rule storage. XmlSerializer and DataContractSerializer exclude this
            /// property, so persisted or transmitted copies of this object do not carry this rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoDesconto;
            /// <summary>
            /// Gets or sets CodigoDesconto.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoDesconto
            {
                get
                {
                    return this._CodigoDesconto;
                }
                set
                {
                    if (this._CodigoDesconto != value)
                    {
                        this._CodigoDesconto = value;
                        this.RaisePropertyChanged("CodigoDesconto");
                    }
                }
            }
            #endregion

            #region 'CodigoFilial'
            /// <summary>
            /// CodigoFilial rule for this class. It is kept apart from CodigoFilialPgtoFk below and
            /// from CodigoFilial in LojaVendaParcelasVisualStateRule; changing one of them notifies
            /// only its own name on its own instance.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            /// <summary>
            /// Gets or sets CodigoFilial.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if (this._CodigoFilial != value)
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            #endregion

            #region 'CodigoFilialPgtoFk'
            /// <summary>
            /// CodigoFilialPgtoFk rule storage. Its event name starts with "CodigoFilial", so a
            /// handler must compare PropertyName exactly, not by prefix, to avoid reacting to both.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoFilialPgtoFk;
            /// <summary>
            /// Gets or sets CodigoFilialPgtoFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoFilialPgtoFk
            {
                get
                {
                    return this._CodigoFilialPgtoFk;
                }
                set
                {
                    if (this._CodigoFilialPgtoFk != value)
                    {
                        this._CodigoFilialPgtoFk = value;
                        this.RaisePropertyChanged("CodigoFilialPgtoFk");
                    }
                }
            }
            #endregion

            #region 'CodigoTabPreco'
            /// <summary>
            /// CodigoTabPreco rule storage. The value is written before the event, so a handler
            /// reading CodigoTabPreco gets the new rule; reversing those two steps would give
            /// handlers the old one.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoTabPreco;
            /// <summary>
            /// Gets or sets CodigoTabPreco.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoTabPreco
            {
                get
                {
                    return this._CodigoTabPreco;
                }
                set
                {
                    if (this._CodigoTabPreco != value)
                    {
                        this._CodigoTabPreco = value;
                        this.RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }
            #endregion

            #region 'Comissao'
            /// <summary>
            /// Comissao rule storage. A handler that sets Comissao again inside its own
            /// notification re-enters this setter. The != guard stops the recursion once the
            /// assigned rule equals the stored one.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Comissao;
            /// <summary>
            /// Gets or sets Comissao.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Comissao
            {
                get
                {
                    return this._Comissao;
                }
                set
                {
                    if (this._Comissao != value)
                    {
                        this._Comissao = value;
                        this.RaisePropertyChanged("Comissao");
                    }
                }
            }
            #endregion

            #region 'CpfCgcEcf'
            /// <summary>
            /// CpfCgcEcf rule storage. It changes only through the setter, which does no
            /// validation, so any value that != reports as different is accepted and announced.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CpfCgcEcf;
            /// <summary>
            /// Gets or sets CpfCgcEcf.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CpfCgcEcf
            {
                get
                {
                    return this._CpfCgcEcf;
                }
                set
                {
                    if (this._CpfCgcEcf != value)
                    {
                        this._CpfCgcEcf = value;
                        this.RaisePropertyChanged("CpfCgcEcf");
                    }
                }
            }
            #endregion

            #region 'DataDigitacao'
            /// <summary>
            /// DataDigitacao rule storage. The event carries only the name, so handlers that need
            /// the rule read DataDigitacao from the sender after notification.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataDigitacao;
            /// <summary>
            /// Gets or sets DataDigitacao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataDigitacao
            {
                get
                {
                    return this._DataDigitacao;
                }
                set
                {
                    if (this._DataDigitacao != value)
                    {
                        this._DataDigitacao = value;
                        this.RaisePropertyChanged("DataDigitacao");
                    }
                }
            }
            #endregion

            #region 'DataHoraCancelamento'
            /// <summary>
            /// DataHoraCancelamento rule storage, independent of MotivoCancelamento and
            /// ValorCancelado. Setting any one of them raises its own name and leaves the others'
            /// rules unchanged.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataHoraCancelamento;
            /// <summary>
            /// Gets or sets DataHoraCancelamento.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataHoraCancelamento
            {
                get
                {
                    return this._DataHoraCancelamento;
                }
                set
                {
                    if (this._DataHoraCancelamento != value)
                    {
                        this._DataHoraCancelamento = value;
                        this.RaisePropertyChanged("DataHoraCancelamento");
                    }
                }
            }
            #endregion

            #region 'DataParaTransferencia'
            /// <summary>
            /// DataParaTransferencia rule for this class. LojaVendaParcelasVisualStateRule has a
            /// property of the same name, but the two live in separate objects, so a view showing
            /// both must subscribe to each instance.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// Gets or sets DataParaTransferencia.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            #endregion

            #region 'DataVenda'
            /// <summary>
            /// DataVenda rule storage. Example: starting from a field that compares different from
            /// rule d, setting d, d, then e (different from d) raises "DataVenda" twice, once for
            /// the first d and once for e.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataVenda;
            /// <summary>
            /// Gets or sets DataVenda.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataVenda
            {
                get
                {
                    return this._DataVenda;
                }
                set
                {
                    if (this._DataVenda != value)
                    {
                        this._DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }
            #endregion

            #region 'Desconto'
            /// <summary>
            /// Desconto rule storage. "Desconto" is a substring of "CodigoDesconto", so listeners
            /// that match by substring would catch both. The raised strings are distinct when
            /// compared in full.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Desconto;
            /// <summary>
            /// Gets or sets Desconto.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Desconto
            {
                get
                {
                    return this._Desconto;
                }
                set
                {
                    if (this._Desconto != value)
                    {
                        this._Desconto = value;
                        this.RaisePropertyChanged("Desconto");
                    }
                }
            }
            #endregion

            #region 'Fator'
            /// <summary>
            /// Fator rule storage. A subscriber added after a change is not told of it later, so it
            /// should read Fator directly to learn the current rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Fator;
            /// <summary>
            /// Gets or sets Fator.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Fator
            {
                get
                {
                    return this._Fator;
                }
                set
                {
                    if (this._Fator != value)
                    {
                        this._Fator = value;
                        this.RaisePropertyChanged("Fator");
                    }
                }
            }
            #endregion

            #region 'GerenteLojaFk'
            /// <summary>
            /// GerenteLojaFk rule storage, separate from GerentePeriodoFk; each setter raises only
            /// its own name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _GerenteLojaFk;
            /// <summary>
            /// Gets or sets GerenteLojaFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule GerenteLojaFk
            {
                get
                {
                    return this._GerenteLojaFk;
                }
                set
                {
                    if (this._GerenteLojaFk != value)
                    {
                        this._GerenteLojaFk = value;
                        this.RaisePropertyChanged("GerenteLojaFk");
                    }
                }
            }
            #endregion

            #region 'GerentePeriodoFk'
            /// <summary>
            /// GerentePeriodoFk rule storage. A subclass that overrides OnPropertyChanged can react
            /// to this change before or instead of outside subscribers, depending on when it calls
            /// the base method.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _GerentePeriodoFk;
            /// <summary>
            /// Gets or sets GerentePeriodoFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule GerentePeriodoFk
            {
                get
                {
                    return this._GerentePeriodoFk;
                }
                set
                {
                    if (this._GerentePeriodoFk != value)
                    {
                        this._GerentePeriodoFk = value;
                        this.RaisePropertyChanged("GerentePeriodoFk");
                    }
                }
            }
            #endregion

            #region 'IdIntermediador'
            /// <summary>
            /// IdIntermediador rule storage. It has no code link to PgtoIntermediador; setting
            /// either one leaves the other's field and event untouched.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdIntermediador;
            /// <summary>
            /// Gets or sets IdIntermediador.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule IdIntermediador
            {
                get
                {
                    return this._IdIntermediador;
                }
                set
                {
                    if (this._IdIntermediador != value)
                    {
                        this._IdIntermediador = value;
                        this.RaisePropertyChanged("IdIntermediador");
                    }
                }
            }
            #endregion

            #region 'IdMotivoDevolucao'
            /// <summary>
            /// IdMotivoDevolucao rule storage. The getter returns whatever was last stored, or the
            /// default value of VisualStateRule if nothing has been assigned yet.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdMotivoDevolucao;
            /// <summary>
            /// Gets or sets IdMotivoDevolucao.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule IdMotivoDevolucao
            {
                get
                {
                    return this._IdMotivoDevolucao;
                }
                set
                {
                    if (this._IdMotivoDevolucao != value)
                    {
                        this._IdMotivoDevolucao = value;
                        this.RaisePropertyChanged("IdMotivoDevolucao");
                    }
                }
            }
            #endregion

            #region 'LancamentoCaixaFk'
            /// <summary>
            /// LancamentoCaixaFk rule storage. LojaVendaParcelasVisualStateRule raises
            /// "LancamentoCaixa" for its similar property, so a handler shared by both types sees a
            /// different name as well as a different sender.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _LancamentoCaixaFk;
            /// <summary>
            /// Gets or sets LancamentoCaixaFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule LancamentoCaixaFk
            {
                get
                {
                    return this._LancamentoCaixaFk;
                }
                set
                {
                    if (this._LancamentoCaixaFk != value)
                    {
                        this._LancamentoCaixaFk = value;
                        this.RaisePropertyChanged("LancamentoCaixaFk");
                    }
                }
            }
            #endregion

            #region 'LxVendaOrigem'
            /// <summary>
            /// LxVendaOrigem rule storage. Its compare, store, then notify sequence is the same as
            /// in every setter of this class.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _LxVendaOrigem;
            /// <summary>
            /// Gets or sets LxVendaOrigem.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule LxVendaOrigem
            {
                get
                {
                    return this._LxVendaOrigem;
                }
                set
                {
                    if (this._LxVendaOrigem != value)
                    {
                        this._LxVendaOrigem = value;
                        this.RaisePropertyChanged("LxVendaOrigem");
                    }
                }
            }
            #endregion

            #region 'MotivoCancelamento'
            /// <summary>
            /// MotivoCancelamento rule storage. Handlers run synchronously, so a handler that
            /// blocks delays the return of this setter, although the field has already been
            /// written.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _MotivoCancelamento;
            /// <summary>
            /// Gets or sets MotivoCancelamento.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule MotivoCancelamento
            {
                get
                {
                    return this._MotivoCancelamento;
                }
                set
                {
                    if (this._MotivoCancelamento != value)
                    {
                        this._MotivoCancelamento = value;
                        this.RaisePropertyChanged("MotivoCancelamento");
                    }
                }
            }
            #endregion

            #region 'NsuAcumuloFidelidade'
            /// <summary>
            /// NsuAcumuloFidelidade rule storage. No setter in this class raises an empty or null
            /// property name. Listeners waiting for a whole-object refresh must handle this name
            /// and each other name one at a time.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _NsuAcumuloFidelidade;
            /// <summary>
            /// Gets or sets NsuAcumuloFidelidade.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule NsuAcumuloFidelidade
            {
                get
                {
                    return this._NsuAcumuloFidelidade;
                }
                set
                {
                    if (this._NsuAcumuloFidelidade != value)
                    {
                        this._NsuAcumuloFidelidade = value;
                        this.RaisePropertyChanged("NsuAcumuloFidelidade");
                    }
                }
            }
            #endregion

            #region 'OperacaoVenda'
            /// <summary>
            /// OperacaoVenda rule storage. XmlSerializer and DataContractSerializer ignore it, so a
            /// serialized round trip of this object returns with this rule at its default value.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _OperacaoVenda;
            /// <summary>
            /// Gets or sets OperacaoVenda.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule OperacaoVenda
            {
                get
                {
                    return this._OperacaoVenda;
                }
                set
                {
                    if (this._OperacaoVenda != value)
                    {
                        this._OperacaoVenda = value;
                        this.RaisePropertyChanged("OperacaoVenda");
                    }
                }
            }
            #endregion

            #region 'Periodo'
            /// <summary>
            /// Periodo rule storage. "Periodo" is a prefix of "PeriodoFechamento" and a substring
            /// of "GerentePeriodoFk", so name checks in handlers should compare for equality.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Periodo;
            /// <summary>
            /// Gets or sets Periodo.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Periodo
            {
                get
                {
                    return this._Periodo;
                }
                set
                {
                    if (this._Periodo != value)
                    {
                        this._Periodo = value;
                        this.RaisePropertyChanged("Periodo");
                    }
                }
            }
            #endregion

            #region 'PeriodoFechamento'
            /// <summary>
            /// PeriodoFechamento rule storage, independent of Periodo; each has its own field and
            /// raises only its own name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _PeriodoFechamento;
            /// <summary>
            /// Gets or sets PeriodoFechamento.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PeriodoFechamento
            {
                get
                {
                    return this._PeriodoFechamento;
                }
                set
                {
                    if (this._PeriodoFechamento != value)
                    {
                        this._PeriodoFechamento = value;
                        this.RaisePropertyChanged("PeriodoFechamento");
                    }
                }
            }
            #endregion

            #region 'PgtoIntermediador'
            /// <summary>
            /// PgtoIntermediador rule storage. Assigning the rule it already holds is ignored when
            /// != reports no difference, so bindings do not refresh needlessly.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _PgtoIntermediador;
            /// <summary>
            /// Gets or sets PgtoIntermediador.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PgtoIntermediador
            {
                get
                {
                    return this._PgtoIntermediador;
                }
                set
                {
                    if (this._PgtoIntermediador != value)
                    {
                        this._PgtoIntermediador = value;
                        this.RaisePropertyChanged("PgtoIntermediador");
                    }
                }
            }
            #endregion

            #region 'QtdeIxranoAcumulados'
            /// <summary>
            /// QtdeIxranoAcumulados rule storage, separate from QtdeIxranoResgatados; neither
            /// setter affects the other.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _QtdeIxranoAcumulados;
            /// <summary>
            /// Gets or sets QtdeIxranoAcumulados.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule QtdeIxranoAcumulados
            {
                get
                {
                    return this._QtdeIxranoAcumulados;
                }
                set
                {
                    if (this._QtdeIxranoAcumulados != value)
                    {
                        this._QtdeIxranoAcumulados = value;
                        this.RaisePropertyChanged("QtdeIxranoAcumulados");
                    }
                }
            }
            #endregion

            #region 'QtdeIxranoResgatados'
            /// <summary>
            /// QtdeIxranoResgatados rule storage. Its setter raises exactly one event for each
            /// change that != detects, and none when the same rule is set again.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _QtdeIxranoResgatados;
            /// <summary>
            /// Gets or sets QtdeIxranoResgatados.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule QtdeIxranoResgatados
            {
                get
                {
                    return this._QtdeIxranoResgatados;
                }
                set
                {
                    if (this._QtdeIxranoResgatados != value)
                    {
                        this._QtdeIxranoResgatados = value;
                        this.RaisePropertyChanged("QtdeIxranoResgatados");
                    }
                }
            }
            #endregion

            #region 'QtdeTotal'
            /// <summary>
            /// QtdeTotal rule storage. QtdeTrocaTotal and TotalQtdeCancelada have their own fields,
            /// so changing QtdeTotal neither changes nor notifies them.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _QtdeTotal;
            /// <summary>
            /// Gets or sets QtdeTotal.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule QtdeTotal
            {
                get
                {
                    return this._QtdeTotal;
                }
                set
                {
                    if (this._QtdeTotal != value)
                    {
                        this._QtdeTotal = value;
                        this.RaisePropertyChanged("QtdeTotal");
                    }
                }
            }
            #endregion

            #region 'QtdeTrocaTotal'
            /// <summary>
            /// QtdeTrocaTotal rule storage. Renaming this property means also changing the string
            /// raised by its setter, or listeners that match by name would miss the change.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _QtdeTrocaTotal;
            /// <summary>
            /// Gets or sets QtdeTrocaTotal.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule QtdeTrocaTotal
            {
                get
                {
                    return this._QtdeTrocaTotal;
                }
                set
                {
                    if (this._QtdeTrocaTotal != value)
                    {
                        this._QtdeTrocaTotal = value;
                        this.RaisePropertyChanged("QtdeTrocaTotal");
                    }
                }
            }
            #endregion

            #region 'SugestaoCodFormaPgto'
            /// <summary>
            /// SugestaoCodFormaPgto rule storage. The getter has no fallback, so before any
            /// assignment it returns the default value of VisualStateRule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _SugestaoCodFormaPgto;
            /// <summary>
            /// Gets or sets SugestaoCodFormaPgto.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule SugestaoCodFormaPgto
            {
                get
                {
                    return this._SugestaoCodFormaPgto;
                }
                set
                {
                    if (this._SugestaoCodFormaPgto != value)
                    {
                        this._SugestaoCodFormaPgto = value;
                        this.RaisePropertyChanged("SugestaoCodFormaPgto");
                    }
                }
            }
            #endregion

            #region 'TerminalFk'
            /// <summary>
            /// TerminalFk rule storage. It is separate from TerminalPgtoFk below and from Terminal
            /// in LojaVendaParcelasVisualStateRule, and each raises under its own name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _TerminalFk;
            /// <summary>
            /// Gets or sets TerminalFk.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule TerminalFk
            {
                get
                {
                    return this._TerminalFk;
                }
                set
                {
                    if (this._TerminalFk != value)
                    {
                        this._TerminalFk = value;
                        this.RaisePropertyChanged("TerminalFk");
                    }
                }
            }
            #endregion

            #region 'TerminalPgtoFk'
            /// <summary>
            /// TerminalPgtoFk rule storage. Example: with the field holding rule t, assigning u,
            /// which compares different, stores u and raises "TerminalPgtoFk" once. Assigning u
            /// again then raises nothing.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _TerminalPgtoFk;
            /// <summary>
            /// Gets or sets TerminalPgtoFk.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule TerminalPgtoFk
            {
                get
                {
                    return this._TerminalPgtoFk;
                }
                set
                {
                    if (this._TerminalPgtoFk != value)
                    {
                        this._TerminalPgtoFk = value;
                        this.RaisePropertyChanged("TerminalPgtoFk");
                    }
                }
            }
            #endregion

            #region 'Ticket'
            /// <summary>
            /// Ticket rule storage, independent of TicketImpresso. "Ticket" is a prefix of
            /// "TicketImpresso", so handlers must compare the full name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Ticket;
            /// <summary>
            /// Gets or sets Ticket.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Ticket
            {
                get
                {
                    return this._Ticket;
                }
                set
                {
                    if (this._Ticket != value)
                    {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }
            #endregion

            #region 'TicketImpresso'
            /// <summary>
            /// TicketImpresso rule storage. The field is written before notification, so a handler
            /// reading TicketImpresso sees the new rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _TicketImpresso;
            /// <summary>
            /// Gets or sets TicketImpresso.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule TicketImpresso
            {
                get
                {
                    return this._TicketImpresso;
                }
                set
                {
                    if (this._TicketImpresso != value)
                    {
                        this._TicketImpresso = value;
                        this.RaisePropertyChanged("TicketImpresso");
                    }
                }
            }
            #endregion

            #region 'TotalQtdeCancelada'
            /// <summary>
            /// TotalQtdeCancelada rule storage. The setter accepts any value that != reports as
            /// different, without validation, and announces it under "TotalQtdeCancelada".
            /// </summary>
            private Beltaro.Tools.VisualStateRule _TotalQtdeCancelada;
            /// <summary>
            /// Gets or sets TotalQtdeCancelada.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule TotalQtdeCancelada
            {
                get
                {
                    return this._TotalQtdeCancelada;
                }
                set
                {
                    if (this._TotalQtdeCancelada != value)
                    {
                        this._TotalQtdeCancelada = value;
                        this.RaisePropertyChanged("TotalQtdeCancelada");
                    }
                }
            }
            #endregion

            #region 'ValorCancelado'
            /// <summary>
            /// ValorCancelado rule for this class. LojaVendaParcelasVisualStateRule has its own
            /// ValorCancelado field and event, and neither setter touches the other.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorCancelado;
            /// <summary>
            /// Gets or sets ValorCancelado.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorCancelado
            {
                get
                {
                    return this._ValorCancelado;
                }
                set
                {
                    if (this._ValorCancelado != value)
                    {
                        this._ValorCancelado = value;
                        this.RaisePropertyChanged("ValorCancelado");
                    }
                }
            }
            #endregion

            #region 'ValorFrete'
            /// <summary>
            /// ValorFrete rule storage. If a handler throws during this notification, the new rule
            /// stays stored, the exception comes out of this setter, and the handlers after it
            /// never run.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorFrete;
            /// <summary>
            /// Gets or sets ValorFrete.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorFrete
            {
                get
                {
                    return this._ValorFrete;
                }
                set
                {
                    if (this._ValorFrete != value)
                    {
                        this._ValorFrete = value;
                        this.RaisePropertyChanged("ValorFrete");
                    }
                }
            }
            #endregion

            #region 'ValorIpi'
            /// <summary>
            /// ValorIpi rule storage. It changes only through its setter and is announced only as
            /// "ValorIpi"; no other Valor property in this class reacts to it.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorIpi;
            /// <summary>
            /// Gets or sets ValorIpi.
            /// </summary>       
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorIpi
            {
                get
                {
                    return this._ValorIpi;
                }
                set
                {
                    if (this._ValorIpi != value)
                    {
                        this._ValorIpi = value;
                        this.RaisePropertyChanged("ValorIpi");
                    }
                }
            }
            #endregion

            #region 'ValorPago'
            /// <summary>
            /// ValorPago rule storage. Handlers receive this instance as sender, so one handler
            /// attached to several instances can tell which one changed its ValorPago rule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorPago;
            /// <summary>
            /// Gets or sets ValorPago.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorPago
            {
                get
                {
                    return this._ValorPago;
                }
                set
                {
                    if (this._ValorPago != value)
                    {
                        this._ValorPago = value;
                        this.RaisePropertyChanged("ValorPago");
                    }
                }
            }
            #endregion

            #region 'ValorTiket'
            /// <summary>
            /// ValorTiket rule storage. The name is raised exactly as spelled here, "ValorTiket",
            /// so listeners must use that spelling rather than the one in the Ticket property.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorTiket;
            /// <summary>
            /// Gets or sets ValorTiket.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorTiket
            {
                get
                {
                    return this._ValorTiket;
                }
                set
                {
                    if (this._ValorTiket != value)
                    {
                        this._ValorTiket = value;
                        this.RaisePropertyChanged("ValorTiket");
                    }
                }
            }
            #endregion

            #region 'ValorTroca'
            /// <summary>
            /// ValorTroca rule storage, separate from QtdeTrocaTotal; each setter raises only its
            /// own name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorTroca;
            /// <summary>
            /// Gets or sets ValorTroca.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorTroca
            {
                get
                {
                    return this._ValorTroca;
                }
                set
                {
                    if (this._ValorTroca != value)
                    {
                        this._ValorTroca = value;
                        this.RaisePropertyChanged("ValorTroca");
                    }
                }
            }
            #endregion

            #region 'ValorVendaBruta'
            /// <summary>
            /// ValorVendaBruta rule storage. Like every property here, the two ignore attributes
            /// make XmlSerializer and DataContractSerializer skip it.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _ValorVendaBruta;
            /// <summary>
            /// Gets or sets ValorVendaBruta.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule ValorVendaBruta
            {
                get
                {
                    return this._ValorVendaBruta;
                }
                set
                {
                    if (this._ValorVendaBruta != value)
                    {
                        this._ValorVendaBruta = value;
                        this.RaisePropertyChanged("ValorVendaBruta");
                    }
                }
            }
            #endregion

            #region 'VendedorFk'
            /// <summary>
            /// VendedorFk rule storage, the last per-column rule of this class. A new rule added
            /// here should follow the same pattern: a field, a getter, and a setter that compares
            /// with !=, stores, then raises the exact property name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _VendedorFk;
            /// <summary>
            /// Gets or sets VendedorFk.
            /// </summary>       
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule VendedorFk
            {
                get
                {
                    return this._VendedorFk;
                }
                set
                {
                    if (this._VendedorFk != value)
                    {
                        this._VendedorFk = value;
                        // Raised once, after the store; when the guard above finds no difference,
                        // this line is never reached.
                        this.RaisePropertyChanged("VendedorFk");
                    }
                }
            }
            #endregion
        }
    }
}
