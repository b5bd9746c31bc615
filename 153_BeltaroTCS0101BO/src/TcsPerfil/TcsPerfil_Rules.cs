/*
 * Nested rule holders, one per child collection of a profile. Each holder keeps a VisualStateRule
 * for the whole row set (All) and one for each named field of those rows. Every property is a
 * plain get/set pair whose setter stores the new rule and raises PropertyChanged with the
 * property's name only when the value changes, so bindings can react field by field. The profile
 * creates one instance of each holder lazily through its *ListStateRule getters and keeps it. None
 * of these rules is written by XmlSerializer or DataContractSerializer.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfil : Beltaro.Data.Entity
    {
        #region RuleClass TcsUsuarioPerfilVisualStateRule

        /// <summary>
        /// Holds the rules for the user-profile link rows: All plus three field rules, all null
        /// until assigned.
        /// </summary>
        public class TcsUsuarioPerfilVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged interface implementation

            /// <summary>
            /// Raised by each setter with the changed property's name. The sender is this holder,
            /// not the profile.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual, so a subclass can intercept every notification. The event is invoked only
            /// when IsNull() returns false for it, so a holder with no subscribers raises nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Single entry point for the setters. The name string must match the property exactly,
            /// or a binding on that property never refreshes.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Members

            /// <summary>
            /// Backing fields default to null, and the getters return them unchanged, so consumers
            /// must expect null for any rule not yet set.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _IdPerfil;
            private VisualStateRule _NomeUsuario;
            private VisualStateRule _UidUsuario;

            #endregion

            #region Properties

            /// <summary>
            /// Rule to control all fields
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    // Reads return the stored reference directly. Nothing is created on read,
                    // unlike the profile's getters that create these holders.
                    return this._All;
                }
                set
                {
                    // The comparison uses VisualStateRule's == operator. Assigning an equal rule
                    // stores nothing and raises no event, while replacing a rule with null does
                    // raise one.
                    if (!(this._All == value))
                    {
                        this._All = value;
                        // This holder does not apply All to its other properties; it only
                        // announces that All changed.
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfil field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfil
            {
                get
                {
                    return this._IdPerfil;
                }
                set
                {
                    if (!(this._IdPerfil == value))
                    {
                        this._IdPerfil = value;
                        // The raised name matches the property, so a view bound to this holder's
                        // IdPerfil refreshes only that field.
                        this.RaisePropertyChanged("IdPerfil");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control NomeUsuario field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NomeUsuario
            {
                get
                {
                    return this._NomeUsuario;
                }
                set
                {
                    // NomeUsuario and UidUsuario follow the same pattern; each changes
                    // independently of the others and of All.
                    if (!(this._NomeUsuario == value))
                    {
                        this._NomeUsuario = value;
                        this.RaisePropertyChanged("NomeUsuario");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control UidUsuario field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidUsuario
            {
                get
                {
                    return this._UidUsuario;
                }
                set
                {
                    if (!(this._UidUsuario == value))
                    {
                        this._UidUsuario = value;
                        this.RaisePropertyChanged("UidUsuario");
                    }
                }
            }

            #endregion
        }
        #endregion

        #region RuleClass TcsPerfilRegraModuloVisualStateRule

        /// <summary>
        /// Holds the rules for the module-rule rows: All plus six field rules, all null until a
        /// consumer assigns them.
        /// </summary>
        public class TcsPerfilRegraModuloVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged interface implementation

            /// <summary>
            /// This event is separate from the profile's own notifications. Listeners subscribe on
            /// the holder returned by TcsPerfilRegraModuloListStateRule.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The IsNull() guard keeps an event with no subscribers from being invoked.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Each call wraps the name in new event arguments. A name that matches no property
                // would still be raised, so the literals must stay in step with the setters.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Members

            /// <summary>
            /// The profile keeps one instance of this holder, so these fields persist across reads
            /// of TcsPerfilRegraModuloListStateRule.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _IdPerfil;
            private VisualStateRule _IdPerfilRegraModulo;
            private VisualStateRule _LxRegraAcessoModulo;
            private VisualStateRule _RegraTransacao;
            private VisualStateRule _UidModulo;
            private VisualStateRule _DescModulo;

            #endregion

            #region Properties

            /// <summary>
            /// Rule to control all fields
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Setting All to the rule it already holds does nothing and sends no
                    // notification.
                    if (!(this._All == value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfil field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfil
            {
                get
                {
                    // This IdPerfil rule governs the IdPerfil field of the module-rule rows. It is
                    // separate from the profile's IdPerfilStateRule.
                    return this._IdPerfil;
                }
                set
                {
                    if (!(this._IdPerfil == value))
                    {
                        this._IdPerfil = value;
                        this.RaisePropertyChanged("IdPerfil");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfilRegraModulo field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfilRegraModulo
            {
                get
                {
                    return this._IdPerfilRegraModulo;
                }
                set
                {
                    if (!(this._IdPerfilRegraModulo == value))
                    {
                        this._IdPerfilRegraModulo = value;
                        // The name is passed as a literal. If the property is renamed without this
                        // string, listeners that filter by name stop receiving updates.
                        this.RaisePropertyChanged("IdPerfilRegraModulo");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control LxRegraAcessoModulo field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxRegraAcessoModulo
            {
                get
                {
                    return this._LxRegraAcessoModulo;
                }
                set
                {
                    if (!(this._LxRegraAcessoModulo == value))
                    {
                        this._LxRegraAcessoModulo = value;
                        this.RaisePropertyChanged("LxRegraAcessoModulo");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control RegraTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule RegraTransacao
            {
                get
                {
                    return this._RegraTransacao;
                }
                set
                {
                    // RegraTransacao also appears in the column and transaction holders. Each
                    // holder keeps its own instance and event, so a change here does not reach
                    // them.
                    if (!(this._RegraTransacao == value))
                    {
                        this._RegraTransacao = value;
                        this.RaisePropertyChanged("RegraTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control UidModulo field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidModulo
            {
                get
                {
                    return this._UidModulo;
                }
                set
                {
                    if (!(this._UidModulo == value))
                    {
                        this._UidModulo = value;
                        this.RaisePropertyChanged("UidModulo");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control DescModulo field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescModulo
            {
                get
                {
                    return this._DescModulo;
                }
                set
                {
                    if (!(this._DescModulo == value))
                    {
                        // Last field of this holder. Replacing the rule raises exactly one
                        // PropertyChanged, named DescModulo.
                        this._DescModulo = value;
                        this.RaisePropertyChanged("DescModulo");
                    }
                }
            }

            #endregion
        }
        #endregion

        #region RuleClass TcsPerfilRegraColunaVisualStateRule

        /// <summary>
        /// Holds the rules for the column-rule rows: All plus seven field rules, including
        /// TransacaoColuna and UidTransacao.
        /// </summary>
        public class TcsPerfilRegraColunaVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged interface implementation

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Uses the same guarded raise as the other holders; RaisePropertyChanged builds new
            /// event arguments for each change.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Members

            /// <summary>
            /// Eight backing fields, none initialized, so every getter returns null until its
            /// setter runs.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _IdPerfil;
            private VisualStateRule _IdPerfilRegraColuna;
            private VisualStateRule _LxRegraAcessoColuna;
            private VisualStateRule _RegraTransacao;
            private VisualStateRule _TransacaoColuna;
            private VisualStateRule _UidTransacao;
            private VisualStateRule _DescTransacao;

            #endregion

            #region Properties

            /// <summary>
            /// Rule to control all fields
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Because of the negated == check, notifications fire only on a real change;
                    // assigning the same rule repeatedly, as a refresh loop might, stays silent.
                    if (!(this._All == value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfil field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfil
            {
                get
                {
                    return this._IdPerfil;
                }
                set
                {
                    if (!(this._IdPerfil == value))
                    {
                        this._IdPerfil = value;
                        this.RaisePropertyChanged("IdPerfil");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfilRegraColuna field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfilRegraColuna
            {
                get
                {
                    // Getter for the row-key rule. It stays null until assigned, so callers must
                    // handle a missing rule.
                    return this._IdPerfilRegraColuna;
                }
                set
                {
                    if (!(this._IdPerfilRegraColuna == value))
                    {
                        this._IdPerfilRegraColuna = value;
                        this.RaisePropertyChanged("IdPerfilRegraColuna");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control LxRegraAcessoColuna field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxRegraAcessoColuna
            {
                get
                {
                    return this._LxRegraAcessoColuna;
                }
                set
                {
                    if (!(this._LxRegraAcessoColuna == value))
                    {
                        this._LxRegraAcessoColuna = value;
                        this.RaisePropertyChanged("LxRegraAcessoColuna");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control RegraTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule RegraTransacao
            {
                get
                {
                    return this._RegraTransacao;
                }
                set
                {
                    if (!(this._RegraTransacao == value))
                    {
                        this._RegraTransacao = value;
                        // Each change raises one event carrying one name; no combined notification
                        // is sent when several fields change.
                        this.RaisePropertyChanged("RegraTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control TransacaoColuna field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TransacaoColuna
            {
                get
                {
                    return this._TransacaoColuna;
                }
                set
                {
                    if (!(this._TransacaoColuna == value))
                    {
                        this._TransacaoColuna = value;
                        this.RaisePropertyChanged("TransacaoColuna");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control UidTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidTransacao
            {
                get
                {
                    return this._UidTransacao;
                }
                set
                {
                    // UidTransacao and DescTransacao here are distinct from the rules of the same
                    // names in the transaction holder.
                    if (!(this._UidTransacao == value))
                    {
                        this._UidTransacao = value;
                        this.RaisePropertyChanged("UidTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control DescTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescTransacao
            {
                get
                {
                    return this._DescTransacao;
                }
                set
                {
                    if (!(this._DescTransacao == value))
                    {
                        this._DescTransacao = value;
                        this.RaisePropertyChanged("DescTransacao");
                    }
                }
            }

            #endregion
        }
        #endregion

        #region RuleClass TcsPerfilRegraTransacaoVisualStateRule

        /// <summary>
        /// Holds the rules for the transaction-rule rows: All plus six field rules, stored and
        /// announced the same way as in the other holders.
        /// </summary>
        public class TcsPerfilRegraTransacaoVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged interface implementation

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Protected and virtual like its siblings, so only derived classes can change how the
            /// event is delivered.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Same helper as in the sibling holders. Each copy is independent, so changing one
                // does not affect the others.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Members

            /// <summary>
            /// Seven backing fields, all null; no default rule is created here.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _IdPerfil;
            private VisualStateRule _IdPerfilRegraTransacao;
            private VisualStateRule _LxRegraAcessoTransacao;
            private VisualStateRule _RegraTransacao;
            private VisualStateRule _UidTransacao;
            private VisualStateRule _DescTransacao;

            #endregion

            #region Properties

            /// <summary>
            /// Rule to control all fields
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // A rule equal to the stored one under VisualStateRule's == is ignored, so
                    // listeners never see a change that did not happen.
                    if (!(this._All == value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfil field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfil
            {
                get
                {
                    return this._IdPerfil;
                }
                set
                {
                    if (!(this._IdPerfil == value))
                    {
                        this._IdPerfil = value;
                        this.RaisePropertyChanged("IdPerfil");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfilRegraTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfilRegraTransacao
            {
                get
                {
                    return this._IdPerfilRegraTransacao;
                }
                set
                {
                    if (!(this._IdPerfilRegraTransacao == value))
                    {
                        this._IdPerfilRegraTransacao = value;
                        this.RaisePropertyChanged("IdPerfilRegraTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control LxRegraAcessoTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxRegraAcessoTransacao
            {
                get
                {
                    return this._LxRegraAcessoTransacao;
                }
                set
                {
                    if (!(this._LxRegraAcessoTransacao == value))
                    {
                        this._LxRegraAcessoTransacao = value;
                        // The raised name matches the property LxRegraAcessoTransacao exactly,
                        // which name-based bindings need.
                        this.RaisePropertyChanged("LxRegraAcessoTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control RegraTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule RegraTransacao
            {
                get
                {
                    return this._RegraTransacao;
                }
                set
                {
                    if (!(this._RegraTransacao == value))
                    {
                        this._RegraTransacao = value;
                        this.RaisePropertyChanged("RegraTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control UidTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidTransacao
            {
                get
                {
                    return this._UidTransacao;
                }
                set
                {
                    if (!(this._UidTransacao == value))
                    {
                        this._UidTransacao = value;
                        this.RaisePropertyChanged("UidTransacao");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control DescTransacao field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescTransacao
            {
                get
                {
                    return this._DescTransacao;
                }
                set
                {
                    // Setter for the last field. It compares, then stores, then raises; because
                    // the store comes before the event, a handler that reads the property sees the
                    // new rule.
                    if (!(this._DescTransacao == value))
                    {
                        this._DescTransacao = value;
                        this.RaisePropertyChanged("DescTransacao");
                    }
                }
            }

            #endregion
        }
        #endregion

        #region RuleClass TcsPerfilTransacaoFiltroVisualStateRule

        /// <summary>
        /// Holds the rules for the transaction-filter rows, the largest holder: All plus ten field
        /// rules covering description, ids, flags, filter type, parameter and object.
        /// </summary>
        public class TcsPerfilTransacaoFiltroVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged interface implementation

            /// <summary>
            /// Listeners attach here for filter-row field changes. Nothing in the profile
            /// subscribes to or forwards this event.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Builds new PropertyChangedEventArgs on each call and routes them through the
                // overridable OnPropertyChanged.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Members

            /// <summary>
            /// Eleven backing fields, all starting null.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _DescFiltro;
            private VisualStateRule _IdFiltro;
            private VisualStateRule _IdPerfil;
            private VisualStateRule _Inativo;
            private VisualStateRule _IndicaUsoBeltaro;
            private VisualStateRule _LxTipoFiltro;
            private VisualStateRule _ParametroFiltro;
            private VisualStateRule _Publico;
            private VisualStateRule _UidObjeto;
            private VisualStateRule _DescObjeto;

            #endregion

            #region Properties

            /// <summary>
            /// Rule to control all fields
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (!(this._All == value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control DescFiltro field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescFiltro
            {
                get
                {
                    return this._DescFiltro;
                }
                set
                {
                    if (!(this._DescFiltro == value))
                    {
                        // The rule is stored before the event is raised, so a handler reading
                        // DescFiltro already sees it.
                        this._DescFiltro = value;
                        this.RaisePropertyChanged("DescFiltro");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdFiltro field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdFiltro
            {
                get
                {
                    // The IdFiltro and IdPerfil rules are kept separately; setting one leaves the
                    // other, and All, unchanged.
                    return this._IdFiltro;
                }
                set
                {
                    if (!(this._IdFiltro == value))
                    {
                        this._IdFiltro = value;
                        this.RaisePropertyChanged("IdFiltro");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IdPerfil field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdPerfil
            {
                get
                {
                    return this._IdPerfil;
                }
                set
                {
                    if (!(this._IdPerfil == value))
                    {
                        this._IdPerfil = value;
                        this.RaisePropertyChanged("IdPerfil");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control Inativo field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if (!(this._Inativo == value))
                    {
                        // Inativo, IndicaUsoBeltaro and Publico are rules for flag fields but are
                        // handled exactly like the text fields; the holder makes no distinction by
                        // field type.
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control IndicaUsoBeltaro field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IndicaUsoBeltaro
            {
                get
                {
                    return this._IndicaUsoBeltaro;
                }
                set
                {
                    if (!(this._IndicaUsoBeltaro == value))
                    {
                        this._IndicaUsoBeltaro = value;
                        this.RaisePropertyChanged("IndicaUsoBeltaro");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control LxTipoFiltro field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxTipoFiltro
            {
                get
                {
                    // A read has no side effects; the LxTipoFiltro rule stays null until a
                    // consumer assigns one.
                    return this._LxTipoFiltro;
                }
                set
                {
                    if (!(this._LxTipoFiltro == value))
                    {
                        this._LxTipoFiltro = value;
                        this.RaisePropertyChanged("LxTipoFiltro");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control ParametroFiltro field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ParametroFiltro
            {
                get
                {
                    return this._ParametroFiltro;
                }
                set
                {
                    if (!(this._ParametroFiltro == value))
                    {
                        // A ParametroFiltro change raises only its own name and leaves the All
                        // rule untouched.
                        this._ParametroFiltro = value;
                        this.RaisePropertyChanged("ParametroFiltro");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control Publico field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Publico
            {
                get
                {
                    return this._Publico;
                }
                set
                {
                    if (!(this._Publico == value))
                    {
                        this._Publico = value;
                        this.RaisePropertyChanged("Publico");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control UidObjeto field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidObjeto
            {
                get
                {
                    return this._UidObjeto;
                }
                set
                {
                    if (!(this._UidObjeto == value))
                    {
                        this._UidObjeto = value;
                        this.RaisePropertyChanged("UidObjeto");
                    }
                }
            }
            
            /// <summary>
            /// Rule to control DescObjeto field
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescObjeto
            {
                get
                {
                    return this._DescObjeto;
                }
                set
                {
                    if (!(this._DescObjeto == value))
                    {
                        // Last property of the last holder. The same no-change guard applies, so
                        // setting DescObjeto to its current rule raises nothing.
                        this._DescObjeto = value;
                        this.RaisePropertyChanged("DescObjeto");
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}
