/*
 * Keeps one VisualStateRule per data field of the ClientesVarejo entity. Each rule is exposed as a
 * property that stores the rule and raises a change notification only when a different value is
 * assigned. XmlIgnore and IgnoreDataMember keep every rule out of XML and data-contract
 * serialization, so the rules live only on the in-memory instance and are not sent with the
 * entity's data. The class also has an empty constructor, a private predicate that matches an
 * EntitySearch by the name "Exporting", and a small private holder for a DateTime and a version
 * string. Alongside the entity sits a domain-service authorization attribute whose check returns
 * Allowed for every caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

using System.Security.Principal;


    namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
    {
        /// <summary>
        /// Clientes do varejo
        /// </summary>
		public partial class ClientesVarejo : Entity
        {
            #region Regras de validação do Filial
            
            /// <summary>
            /// Alterar VisualStateRule do Filial
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule FilialStateRule
            {
                // Returns the field as stored, with no lazy creation or fallback, so a caller gets
                // the field's default value until a rule has been assigned.
                get
                {
                    return this._FilialStateRule;
                }
                set
                {
                    // The guard uses the != operator, so assigning a value equal to the current
                    // one (the same instance, or null over null) changes nothing and raises no
                    // notification; bound views are not refreshed on redundant writes.
                    if ((this._FilialStateRule != value))
                    {
                        // The field is written before the notification is raised, so any handler
                        // that reads FilialStateRule back inside its callback already sees the new
                        // rule.
                        this._FilialStateRule = value;
                        // The name is passed as a literal string equal to the property's own name;
                        // renaming the property without changing this string leaves listeners
                        // waiting for a name that is never raised.
                        this.RaisePropertyChanged("FilialStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Filial
            #region Regras de validação do IdAcaoCampanha
            
            /// <summary>
            /// Alterar VisualStateRule do IdAcaoCampanha
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdAcaoCampanhaStateRule
            {
                // Follows the same pattern as FilialStateRule: a plain getter, plus a setter that
                // stores the value and notifies only when it differs.
                get
                {
                    return this._IdAcaoCampanhaStateRule;
                }
                set
                {
                    // Skipping equal values also stops a loop when a listener writes the same rule
                    // back during the notification: the second write hits this check and returns
                    // quietly.
                    if ((this._IdAcaoCampanhaStateRule != value))
                    {
                        this._IdAcaoCampanhaStateRule = value;
                        // Raised after the assignment, and only on the branch where the value
                        // really changed.
                        this.RaisePropertyChanged("IdAcaoCampanhaStateRule");
                    }
                }
            }
            #endregion//Regras de validação do IdAcaoCampanha
            #region Regras de validação do IdCrmPfj
            
            /// <summary>
            /// Alterar VisualStateRule do IdCrmPfj
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdCrmPfjStateRule
            {
                get
                {
                    // No copy is made, so a caller that mutates the returned rule object changes
                    // the rule held by this entity without raising any notification.
                    return this._IdCrmPfjStateRule;
                }
                set
                {
                    // Only a change of the stored reference or value goes through this check;
                    // changing members inside the current rule object is not detected here.
                    if ((this._IdCrmPfjStateRule != value))
                    {
                        this._IdCrmPfjStateRule = value;
                        // The string must match IdCrmPfjStateRule exactly, including case, for
                        // name-based listeners to link the event to this property.
                        this.RaisePropertyChanged("IdCrmPfjStateRule");
                    }
                }
            }
            #endregion//Regras de validação do IdCrmPfj
            #region Regras de validação do InativoParaCrm
            
            /// <summary>
            /// Alterar VisualStateRule do InativoParaCrm
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule InativoParaCrmStateRule
            {
                get
                {
                    // Reading the rule has no side effects and raises nothing.
                    return this._InativoParaCrmStateRule;
                }
                set
                {
                    // Assigning null over an existing rule counts as a change, so clearing the
                    // rule also raises the notification.
                    if ((this._InativoParaCrmStateRule != value))
                    {
                        this._InativoParaCrmStateRule = value;
                        // The event carries only the property name; listeners read the new value
                        // back through the getter.
                        this.RaisePropertyChanged("InativoParaCrmStateRule");
                    }
                }
            }
            #endregion//Regras de validação do InativoParaCrm
            #region Regras de validação do LembreteSenha
            
            /// <summary>
            /// Alterar VisualStateRule do LembreteSenha
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LembreteSenhaStateRule
            {
                get
                {
                    // The getter and setter pair mirrors every other StateRule property here; the
                    // differences lie only in the backing field and the name string.
                    return this._LembreteSenhaStateRule;
                }
                set
                {
                    // This equality check is the only filter on the setter: any rule, including
                    // null, is accepted with no validation.
                    if ((this._LembreteSenhaStateRule != value))
                    {
                        this._LembreteSenhaStateRule = value;
                        // The order is store, then notify; swapping the two lines would let
                        // handlers read the old LembreteSenha rule.
                        this.RaisePropertyChanged("LembreteSenhaStateRule");
                    }
                }
            }
            #endregion//Regras de validação do LembreteSenha
            #region Regras de validação do LimiteCredito
            
            /// <summary>
            /// Alterar VisualStateRule do LimiteCredito
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LimiteCreditoStateRule
            {
                get
                {
                    // Holds the presentation rule for LimiteCredito; the rule is separate from
                    // LimiteCreditoTotalStateRule, and setting one never touches the other.
                    return this._LimiteCreditoStateRule;
                }
                set
                {
                    // When this check is false the setter exits silently, and the field and
                    // listeners are left as they were.
                    if ((this._LimiteCreditoStateRule != value))
                    {
                        this._LimiteCreditoStateRule = value;
                        // Notifies under the name "LimiteCreditoStateRule"; the name differs from
                        // the underlying field's name, so listeners must subscribe to the
                        // StateRule name.
                        this.RaisePropertyChanged("LimiteCreditoStateRule");
                    }
                }
            }
            #endregion//Regras de validação do LimiteCredito
            #region Regras de validação do LimiteCreditoTotal
        
            /// <summary>
            /// Alterar VisualStateRule do LimiteCreditoTotal
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LimiteCreditoTotalStateRule
            {
                get
                {
                    // Independent of LimiteCreditoStateRule; each StateRule property reads only
                    // its own field.
                    return this._LimiteCreditoTotalStateRule;
                }
                set
                {
                    // Writing the same rule twice in a row raises the notification once: the first
                    // write changes the value, the second matches and is dropped.
                    if ((this._LimiteCreditoTotalStateRule != value))
                    {
                        this._LimiteCreditoTotalStateRule = value;
                        // The literal has to be kept in step with the property name if either is
                        // renamed.
                        this.RaisePropertyChanged("LimiteCreditoTotalStateRule");
                    }
                }
            }
            #endregion//Regras de validação do LimiteCreditoTotal
            #region Regras de validação do Logradouro
        
            /// <summary>
            /// Alterar VisualStateRule do Logradouro
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LogradouroStateRule
            {
                get
                {
                    // Because of XmlIgnore and IgnoreDataMember, a freshly deserialized instance
                    // holds no Logradouro rule until one is assigned again.
                    return this._LogradouroStateRule;
                }
                set
                {
                    // The comparison runs before any state changes, so a rejected write has no
                    // partial effect.
                    if ((this._LogradouroStateRule != value))
                    {
                        this._LogradouroStateRule = value;
                        // Raised synchronously inside the setter, so the setter returns only after
                        // every handler has run.
                        this.RaisePropertyChanged("LogradouroStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Logradouro
            #region Regras de validação do LxStatusCliente
            
            /// <summary>
            /// Alterar VisualStateRule do LxStatusCliente
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxStatusClienteStateRule
            {
                get
                {
                    // Returns the LxStatusCliente rule unchanged; nothing is computed from the
                    // entity's other fields.
                    return this._LxStatusClienteStateRule;
                }
                set
                {
                    // Since VisualStateRule's equality comes from its own != operator, what counts
                    // as "different" here depends on that type's definition of equality.
                    if ((this._LxStatusClienteStateRule != value))
                    {
                        this._LxStatusClienteStateRule = value;
                        // Fires once per effective change.
                        this.RaisePropertyChanged("LxStatusClienteStateRule");
                    }
                }
            }
            #endregion//Regras de validação do LxStatusCliente
            #region Regras de validação do NaoConsultaCheque
            
            /// <summary>
            /// Alterar VisualStateRule do NaoConsultaCheque
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NaoConsultaChequeStateRule
            {
                get
                {
                    // Rules for each field are fully independent; NaoConsultaCheque's rule is not
                    // inferred from any other rule.
                    return this._NaoConsultaChequeStateRule;
                }
                set
                {
                    // Repeated assignment of the same rule inside a loop is cheap, because every
                    // write after the first returns at this check.
                    if ((this._NaoConsultaChequeStateRule != value))
                    {
                        this._NaoConsultaChequeStateRule = value;
                        // Raised with this property's name only; no aggregate notification for all
                        // rules is sent.
                        this.RaisePropertyChanged("NaoConsultaChequeStateRule");
                    }
                }
            }
            #endregion//Regras de validação do NaoConsultaCheque
            #region Regras de validação do NomeFamilia
            
            /// <summary>
            /// Alterar VisualStateRule do NomeFamilia
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NomeFamiliaStateRule
            {
                get
                {
                    // No locking: concurrent writes from several threads may interleave between
                    // the check and the assignment.
                    return this._NomeFamiliaStateRule;
                }
                set
                {
                    // Identity or operator equality decides the change, not the content of the
                    // rule.
                    if ((this._NomeFamiliaStateRule != value))
                    {
                        this._NomeFamiliaStateRule = value;
                        // Handlers subscribed through the entity's change notifications receive
                        // "NomeFamiliaStateRule" as the name.
                        this.RaisePropertyChanged("NomeFamiliaStateRule");
                    }
                }
            }
            #endregion//Regras de validação do NomeFamilia
            #region Regras de validação do NomeMae
            
            /// <summary>
            /// Alterar VisualStateRule do NomeMae
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NomeMaeStateRule
            {
                get
                {
                    // Returns the current NomeMae rule, or the default value if none has ever been
                    // set on this instance.
                    return this._NomeMaeStateRule;
                }
                set
                {
                    // Guarding here keeps the change event meaningful: every raised
                    // "NomeMaeStateRule" corresponds to a real change of value.
                    if ((this._NomeMaeStateRule != value))
                    {
                        this._NomeMaeStateRule = value;
                        // Must stay after the assignment so subscribers observe the updated rule.
                        this.RaisePropertyChanged("NomeMaeStateRule");
                    }
                }
            }
            #endregion//Regras de validação do NomeMae
            #region Regras de validação do Numero
        
            /// <summary>
            /// Alterar VisualStateRule do Numero
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NumeroStateRule
            {
                get
                {
                    // Backed by a single field with no caching beyond it.
                    return this._NumeroStateRule;
                }
                set
                {
                    // Null-to-rule and rule-to-null transitions both pass this check, so each
                    // raises exactly one notification.
                    if ((this._NumeroStateRule != value))
                    {
                        this._NumeroStateRule = value;
                        // Uses the literal "NumeroStateRule"; any other spelling would reach no
                        // listener bound to this property.
                        this.RaisePropertyChanged("NumeroStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Numero
            #region Regras de validação do Obs
            
            /// <summary>
            /// Alterar VisualStateRule do Obs
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ObsStateRule
            {
                get
                {
                    // The Obs rule is read straight from its field.
                    return this._ObsStateRule;
                }
                set
                {
                    // The check prevents redundant PropertyChanged traffic when the same rule is
                    // reapplied.
                    if ((this._ObsStateRule != value))
                    {
                        this._ObsStateRule = value;
                        // Notification follows the stored change so the two stay consistent.
                        this.RaisePropertyChanged("ObsStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Obs
            #region Regras de validação do Pais
            
            /// <summary>
            /// Alterar VisualStateRule do Pais
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PaisStateRule
            {
                get
                {
                    // As with the other rules, reading it never raises a notification.
                    return this._PaisStateRule;
                }
                set
                {
                    // An equal value leaves the entity untouched; a different one replaces the
                    // rule wholesale.
                    if ((this._PaisStateRule != value))
                    {
                        this._PaisStateRule = value;
                        // The event name is tied to PaisStateRule, not to the Pais data property
                        // it governs.
                        this.RaisePropertyChanged("PaisStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Pais
            #region Regras de validação do PfPj
            
            /// <summary>
            /// Alterar VisualStateRule do PfPj
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PfPjStateRule
            {
                get
                {
                    // Returns the rule governing PfPj.
                    return this._PfPjStateRule;
                }
                set
                {
                    // Replacing the rule object with an equal one (per !=) is ignored, even if it
                    // is a different object whose operator reports it equal.
                    if ((this._PfPjStateRule != value))
                    {
                        this._PfPjStateRule = value;
                        // One notification per effective change, named after this property.
                        this.RaisePropertyChanged("PfPjStateRule");
                    }
                }
            }
            #endregion//Regras de validação do PfPj
            #region Regras de validação do Pontualidade
            
            /// <summary>
            /// Alterar VisualStateRule do Pontualidade
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PontualidadeStateRule
            {
                get
                {
                    // Plain read of the Pontualidade rule.
                    return this._PontualidadeStateRule;
                }
                set
                {
                    // The compare-then-set shape avoids both needless field writes and needless
                    // events.
                    if ((this._PontualidadeStateRule != value))
                    {
                        this._PontualidadeStateRule = value;
                        // Handlers run after the field update has completed.
                        this.RaisePropertyChanged("PontualidadeStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Pontualidade
            #region Regras de validação do PrefixoErpOrigem
        
            /// <summary>
            /// Alterar VisualStateRule do PrefixoErpOrigem
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PrefixoErpOrigemStateRule
            {
                get
                {
                    // Returns the PrefixoErpOrigem rule, which is not serialized with the entity.
                    return this._PrefixoErpOrigemStateRule;
                }
                set
                {
                    // Equal values are dropped here without error or side effect.
                    if ((this._PrefixoErpOrigemStateRule != value))
                    {
                        this._PrefixoErpOrigemStateRule = value;
                        // The literal must track the property name, which is
                        // PrefixoErpOrigemStateRule.
                        this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                    }
                }
            }
            #endregion//Regras de validação do PrefixoErpOrigem
            #region Regras de validação do Profissao
        
            /// <summary>
            /// Alterar VisualStateRule do Profissao
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ProfissaoStateRule
            {
                get
                {
                    // Reads the Profissao rule without side effects.
                    return this._ProfissaoStateRule;
                }
                set
                {
                    // Identical assignments raise nothing, which keeps bindings on this rule from
                    // refreshing repeatedly.
                    if ((this._ProfissaoStateRule != value))
                    {
                        this._ProfissaoStateRule = value;
                        // Raised only inside the changed branch, after storing the value.
                        this.RaisePropertyChanged("ProfissaoStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Profissao
            #region Regras de validação do RgIe
            
            /// <summary>
            /// Alterar VisualStateRule do RgIe
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule RgIeStateRule
            {
                get
                {
                    // Gives the current RgIe rule directly from its field.
                    return this._RgIeStateRule;
                }
                set
                {
                    // A new rule is accepted only when != reports it unequal to the stored one.
                    if ((this._RgIeStateRule != value))
                    {
                        this._RgIeStateRule = value;
                        // Notification name is exactly "RgIeStateRule".
                        this.RaisePropertyChanged("RgIeStateRule");
                    }
                }
            }
            #endregion//Regras de validação do RgIe
            #region Regras de validação do SemCredito
            
            /// <summary>
            /// Alterar VisualStateRule do SemCredito
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SemCreditoStateRule
            {
                get
                {
                    // The SemCredito rule is independent of LimiteCredito and LimiteCreditoTotal;
                    // no rule reads another.
                    return this._SemCreditoStateRule;
                }
                set
                {
                    // No validation beyond inequality: any rule value is stored.
                    if ((this._SemCreditoStateRule != value))
                    {
                        this._SemCreditoStateRule = value;
                        // Raised after the write, so the getter already returns the new value
                        // inside handlers.
                        this.RaisePropertyChanged("SemCreditoStateRule");
                    }
                }
            }
            #endregion//Regras de validação do SemCredito
            #region Regras de validação do Senha
        
            /// <summary>
            /// Alterar VisualStateRule do Senha
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SenhaStateRule
            {
                get
                {
                    // Returns the Senha rule; it describes presentation state only and carries no
                    // field data itself.
                    return this._SenhaStateRule;
                }
                set
                {
                    // Skipping equal values keeps repeated writes of the same rule silent.
                    if ((this._SenhaStateRule != value))
                    {
                        this._SenhaStateRule = value;
                        // The literal name ties this event to SenhaStateRule; listeners bound to
                        // other properties are unaffected.
                        this.RaisePropertyChanged("SenhaStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Senha
            #region Regras de validação do Sexo
            
            /// <summary>
            /// Alterar VisualStateRule do Sexo
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SexoStateRule
            {
                get
                {
                    // Reads the Sexo rule from its field.
                    return this._SexoStateRule;
                }
                set
                {
                    // Redundant writes stop here before touching state.
                    if ((this._SexoStateRule != value))
                    {
                        this._SexoStateRule = value;
                        // One event per real change.
                        this.RaisePropertyChanged("SexoStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Sexo
            #region Regras de validação do Status
            
            /// <summary>
            /// Alterar VisualStateRule do Status
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule StatusStateRule
            {
                get
                {
                    // The Status rule is distinct from the LxStatusCliente rule; each has its own
                    // field and event.
                    return this._StatusStateRule;
                }
                set
                {
                    // Only an unequal value proceeds to the assignment and notification.
                    if ((this._StatusStateRule != value))
                    {
                        this._StatusStateRule = value;
                        // Uses "StatusStateRule", which must differ from
                        // "LxStatusClienteStateRule" so listeners can tell them apart.
                        this.RaisePropertyChanged("StatusStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Status
            #region Regras de validação do Telefone
        
            /// <summary>
            /// Alterar VisualStateRule do Telefone
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TelefoneStateRule
            {
                get
                {
                    // Returns the Telefone rule; TipoTelefone's rule is held and changed
                    // separately.
                    return this._TelefoneStateRule;
                }
                set
                {
                    // Equal reassignment is a no-op.
                    if ((this._TelefoneStateRule != value))
                    {
                        this._TelefoneStateRule = value;
                        // Fires after storing so handlers observe the new rule.
                        this.RaisePropertyChanged("TelefoneStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Telefone
            #region Regras de validação do TipoBloqueio
            
            /// <summary>
            /// Alterar VisualStateRule do TipoBloqueio
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoBloqueioStateRule
            {
                get
                {
                    // Reads the TipoBloqueio rule.
                    return this._TipoBloqueioStateRule;
                }
                set
                {
                    // The guard gives change-only semantics, as in every StateRule property of
                    // this class.
                    if ((this._TipoBloqueioStateRule != value))
                    {
                        this._TipoBloqueioStateRule = value;
                        // The name passed is the property's own, as a literal.
                        this.RaisePropertyChanged("TipoBloqueioStateRule");
                    }
                }
            }
            #endregion//Regras de validação do TipoBloqueio
            #region Regras de validação do TipoLogradouro
            
            /// <summary>
            /// Alterar VisualStateRule do TipoLogradouro
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoLogradouroStateRule
            {
                get
                {
                    // The TipoLogradouro rule is independent of LogradouroStateRule.
                    return this._TipoLogradouroStateRule;
                }
                set
                {
                    // Writes are filtered by inequality before any state change.
                    if ((this._TipoLogradouroStateRule != value))
                    {
                        this._TipoLogradouroStateRule = value;
                        // Raised once per effective change.
                        this.RaisePropertyChanged("TipoLogradouroStateRule");
                    }
                }
            }
            #endregion//Regras de validação do TipoLogradouro
            #region Regras de validação do TipoTelefone
        
            /// <summary>
            /// Alterar VisualStateRule do TipoTelefone
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoTelefoneStateRule
            {
                get
                {
                    // Returns the TipoTelefone rule, separate from TelefoneStateRule.
                    return this._TipoTelefoneStateRule;
                }
                set
                {
                    // Reapplying the same rule leaves the entity and its listeners untouched.
                    if ((this._TipoTelefoneStateRule != value))
                    {
                        this._TipoTelefoneStateRule = value;
                        // The literal must be updated together with any rename of this property.
                        this.RaisePropertyChanged("TipoTelefoneStateRule");
                    }
                }
            }
            #endregion//Regras de validação do TipoTelefone
            #region Regras de validação do TipoVarejo
        
            /// <summary>
            /// Alterar VisualStateRule do TipoVarejo
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoVarejoStateRule
            {
                get
                {
                    // Reads the TipoVarejo rule from its field.
                    return this._TipoVarejoStateRule;
                }
                set
                {
                    // Only different values get past this check.
                    if ((this._TipoVarejoStateRule != value))
                    {
                        this._TipoVarejoStateRule = value;
                        // Notification follows the write.
                        this.RaisePropertyChanged("TipoVarejoStateRule");
                    }
                }
            }
            #endregion//Regras de validação do TipoVarejo
            #region Regras de validação do Uf
            
            /// <summary>
            /// Alterar VisualStateRule do Uf
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UfStateRule
            {
                get
                {
                    // Returns the Uf rule.
                    return this._UfStateRule;
                }
                set
                {
                    // An equal value short-circuits the setter.
                    if ((this._UfStateRule != value))
                    {
                        this._UfStateRule = value;
                        // Event name matches UfStateRule exactly.
                        this.RaisePropertyChanged("UfStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Uf
            #region Regras de validação do UltimaCompra
            
            /// <summary>
            /// Alterar VisualStateRule do UltimaCompra
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UltimaCompraStateRule
            {
                get
                {
                    // Reads the UltimaCompra rule, which is excluded from both serializers like
                    // the others.
                    return this._UltimaCompraStateRule;
                }
                set
                {
                    // Redundant writes are ignored.
                    if ((this._UltimaCompraStateRule != value))
                    {
                        this._UltimaCompraStateRule = value;
                        // Raised after the field holds the new rule.
                        this.RaisePropertyChanged("UltimaCompraStateRule");
                    }
                }
            }
            #endregion//Regras de validação do UltimaCompra
            #region Regras de validação do Vendedor
        
            /// <summary>
            /// Alterar VisualStateRule do Vendedor
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule VendedorStateRule
            {
                get
                {
                    // Returns the Vendedor rule.
                    return this._VendedorStateRule;
                }
                set
                {
                    // Change-only guard, as above.
                    if ((this._VendedorStateRule != value))
                    {
                        this._VendedorStateRule = value;
                        // Named after this property so bindings to VendedorStateRule update.
                        this.RaisePropertyChanged("VendedorStateRule");
                    }
                }
            }
            #endregion//Regras de validação do Vendedor

            #region Regras de validação do FiltroRep

            /// <summary>
            /// Alterar VisualStateRule do FiltroRep
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule FiltroRepStateRule
            {
                get
                {
                    // Returns the FiltroRep rule, handled the same way as the earlier field rules.
                    return this._FiltroRepStateRule;
                }
                set
                {
                    // Assignments equal to the current rule are dropped.
                    if ((this._FiltroRepStateRule != value))
                    {
                        this._FiltroRepStateRule = value;
                        // Raised only on a real change, after the value is stored.
                        this.RaisePropertyChanged("FiltroRepStateRule");
                    }
                }
            }
            #endregion//Regras de validação do FiltroRep

            #region Regras de validação do TabelaRep

            /// <summary>
            /// Alterar VisualStateRule do TabelaRep
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TabelaRepStateRule
            {
                get
                {
                    // Returns the TabelaRep rule, the last of the rule properties in this class.
                    return this._TabelaRepStateRule;
                }
                set
                {
                    // Equal values return here without a write or an event.
                    if ((this._TabelaRepStateRule != value))
                    {
                        this._TabelaRepStateRule = value;
                        // Notification under "TabelaRepStateRule" once the new rule is stored.
                        this.RaisePropertyChanged("TabelaRepStateRule");
                    }
                }
            }
            #endregion//Regras de validação do TabelaRep

			/// <summary>
			/// The base Entity constructor runs implicitly first; nothing here sets a rule, so
			/// every StateRule property starts at its field's default until assigned.
			/// </summary>
			public ClientesVarejo()
            {
            }
            /// <summary>
            /// Returns true only when EntityName equals "Exporting" exactly. String == is ordinal
            /// and case-sensitive, so "exporting" or "Exporting " gives false, and a null
            /// EntityName also gives false; a null e throws NullReferenceException when EntityName
            /// is read. Its static signature, taking one EntitySearch and returning bool, fits a
            /// Predicate&lt;EntitySearch&gt; or a Func&lt;EntitySearch, bool&gt;.
            /// </summary>
            private static bool ep(EntitySearch e)
            {
                return (e.EntityName == "Exporting");
            }

            /// <summary>
            /// Private, sealed data holder with two public fields and no behavior; only code inside
            /// ClientesVarejo can create or read it.
            /// </summary>
            private sealed class q
            {
                /// <summary>
                /// Defaults to DateTime.MinValue until assigned; DateTime is a value type, so it is
                /// never null.
                /// </summary>
                public DateTime dtHrLeituraRepositorio;
                /// <summary>
                /// Defaults to null until assigned.
                /// </summary>
                public string versao;
            }
        }
        
        /// <summary>
        /// Authorization attribute that plugs into the domain-service pipeline by overriding
        /// IsAuthorized; applying it to a service or operation routes the authorization check
        /// through the override below.
        /// </summary>
        public class BeltaroOmniFIntClientesVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
        {
          /// <summary>
          /// Neither the principal nor the authorization context is read, so the result is the same
          /// for authenticated, anonymous and null principals alike.
          /// </summary>
          protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
          {
    	    // Returns Allowed on every call, so this attribute never rejects a request.
    	    return AuthorizationResult.Allowed;
          }
        }
    }
