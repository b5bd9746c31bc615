/*
 * Defines four holder classes nested inside the MidNota entity. Each public property of a holder
 * stores a VisualStateRule under a field name and announces changes through
 * INotifyPropertyChanged. A setter writes its backing field only when the new value differs by the
 * != operator. It then passes the property's own name to RaisePropertyChanged, which builds
 * PropertyChangedEventArgs for OnPropertyChanged, and that method invokes the subscribed handlers.
 * Subscriptions are added and removed through a compare-and-swap loop on one delegate field per
 * class, so concurrent subscribers do not overwrite each other. Every rule property is excluded
 * from both DataContract and XML serialization.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    public partial class MidNota : Entity
    {

        #region StateRules

        public partial class MidNotaEntradaLogVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// IgnoreDataMember hides this rule from DataContractSerializer and XmlIgnore hides it
            /// from XmlSerializer. A serialized copy of the holder therefore carries no rule here,
            /// and the property on the copy is left at its default.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdServicoDetalhe
            {
                get
                {
                    // Returns whatever rule was last stored, unchanged. Nothing is created on
                    // first read, so callers must be ready for an unset value.
                    return this._IdServicoDetalhe;
                }

                set
                {
                    // The != test gates both the write and the notification. Assigning a value
                    // equal to the current one leaves the field and the subscribers untouched, so
                    // a binding that writes back what it just read does not start another round of
                    // events.
                    if ((this._IdServicoDetalhe != value))
                    {
                        this._IdServicoDetalhe = value;
                        // The field is written before the event fires, so a handler that reads
                        // IdServicoDetalhe inside its callback already sees the new rule. The
                        // string must match the property name exactly, or listeners refresh the
                        // wrong binding or none at all.
                        this.RaisePropertyChanged("IdServicoDetalhe");
                    }
                }
            }

            /// <summary>
            /// IdServicoDetalheFk keeps its own rule, separate from IdServicoDetalhe. Changing one
            /// raises an event only under its own name and never notifies listeners of the other.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdServicoDetalheFk
            {
                get
                {
                    return this._IdServicoDetalheFk;
                }

                set
                {
                    // Same change gate as the other setters: only a value that differs by != is
                    // stored and announced.
                    if ((this._IdServicoDetalheFk != value))
                    {
                        this._IdServicoDetalheFk = value;
                        // Listeners match on this exact text, so a renamed property needs this
                        // literal renamed with it.
                        this.RaisePropertyChanged("IdServicoDetalheFk");
                    }
                }
            }

            /// <summary>
            /// NrRecibo follows the same store-then-notify pattern and is also kept out of both
            /// serializers.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule NrRecibo
            {
                get
                {
                    return this._NrRecibo;
                }

                set
                {
                    // Reassigning the current NrRecibo rule is a no-op: there is no write and no
                    // event.
                    if ((this._NrRecibo != value))
                    {
                        this._NrRecibo = value;
                        // The event is raised synchronously. Anything a handler does runs before
                        // this setter returns to its caller.
                        this.RaisePropertyChanged("NrRecibo");
                    }
                }
            }

            /// <summary>
            /// The two attributes appear in the opposite order here. Attribute order has no effect
            /// on either serializer.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule QtdeEnvio
            {
                get
                {
                    return this._QtdeEnvio;
                }

                set
                {
                    // For example, moving QtdeEnvio from rule A to rule B stores B and raises
                    // exactly one event named "QtdeEnvio". Setting B a second time raises nothing.
                    if ((this._QtdeEnvio != value))
                    {
                        this._QtdeEnvio = value;
                        // The event carries only the property name, not the old or new rule.
                        // Handlers that need the value must read QtdeEnvio back from the sender.
                        this.RaisePropertyChanged("QtdeEnvio");
                    }
                }
            }

            /// <summary>
            /// Even though the name mentions XML, this rule is itself excluded from XML output by
            /// XmlIgnore below.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule XmlLote
            {
                get
                {
                    return this._XmlLote;
                }

                set
                {
                    // Writes happen only on a real change, so the number of XmlLote events equals
                    // the number of distinct assignments made in a row.
                    if ((this._XmlLote != value))
                    {
                        this._XmlLote = value;
                        // The name string is the only link between this event and the XmlLote
                        // property. No compile-time check ties the two together.
                        this.RaisePropertyChanged("XmlLote");
                    }
                }
            }

            /// <summary>
            /// XmlRetorno follows the same store-then-notify pattern as its siblings.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule XmlRetorno
            {
                get
                {
                    return this._XmlRetorno;
                }

                set
                {
                    // A value equal to the current XmlRetorno rule is ignored entirely.
                    if ((this._XmlRetorno != value))
                    {
                        this._XmlRetorno = value;
                        this.RaisePropertyChanged("XmlRetorno");
                    }
                }
            }
        }

        /// <summary>
        /// This holder carries its own event plumbing and one rule per field name. It is not
        /// partial, so all of its state is the fields listed below.
        /// </summary>
        public class MidNotaNfeVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Single delegate that backs the custom PropertyChanged event. It holds the combined
            /// invocation list of all subscribers and starts null because it has no initializer.
            /// The add and remove accessors only ever replace it atomically.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            /// <summary>
            /// Backing field for the All property. Like every rule field here it starts null and,
            /// within this class, changes only through its setter, so each change is announced.
            /// </summary>
            private VisualStateRule _All;

            /// <summary>
            /// Each private field below pairs with the public property of the same name minus the
            /// underscore. Reads and writes go through those properties.
            /// </summary>
            private VisualStateRule _ArquivoRecebido;

            private VisualStateRule _ChaveAcessoMid;

            private VisualStateRule _ChaveAcessoRecebida;

            private VisualStateRule _CodStatus;

            private VisualStateRule _DataHoraAutorizacao;

            private VisualStateRule _DataHoraCancelamento;

            private VisualStateRule _DataHoraContingencia;

            private VisualStateRule _DataHoraDenegada;

            private VisualStateRule _DataHoraInutilizacao;

            private VisualStateRule _DataHoraRecepcao;

            private VisualStateRule _DataHoraRetorno;

            private VisualStateRule _DescrStatus;

            /// <summary>
            /// Fields for the foreign-key-named properties are independent rules. Nothing here
            /// links them to the rules of related identifiers.
            /// </summary>
            private VisualStateRule _IdCadastroEmissorFk;

            private VisualStateRule _IdGpeconFk;

            private VisualStateRule _IdNota;

            private VisualStateRule _IndicaCancelada;

            private VisualStateRule _IndicaMigracao;

            private VisualStateRule _JustificativaContingencia;

            /// <summary>
            /// Fields with the Lx prefix are handled exactly like the others. The prefix changes
            /// nothing in storage or notification.
            /// </summary>
            private VisualStateRule _LxStatusHubfiscal;

            private VisualStateRule _LxStatusNota;

            private VisualStateRule _LxTipoAutorizacao;

            private VisualStateRule _NfEmailTerceiro;

            private VisualStateRule _NfEmissao;

            private VisualStateRule _NfNumero;

            private VisualStateRule _NfNumeroFinal;

            private VisualStateRule _NfSerie;

            private VisualStateRule _ProtocoloAutorizacao;

            private VisualStateRule _ProtocoloCancelamento;

            private VisualStateRule _ProtocoloContingencia;

            private VisualStateRule _ProtocoloDenegada;

            private VisualStateRule _ProtocoloInutilizacao;

            /// <summary>
            /// The last two fields hold rules for the XML-named members. They start null like the
            /// rest.
            /// </summary>
            private VisualStateRule _XmlDistribuicao;

            private VisualStateRule _XmlRecebido;

            /// <summary>
            /// Custom accessors replace the compiler's default event so that the field above is
            /// updated through an explicit compare-and-swap loop instead of a lock.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Takes a snapshot of the current invocation list as the starting point for
                    // the first attempt.
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        // b records which list this attempt is based on, so the swap below can
                        // detect a change made in between.
                        b = a;
                        // Delegate.Combine returns a new delegate and never alters b. If b is null
                        // the result is value itself, and if value is null the result is b.
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                        // CompareExchange installs c only if the field still references b. In
                        // either case it returns what the field held just before, which becomes
                        // the next attempt's base.
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }

                // Removal uses the same retry loop, so a removal racing with an addition loses
                // neither change.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        b = a;
                        // Delegate.Remove drops the last occurrence of value from the list. An
                        // unsubscribed handler yields b unchanged, and removing the only handler
                        // yields null, which puts the event back in its empty state.
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                        // If another thread replaced the field after it was read, the returned a
                        // differs from b and the loop retries on the newer list. For example, if
                        // T1 and T2 both start from list L, only one swap succeeds and the other
                        // rebuilds from the winner's list.
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }
            }

            /// <summary>
            /// Virtual so a derived holder can intercept or extend notification. Every property
            /// setter funnels through RaisePropertyChanged into here.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Handlers are invoked only when the ObjectExtension.IsNull check on the delegate
                // field does not report it empty.
                if (!ObjectExtension.IsNull(this.PropertyChangedEvent))
                {
                    // Handlers run synchronously on the setter's thread, in subscription order. An
                    // exception from a handler escapes the setter after the field has already been
                    // updated.
                    this.PropertyChangedEvent(this, e);
                }
            }

            /// <summary>
            /// Wraps a bare name into PropertyChangedEventArgs so each setter needs only one call.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All is stored and announced like every other rule. Nothing in this class copies it
            /// into, or derives it from, the per-field rules.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                set
                {
                    // A changed All rule raises only the "All" event. Listeners bound to
                    // individual properties receive nothing from it.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ArquivoRecebido
            {
                get
                {
                    return this._ArquivoRecebido;
                }

                set
                {
                    // Same gate as all setters: store and notify only when != reports a different
                    // rule.
                    if ((this._ArquivoRecebido != value))
                    {
                        this._ArquivoRecebido = value;
                        this.RaisePropertyChanged("ArquivoRecebido");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ChaveAcessoMid
            {
                get
                {
                    return this._ChaveAcessoMid;
                }

                set
                {
                    // A repeated assignment of the same ChaveAcessoMid rule produces no event.
                    if ((this._ChaveAcessoMid != value))
                    {
                        this._ChaveAcessoMid = value;
                        this.RaisePropertyChanged("ChaveAcessoMid");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ChaveAcessoRecebida
            {
                get
                {
                    return this._ChaveAcessoRecebida;
                }

                set
                {
                    if ((this._ChaveAcessoRecebida != value))
                    {
                        this._ChaveAcessoRecebida = value;
                        // Event names are the literal property names. Renaming ChaveAcessoRecebida
                        // without editing this string would silently break listeners.
                        this.RaisePropertyChanged("ChaveAcessoRecebida");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule CodStatus
            {
                get
                {
                    return this._CodStatus;
                }

                set
                {
                    // Changing CodStatus does not affect DescrStatus. Each rule is set and
                    // announced independently.
                    if ((this._CodStatus != value))
                    {
                        this._CodStatus = value;
                        this.RaisePropertyChanged("CodStatus");
                    }
                }
            }

            /// <summary>
            /// Swapped attribute order, no behavioral difference.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule DataHoraAutorizacao
            {
                get
                {
                    return this._DataHoraAutorizacao;
                }

                set
                {
                    if ((this._DataHoraAutorizacao != value))
                    {
                        this._DataHoraAutorizacao = value;
                        // The new value is visible to handlers because the field is assigned
                        // before this call.
                        this.RaisePropertyChanged("DataHoraAutorizacao");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataHoraCancelamento
            {
                get
                {
                    return this._DataHoraCancelamento;
                }

                set
                {
                    // Each of the DataHora properties is independent. Setting one leaves the rules
                    // of the others unchanged.
                    if ((this._DataHoraCancelamento != value))
                    {
                        this._DataHoraCancelamento = value;
                        this.RaisePropertyChanged("DataHoraCancelamento");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule DataHoraContingencia
            {
                get
                {
                    return this._DataHoraContingencia;
                }

                set
                {
                    if ((this._DataHoraContingencia != value))
                    {
                        this._DataHoraContingencia = value;
                        this.RaisePropertyChanged("DataHoraContingencia");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataHoraDenegada
            {
                get
                {
                    return this._DataHoraDenegada;
                }

                set
                {
                    // Reassigning the same rule here is ignored with no event, as with its
                    // siblings.
                    if ((this._DataHoraDenegada != value))
                    {
                        this._DataHoraDenegada = value;
                        this.RaisePropertyChanged("DataHoraDenegada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule DataHoraInutilizacao
            {
                get
                {
                    return this._DataHoraInutilizacao;
                }

                set
                {
                    if ((this._DataHoraInutilizacao != value))
                    {
                        this._DataHoraInutilizacao = value;
                        this.RaisePropertyChanged("DataHoraInutilizacao");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataHoraRecepcao
            {
                get
                {
                    return this._DataHoraRecepcao;
                }

                set
                {
                    // Null is a legal value. Moving from a rule to null counts as a change and
                    // raises "DataHoraRecepcao".
                    if ((this._DataHoraRecepcao != value))
                    {
                        this._DataHoraRecepcao = value;
                        this.RaisePropertyChanged("DataHoraRecepcao");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataHoraRetorno
            {
                get
                {
                    return this._DataHoraRetorno;
                }

                set
                {
                    if ((this._DataHoraRetorno != value))
                    {
                        this._DataHoraRetorno = value;
                        this.RaisePropertyChanged("DataHoraRetorno");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule DescrStatus
            {
                get
                {
                    return this._DescrStatus;
                }

                set
                {
                    // Only a differing rule updates DescrStatus and notifies.
                    if ((this._DescrStatus != value))
                    {
                        this._DescrStatus = value;
                        this.RaisePropertyChanged("DescrStatus");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule IdCadastroEmissorFk
            {
                get
                {
                    return this._IdCadastroEmissorFk;
                }

                set
                {
                    // Foreign-key-named rules follow the identical pattern, with no extra
                    // validation of the value.
                    if ((this._IdCadastroEmissorFk != value))
                    {
                        this._IdCadastroEmissorFk = value;
                        this.RaisePropertyChanged("IdCadastroEmissorFk");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdGpeconFk
            {
                get
                {
                    return this._IdGpeconFk;
                }

                set
                {
                    if ((this._IdGpeconFk != value))
                    {
                        this._IdGpeconFk = value;
                        this.RaisePropertyChanged("IdGpeconFk");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdNota
            {
                get
                {
                    return this._IdNota;
                }

                set
                {
                    // IdNota here is separate from the IdNota in the evento holder. Each holder
                    // keeps and announces its own copy.
                    if ((this._IdNota != value))
                    {
                        this._IdNota = value;
                        this.RaisePropertyChanged("IdNota");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IndicaCancelada
            {
                get
                {
                    return this._IndicaCancelada;
                }

                set
                {
                    // A setter raises at most one event per call.
                    if ((this._IndicaCancelada != value))
                    {
                        this._IndicaCancelada = value;
                        this.RaisePropertyChanged("IndicaCancelada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule IndicaMigracao
            {
                get
                {
                    return this._IndicaMigracao;
                }

                set
                {
                    if ((this._IndicaMigracao != value))
                    {
                        this._IndicaMigracao = value;
                        this.RaisePropertyChanged("IndicaMigracao");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule JustificativaContingencia
            {
                get
                {
                    return this._JustificativaContingencia;
                }

                set
                {
                    // Assigning null to clear the rule raises an event only if a rule was set
                    // before.
                    if ((this._JustificativaContingencia != value))
                    {
                        this._JustificativaContingencia = value;
                        this.RaisePropertyChanged("JustificativaContingencia");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule LxStatusHubfiscal
            {
                get
                {
                    return this._LxStatusHubfiscal;
                }

                set
                {
                    // The Lx-prefixed setters behave exactly like the rest.
                    if ((this._LxStatusHubfiscal != value))
                    {
                        this._LxStatusHubfiscal = value;
                        this.RaisePropertyChanged("LxStatusHubfiscal");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule LxStatusNota
            {
                get
                {
                    return this._LxStatusNota;
                }

                set
                {
                    if ((this._LxStatusNota != value))
                    {
                        this._LxStatusNota = value;
                        this.RaisePropertyChanged("LxStatusNota");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule LxTipoAutorizacao
            {
                get
                {
                    return this._LxTipoAutorizacao;
                }

                set
                {
                    if ((this._LxTipoAutorizacao != value))
                    {
                        this._LxTipoAutorizacao = value;
                        this.RaisePropertyChanged("LxTipoAutorizacao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NfEmailTerceiro
            {
                get
                {
                    return this._NfEmailTerceiro;
                }

                set
                {
                    // Store-then-notify, with the same equality gate.
                    if ((this._NfEmailTerceiro != value))
                    {
                        this._NfEmailTerceiro = value;
                        this.RaisePropertyChanged("NfEmailTerceiro");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule NfEmissao
            {
                get
                {
                    return this._NfEmissao;
                }

                set
                {
                    if ((this._NfEmissao != value))
                    {
                        this._NfEmissao = value;
                        this.RaisePropertyChanged("NfEmissao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NfNumero
            {
                get
                {
                    return this._NfNumero;
                }

                set
                {
                    // Changing NfNumero does not touch NfNumeroFinal. Listeners of each are
                    // notified separately.
                    if ((this._NfNumero != value))
                    {
                        this._NfNumero = value;
                        this.RaisePropertyChanged("NfNumero");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule NfNumeroFinal
            {
                get
                {
                    return this._NfNumeroFinal;
                }

                set
                {
                    if ((this._NfNumeroFinal != value))
                    {
                        this._NfNumeroFinal = value;
                        this.RaisePropertyChanged("NfNumeroFinal");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NfSerie
            {
                get
                {
                    return this._NfSerie;
                }

                set
                {
                    if ((this._NfSerie != value))
                    {
                        this._NfSerie = value;
                        this.RaisePropertyChanged("NfSerie");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ProtocoloAutorizacao
            {
                get
                {
                    return this._ProtocoloAutorizacao;
                }

                set
                {
                    // The Protocolo properties are independent rules, each announced under its own
                    // name.
                    if ((this._ProtocoloAutorizacao != value))
                    {
                        this._ProtocoloAutorizacao = value;
                        this.RaisePropertyChanged("ProtocoloAutorizacao");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ProtocoloCancelamento
            {
                get
                {
                    return this._ProtocoloCancelamento;
                }

                set
                {
                    if ((this._ProtocoloCancelamento != value))
                    {
                        this._ProtocoloCancelamento = value;
                        this.RaisePropertyChanged("ProtocoloCancelamento");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ProtocoloContingencia
            {
                get
                {
                    return this._ProtocoloContingencia;
                }

                set
                {
                    if ((this._ProtocoloContingencia != value))
                    {
                        this._ProtocoloContingencia = value;
                        this.RaisePropertyChanged("ProtocoloContingencia");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ProtocoloDenegada
            {
                get
                {
                    return this._ProtocoloDenegada;
                }

                set
                {
                    if ((this._ProtocoloDenegada != value))
                    {
                        this._ProtocoloDenegada = value;
                        this.RaisePropertyChanged("ProtocoloDenegada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule ProtocoloInutilizacao
            {
                get
                {
                    return this._ProtocoloInutilizacao;
                }

                set
                {
                    // Equal values skip both the write and the event.
                    if ((this._ProtocoloInutilizacao != value))
                    {
                        this._ProtocoloInutilizacao = value;
                        this.RaisePropertyChanged("ProtocoloInutilizacao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule XmlDistribuicao
            {
                get
                {
                    return this._XmlDistribuicao;
                }

                set
                {
                    if ((this._XmlDistribuicao != value))
                    {
                        this._XmlDistribuicao = value;
                        this.RaisePropertyChanged("XmlDistribuicao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule XmlRecebido
            {
                get
                {
                    return this._XmlRecebido;
                }

                set
                {
                    // Last property of this holder. Its event name must stay in step with the
                    // property name.
                    if ((this._XmlRecebido != value))
                    {
                        this._XmlRecebido = value;
                        this.RaisePropertyChanged("XmlRecebido");
                    }
                }
            }
        }

        /// <summary>
        /// A smaller holder with the same event plumbing, covering five names. Its state is fully
        /// listed in the fields below.
        /// </summary>
        public class MidNotaNfeEventoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing delegate for this holder's PropertyChanged. It starts null and is replaced
            /// only through the compare-and-swap accessors.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            /// <summary>
            /// One rule field per property. Each starts null and, within this class, is written
            /// only by its setter.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _IdNota;

            private VisualStateRule _IdServicoDetalhe;

            private VisualStateRule _ProtocoloEvento;

            private VisualStateRule _XmlEventoDistribuicao;

            /// <summary>
            /// Same lock-free subscription scheme as the larger holder. Each accessor retries until
            /// its swap lands on an unchanged field.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        b = a;
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                        // A failed swap returns the newer list, and the loop condition sends it
                        // round again.
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }

                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        b = a;
                        // Removing a handler that was never added leaves the list as it was.
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }
            }

            /// <summary>
            /// Overridable hook for notification, reached from every setter via
            /// RaisePropertyChanged.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The guard skips the call when the check reports no subscribers.
                if (!ObjectExtension.IsNull(this.PropertyChangedEvent))
                {
                    this.PropertyChangedEvent(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Creates a new args object for every event. Nothing is cached between calls.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                set
                {
                    // Only a changed All rule is stored and announced.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdNota
            {
                get
                {
                    return this._IdNota;
                }

                set
                {
                    if ((this._IdNota != value))
                    {
                        this._IdNota = value;
                        this.RaisePropertyChanged("IdNota");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule IdServicoDetalhe
            {
                get
                {
                    return this._IdServicoDetalhe;
                }

                set
                {
                    // Same equality gate as every setter in this file.
                    if ((this._IdServicoDetalhe != value))
                    {
                        this._IdServicoDetalhe = value;
                        this.RaisePropertyChanged("IdServicoDetalhe");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ProtocoloEvento
            {
                get
                {
                    return this._ProtocoloEvento;
                }

                set
                {
                    if ((this._ProtocoloEvento != value))
                    {
                        this._ProtocoloEvento = value;
                        // The event name must equal the property name for bindings to refresh.
                        this.RaisePropertyChanged("ProtocoloEvento");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule XmlEventoDistribuicao
            {
                get
                {
                    return this._XmlEventoDistribuicao;
                }

                set
                {
                    if ((this._XmlEventoDistribuicao != value))
                    {
                        this._XmlEventoDistribuicao = value;
                        // Handlers run synchronously before this setter returns.
                        this.RaisePropertyChanged("XmlEventoDistribuicao");
                    }
                }
            }
        }

        public partial class MidNotaNfeLogVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing delegate for this partial holder's event. It starts null and changes only
            /// through the accessors below.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            /// <summary>
            /// Rule fields for the log holder. Each starts null until its property setter assigns
            /// it.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _CodStatus;

            private VisualStateRule _CodStatusNota;

            private VisualStateRule _DataEnvioEmail;

            private VisualStateRule _DataEnvioMov;

            private VisualStateRule _DataLote;

            private VisualStateRule _DataRetornoEmail;

            private VisualStateRule _DataRetornoMov;

            private VisualStateRule _DescrStatus;

            private VisualStateRule _DescrStatusNota;

            /// <summary>
            /// These fields have the same shape as the others, a VisualStateRule keyed by a field
            /// name.
            /// </summary>
            private VisualStateRule _Email;

            private VisualStateRule _IdNotaCcFk;

            private VisualStateRule _IdNotaFk;

            private VisualStateRule _IdNotaNfeLog;

            private VisualStateRule _IdServicoDetalheFk;

            private VisualStateRule _NrRecibo;

            private VisualStateRule _Obs;

            private VisualStateRule _QtdeEnvio;

            private VisualStateRule _XmlLote;

            private VisualStateRule _XmlRetorno;

            /// <summary>
            /// Same compare-and-swap subscription scheme as the other holders. It runs until the
            /// swap succeeds on an unchanged field.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        b = a;
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                        // The returned previous value is compared by reference in the loop
                        // condition, so only an untouched field ends the loop.
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }

                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler b;
                    do
                    {
                        b = a;
                        System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                        // Concurrent removals retry in the same way, so none is lost.
                        a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, c, b);
                    }
                    while (((object)a != (object)b));
                }
            }

            /// <summary>
            /// Virtual notification hook shared by all setters of this holder.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(this.PropertyChangedEvent))
                {
                    this.PropertyChangedEvent(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Packs the name into event args and forwards it to OnPropertyChanged.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                set
                {
                    // Stores and announces All only on a real change.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule CodStatus
            {
                get
                {
                    return this._CodStatus;
                }

                set
                {
                    // CodStatus and CodStatusNota are separate rules, each with its own event
                    // name.
                    if ((this._CodStatus != value))
                    {
                        this._CodStatus = value;
                        this.RaisePropertyChanged("CodStatus");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule CodStatusNota
            {
                get
                {
                    return this._CodStatusNota;
                }

                set
                {
                    if ((this._CodStatusNota != value))
                    {
                        this._CodStatusNota = value;
                        this.RaisePropertyChanged("CodStatusNota");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule DataEnvioEmail
            {
                get
                {
                    return this._DataEnvioEmail;
                }

                set
                {
                    if ((this._DataEnvioEmail != value))
                    {
                        // An email-related date rule is stored and announced like any other, with
                        // the same equality gate.
                        this._DataEnvioEmail = value;
                        this.RaisePropertyChanged("DataEnvioEmail");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataEnvioMov
            {
                get
                {
                    return this._DataEnvioMov;
                }

                set
                {
                    if ((this._DataEnvioMov != value))
                    {
                        this._DataEnvioMov = value;
                        this.RaisePropertyChanged("DataEnvioMov");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataLote
            {
                get
                {
                    return this._DataLote;
                }

                set
                {
                    // A repeated assignment of an equal DataLote rule raises no event.
                    if ((this._DataLote != value))
                    {
                        this._DataLote = value;
                        this.RaisePropertyChanged("DataLote");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataRetornoEmail
            {
                get
                {
                    return this._DataRetornoEmail;
                }

                set
                {
                    if ((this._DataRetornoEmail != value))
                    {
                        this._DataRetornoEmail = value;
                        // The last setter shown for this holder. Its event name must stay
                        // identical to the property name.
                        this.RaisePropertyChanged("DataRetornoEmail");
                    }
                }
            }
        }
        #endregion
    }
}
