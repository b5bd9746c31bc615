/*
 * Holds three classes nested in MidPfj: MidCadastroProdutoVisualStateRule,
 * MidCadastroCertificadoVisualStateRule and MidTokenCadastroVisualStateRule. Each keeps one
 * VisualStateRule per name it lists. Every property follows one pattern. The getter hands back the
 * stored rule. The setter stores a new rule and raises PropertyChanged with the property's own
 * name, but only when the new value differs from the stored one under the != operator. The
 * properties share no state and need no call order, and every one is marked to be skipped by both
 * data-contract and XML serialization, so the rules live only on the object in memory.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Xml.Serialization;

    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    using System.ComponentModel.DataAnnotations.Schema;
    using BelneVo.Library;
    using Newtonsoft.Json;

    using Beltaro.TCS0101.EDM;
    using Beltaro.TCS0101.BO;
    using System.Security.Cryptography.X509Certificates;

    using Beltaro.Resources.Localization;

    #region MidPFJ

    /// <summary>
    /// Class that represents the User Document "MidPfj".
    /// </summary>
    public partial class MidPfj 
    {
        #region VisualStateRules partial class definition
        public partial class MidCadastroProdutoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// The two attributes keep this rule out of DataContract and XmlSerializer output. A
            /// copy of this object produced by serializing and deserializing therefore does not
            /// carry the rule over, and it has to be assigned again on the new instance. The same
            /// holds for every property in this class.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataFinalUtilizacao
            {
                // Returns the stored rule as is, with no copy and no default substituted. Reading
                // before any assignment yields whatever the backing field already holds.
                get
                {
                    return this._DataFinalUtilizacao;
                }
                set
                {
                    // Only a value that differs under != is stored and announced. Assigning the
                    // value already held is a no-op that raises no event, so repeated identical
                    // assignments do not produce repeated notifications.
                    if ((this._DataFinalUtilizacao != value))
                    {
                        this._DataFinalUtilizacao = value;
                        // Listeners receive only this string to tell which property changed. It
                        // must match the property name exactly, and renaming the property without
                        // changing the literal would make the event report a name that no longer
                        // exists on the class.
                        this.RaisePropertyChanged("DataFinalUtilizacao");
                    }
                }
            }

            /// <summary>
            /// As in every setter here, the field is assigned before the event is raised. A handler
            /// that reads DataInicioUtlizacao while handling the event therefore already sees the
            /// new rule, not the old one.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataInicioUtlizacao
            {
                get
                {
                    return this._DataInicioUtlizacao;
                }
                set
                {
                    if ((this._DataInicioUtlizacao != value))
                    {
                        this._DataInicioUtlizacao = value;
                        this.RaisePropertyChanged("DataInicioUtlizacao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescrProduto
            {
                get
                {
                    return this._DescrProduto;
                }
                set
                {
                    if ((this._DescrProduto != value))
                    {
                        this._DescrProduto = value;
                        this.RaisePropertyChanged("DescrProduto");
                    }
                }
            }

            /// <summary>
            /// Each property has its own backing field and its own event name. Setting IdCadastro
            /// raises only "IdCadastro" and leaves IdCadastroProduto, IdProduto and the rest
            /// untouched, since no setter in this class assigns another rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdCadastro
            {
                get
                {
                    return this._IdCadastro;
                }
                set
                {
                    if ((this._IdCadastro != value))
                    {
                        this._IdCadastro = value;
                        this.RaisePropertyChanged("IdCadastro");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdCadastroProduto
            {
                get
                {
                    return this._IdCadastroProduto;
                }
                set
                {
                    if ((this._IdCadastroProduto != value))
                    {
                        this._IdCadastroProduto = value;
                        this.RaisePropertyChanged("IdCadastroProduto");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdProduto
            {
                get
                {
                    return this._IdProduto;
                }
                set
                {
                    if ((this._IdProduto != value))
                    {
                        this._IdProduto = value;
                        this.RaisePropertyChanged("IdProduto");
                    }
                }
            }

            /// <summary>
            /// Worked example: with rule r1 stored, assigning r2 stores r2 and raises one
            /// PropertyChanged with "Inativo". Assigning r2 again right after fails the != check
            /// and raises nothing. Assigning r1 back raises the event once more.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if ((this._Inativo != value))
                    {
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IndicaAutorizaSincrono
            {
                get
                {
                    return this._IndicaAutorizaSincrono;
                }
                set
                {
                    if ((this._IndicaAutorizaSincrono != value))
                    {
                        this._IndicaAutorizaSincrono = value;
                        this.RaisePropertyChanged("IndicaAutorizaSincrono");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IndicaContingenciaAuto
            {
                get
                {
                    return this._IndicaContingenciaAuto;
                }
                set
                {
                    if ((this._IndicaContingenciaAuto != value))
                    {
                        this._IndicaContingenciaAuto = value;
                        this.RaisePropertyChanged("IndicaContingenciaAuto");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LxAmbiente
            {
                get
                {
                    return this._LxAmbiente;
                }
                set
                {
                    if ((this._LxAmbiente != value))
                    {
                        this._LxAmbiente = value;
                        this.RaisePropertyChanged("LxAmbiente");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LxSituacaoServico
            {
                get
                {
                    return this._LxSituacaoServico;
                }
                set
                {
                    if ((this._LxSituacaoServico != value))
                    {
                        this._LxSituacaoServico = value;
                        this.RaisePropertyChanged("LxSituacaoServico");
                    }
                }
            }

            /// <summary>
            /// TempoGuarda follows the same guarded assign-then-notify pattern as the properties
            /// above. Its event carries the name "TempoGuarda" and nothing else.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule TempoGuarda
            {
                get
                {
                    return this._TempoGuarda;
                }
                set
                {
                    if ((this._TempoGuarda != value))
                    {
                        this._TempoGuarda = value;
                        this.RaisePropertyChanged("TempoGuarda");
                    }
                }
            }
            
        }
        /// <summary>
        /// This class declares its own backing fields, PropertyChanged event and raise helpers. It
        /// can therefore be used without any other member, holding one notifying rule per listed
        /// name plus All and kpiStatusKpiInfo.
        /// </summary>
        public class MidCadastroCertificadoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// None of these fields has an initializer and no constructor is declared here, so each
            /// starts at VisualStateRule's default value. Each field is written only by its
            /// matching setter, which means every change goes through the notifying path.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _Conteudo;
            private VisualStateRule _DataValidadeInicio;
            private VisualStateRule _DataValidadeTermino;
            private VisualStateRule _IdCadastro;
            private VisualStateRule _IdCertificado;
            private VisualStateRule _Inativo;
            private VisualStateRule _kpiStatus;
            private VisualStateRule _NrSerie;
            private VisualStateRule _Senha;
            /// <summary>
            /// Kept apart from _kpiStatus, so the two rules are assigned and announced
            /// independently. Changing one never raises the other's name.
            /// </summary>
            private VisualStateRule _kpiStatusKpiInfo;

            /// <summary>
            /// All is one more independent rule with its own event name "All". Setting it does not
            /// assign or notify any other property in this class.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Conteudo
            {
                get
                {
                    return this._Conteudo;
                }
                set
                {
                    if ((this._Conteudo != value))
                    {
                        this._Conteudo = value;
                        this.RaisePropertyChanged("Conteudo");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataValidadeInicio
            {
                get
                {
                    return this._DataValidadeInicio;
                }
                set
                {
                    if ((this._DataValidadeInicio != value))
                    {
                        this._DataValidadeInicio = value;
                        this.RaisePropertyChanged("DataValidadeInicio");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataValidadeTermino
            {
                get
                {
                    return this._DataValidadeTermino;
                }
                set
                {
                    if ((this._DataValidadeTermino != value))
                    {
                        this._DataValidadeTermino = value;
                        this.RaisePropertyChanged("DataValidadeTermino");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdCadastro
            {
                get
                {
                    return this._IdCadastro;
                }
                set
                {
                    if ((this._IdCadastro != value))
                    {
                        this._IdCadastro = value;
                        this.RaisePropertyChanged("IdCadastro");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdCertificado
            {
                get
                {
                    return this._IdCertificado;
                }
                set
                {
                    if ((this._IdCertificado != value))
                    {
                        this._IdCertificado = value;
                        this.RaisePropertyChanged("IdCertificado");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if ((this._Inativo != value))
                    {
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }

            /// <summary>
            /// The raised name keeps the lowercase k of the property. The literal must keep the
            /// property's exact casing to name it, because "kpiStatus" and "KpiStatus" are
            /// different strings to any listener comparing names.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule kpiStatus
            {
                get
                {
                    return this._kpiStatus;
                }
                set
                {
                    if ((this._kpiStatus != value))
                    {
                        this._kpiStatus = value;
                        this.RaisePropertyChanged("kpiStatus");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NrSerie
            {
                get
                {
                    return this._NrSerie;
                }
                set
                {
                    if ((this._NrSerie != value))
                    {
                        this._NrSerie = value;
                        this.RaisePropertyChanged("NrSerie");
                    }
                }
            }

            /// <summary>
            /// Like every rule in this class, Senha is excluded from serialization by these
            /// attributes. The exclusion acts only on this VisualStateRule property.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Senha
            {
                get
                {
                    return this._Senha;
                }
                set
                {
                    if ((this._Senha != value))
                    {
                        this._Senha = value;
                        this.RaisePropertyChanged("Senha");
                    }
                }
            }

            /// <summary>
            /// The last rule of this class. It pairs with kpiStatus by name but has its own field
            /// and its own event string, so each must be set on its own.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule kpiStatusKpiInfo
            {
                get
                {
                    return this._kpiStatusKpiInfo;
                }
                set
                {
                    if ((this._kpiStatusKpiInfo != value))
                    {
                        this._kpiStatusKpiInfo = value;
                        this.RaisePropertyChanged("kpiStatusKpiInfo");
                    }
                }
            }
            /// <summary>
            /// Subscribers attach here. No setter invokes this event directly; all of them go
            /// through RaisePropertyChanged and then OnPropertyChanged.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual so that a derived class can intercept every property change in one place. An
            /// override that does not call this base method stops notifications from reaching
            /// subscribers, while the setters still store their values.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Invoking an event delegate with no handlers attached would throw a
                // NullReferenceException, so the call is made only when IsNull reports false for
                // the delegate.
                if ((false == this.PropertyChanged.IsNull()))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Builds a new PropertyChangedEventArgs for each call and passes it on. Every setter
            /// above routes through here, so any change to how notifications are built belongs in
            /// this method or in OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This class has the same shape as the certificate holder above, with its own fields,
        /// event and helpers. The two classes share no state, and a change on one raises nothing on
        /// subscribers of the other.
        /// </summary>
        public class MidTokenCadastroVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// These fields start at VisualStateRule's default value, since none has an
            /// initializer. Each is written only by its matching setter, so no rule can change
            /// without the guarded notification.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _DataValidade;
            private VisualStateRule _IdCadastro;
            private VisualStateRule _IdToken;
            private VisualStateRule _IdTokenGov;
            private VisualStateRule _Inativo;
            private VisualStateRule _KpiStatusToken;
            private VisualStateRule _Token;
            /// <summary>
            /// Stored separately from _KpiStatusToken, so the token status rule and this one are
            /// assigned and announced independently.
            /// </summary>
            private VisualStateRule _KpiStatusTokenKpiInfo;

            /// <summary>
            /// An independent rule named All, just as in the certificate holder. Assigning it
            /// raises "All" on this object only and changes no other property.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataValidade
            {
                get
                {
                    return this._DataValidade;
                }
                set
                {
                    if ((this._DataValidade != value))
                    {
                        this._DataValidade = value;
                        this.RaisePropertyChanged("DataValidade");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdCadastro
            {
                get
                {
                    return this._IdCadastro;
                }
                set
                {
                    if ((this._IdCadastro != value))
                    {
                        this._IdCadastro = value;
                        this.RaisePropertyChanged("IdCadastro");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdToken
            {
                get
                {
                    return this._IdToken;
                }
                set
                {
                    if ((this._IdToken != value))
                    {
                        this._IdToken = value;
                        this.RaisePropertyChanged("IdToken");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdTokenGov
            {
                get
                {
                    return this._IdTokenGov;
                }
                set
                {
                    if ((this._IdTokenGov != value))
                    {
                        this._IdTokenGov = value;
                        this.RaisePropertyChanged("IdTokenGov");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if ((this._Inativo != value))
                    {
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }

            /// <summary>
            /// The name starts with an uppercase K, unlike kpiStatus in the certificate holder.
            /// Code that handles both classes by property name must use each class's exact
            /// spelling.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule KpiStatusToken
            {
                get
                {
                    return this._KpiStatusToken;
                }
                set
                {
                    if ((this._KpiStatusToken != value))
                    {
                        this._KpiStatusToken = value;
                        this.RaisePropertyChanged("KpiStatusToken");
                    }
                }
            }

            /// <summary>
            /// Token is excluded from serialization like the other rules, and it announces changes
            /// under the name "Token" only.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Token
            {
                get
                {
                    return this._Token;
                }
                set
                {
                    if ((this._Token != value))
                    {
                        this._Token = value;
                        this.RaisePropertyChanged("Token");
                    }
                }
            }

            /// <summary>
            /// The last rule of this class. A deserialized copy of the object does not bring this
            /// value along, because the attributes skip it.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule KpiStatusTokenKpiInfo
            {
                get
                {
                    return this._KpiStatusTokenKpiInfo;
                }
                set
                {
                    if ((this._KpiStatusTokenKpiInfo != value))
                    {
                        this._KpiStatusTokenKpiInfo = value;
                        this.RaisePropertyChanged("KpiStatusTokenKpiInfo");
                    }
                }
            }
            /// <summary>
            /// Subscribers attach here. The setters reach this event only through
            /// RaisePropertyChanged and OnPropertyChanged, never by calling it directly.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// This override point works as in the certificate holder. A derived class that
            /// overrides it without calling the base method silences every notification from this
            /// class.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if ((false == this.PropertyChanged.IsNull()))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the property name in new event arguments for each raise. Every setter in this
            /// class passes its own name literal here.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
   }
    #endregion
}
