/*
 * Declares part of the CadastroCliFor entity and adds to it two lifecycle hooks with empty bodies,
 * a BusinessControl accessor that yields null, and a long run of per-column VisualStateRule
 * properties. The class attributes map it to the CADASTRO_CLI_FOR EDM entity, with
 * CADASTRO_CLI_FOR.NOME_CLIFOR as primary key, in a publication view marked IsUpdatable = false.
 * They also inject a snippet into GetIdentity that replaces a null _nomeClifor with String.Empty.
 * Each state-rule property wraps its own underscore-prefixed backing field. Its setter calls
 * RaisePropertyChanged with the property's own name, but only when the assigned value differs from
 * the stored one. No rule property reads or writes another's field, so the rules can be assigned
 * in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "CADASTRO_CLI_FOR.NOME_CLIFOR", EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [DataContract(Name = "CadastroCliFor", IsReference = false)]
    [Serializable()]        
	public partial class CadastroCliFor : Beltaro.Data.Entity
	{
        /// <summary>
        /// The body is empty, so a call here changes no field and raises no PropertyChanged; any
        /// logic that must run after an add has to be written into this body.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty: nothing here checks, blocks or prepares a delete, so the call returns at
        /// once and any pre-delete validation would have to be added to this body.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep this accessor out of XmlSerializer and
        /// DataContractSerializer output, so serialized copies never carry a business control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // This always returns null, so a caller must test the result before using it;
                // dereferencing it directly throws NullReferenceException.
                return null;
            }
        }

        /// <summary>
        /// This is the first of the per-column rule properties, and every one below repeats its
        /// shape: the getter returns a private field, and the setter stores the value and notifies
        /// only on change. XmlIgnore and IgnoreDataMember leave the rule out of XML and
        /// data-contract output, so a copy made through those serializers does not carry it and
        /// must have it assigned again.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AceitaAgruparFaturaStateRule
        {
            // The getter returns the field exactly as stored, with no lazy creation or default
            // substitution. Until the first assignment, it reads as the field's initial value.
            get { return _AceitaAgruparFaturaStateRule; }
            set
            {
                // The inequality test suppresses redundant notifications. For example, with the
                // field holding rule A, assigning A again does nothing, while assigning B stores B
                // and raises exactly one event. The test uses VisualStateRule's != operator, so
                // unless that type overloads it, two distinct instances with the same content
                // still count as a change.
                if (_AceitaAgruparFaturaStateRule != value)
                {
                    // The field is written before the event is raised, so a handler that reads
                    // AceitaAgruparFaturaStateRule inside its callback already sees the new rule
                    // rather than the old one.
                    _AceitaAgruparFaturaStateRule = value;
                    // The string literal must match the property name exactly. If the property is
                    // renamed and this literal is not updated, listeners are told about a property
                    // that no longer exists and keep showing the stale rule.
                    this.RaisePropertyChanged("AceitaAgruparFaturaStateRule");
                }
            }
        }

        /// <summary>
        /// This uses the same guarded setter as the previous property but has its own field and
        /// event name. Changing this rule therefore never notifies listeners of
        /// AceitaAgruparFaturaStateRule, and the reverse holds too.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AceitaDiasFixoStateRule
        {
            get { return _AceitaDiasFixoStateRule; }
            set
            {
                if (_AceitaDiasFixoStateRule != value)
                {
                    _AceitaDiasFixoStateRule = value;
                    this.RaisePropertyChanged("AceitaDiasFixoStateRule");
                }
            }
        }

        /// <summary>
        /// Fields are independent, so one VisualStateRule instance may be assigned to several
        /// properties. For example, assigning R here and to AniversarioStateRule, when both held
        /// other rules, raises two events, one per property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AgrupamentoItensStateRule
        {
            get { return _AgrupamentoItensStateRule; }
            set
            {
                if (_AgrupamentoItensStateRule != value)
                {
                    _AgrupamentoItensStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }

        /// <summary>
        /// The event name includes the StateRule suffix. A listener that filters on "Aniversario"
        /// alone will therefore not react when this rule changes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AniversarioStateRule
        {
            get { return _AniversarioStateRule; }
            set
            {
                if (_AniversarioStateRule != value)
                {
                    _AniversarioStateRule = value;
                    this.RaisePropertyChanged("AniversarioStateRule");
                }
            }
        }

        /// <summary>
        /// A rule is replaced whole, never merged. Mutating the instance returned by the getter
        /// bypasses the setter, so no PropertyChanged is raised for such an in-place change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AtualizacaoExportarStateRule
        {
            get { return _AtualizacaoExportarStateRule; }
            set
            {
                if (_AtualizacaoExportarStateRule != value)
                {
                    _AtualizacaoExportarStateRule = value;
                    this.RaisePropertyChanged("AtualizacaoExportarStateRule");
                }
            }
        }

        /// <summary>
        /// Because this rule is ignored by XML and data-contract serialization, a round trip
        /// through either serializer leaves BairroStateRule unset on the copy even if the source
        /// had one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule BairroStateRule
        {
            get { return _BairroStateRule; }
            set
            {
                if (_BairroStateRule != value)
                {
                    _BairroStateRule = value;
                    this.RaisePropertyChanged("BairroStateRule");
                }
            }
        }

        /// <summary>
        /// Re-assigning the rule the field already holds returns without effect. Code that
        /// re-applies a whole rule set on every refresh therefore only notifies for the rules that
        /// actually changed.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule BancoStateRule
        {
            get { return _BancoStateRule; }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    this.RaisePropertyChanged("BancoStateRule");
                }
            }
        }

        /// <summary>
        /// No validation runs on the incoming rule. Any value that passes the inequality test is
        /// stored and announced, and this property keeps no other constraint.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CadastramentoStateRule
        {
            get { return _CadastramentoStateRule; }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    this.RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }

        /// <summary>
        /// The property is named CadastroCliFor1StateRule and its event string matches that name
        /// character for character; both must change together if it is ever renamed.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CadastroCliFor1StateRule
        {
            get { return _CadastroCliFor1StateRule; }
            set
            {
                if (_CadastroCliFor1StateRule != value)
                {
                    _CadastroCliFor1StateRule = value;
                    this.RaisePropertyChanged("CadastroCliFor1StateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same change-only notification as the rules above. The event raised
        /// carries "CarteiraStateRule", which is the property's own name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CarteiraStateRule
        {
            get { return _CarteiraStateRule; }
            set
            {
                if (_CarteiraStateRule != value)
                {
                    _CarteiraStateRule = value;
                    this.RaisePropertyChanged("CarteiraStateRule");
                }
            }
        }

        /// <summary>
        /// This is the first of three Cc rules: CcAgencia, CcConta and CcNomeAgencia. Each has its
        /// own field and event, so setting one leaves the other two as they were.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CcAgenciaStateRule
        {
            get { return _CcAgenciaStateRule; }
            set
            {
                if (_CcAgenciaStateRule != value)
                {
                    _CcAgenciaStateRule = value;
                    this.RaisePropertyChanged("CcAgenciaStateRule");
                }
            }
        }

        /// <summary>
        /// The only field this setter touches is _CcContaStateRule, so the agency rules on either
        /// side are unaffected by assignments here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CcContaStateRule
        {
            get { return _CcContaStateRule; }
            set
            {
                if (_CcContaStateRule != value)
                {
                    _CcContaStateRule = value;
                    this.RaisePropertyChanged("CcContaStateRule");
                }
            }
        }

        /// <summary>
        /// Assigning a rule to CcNomeAgencia does not change CcAgenciaStateRule, even though both
        /// names share the agency prefix.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CcNomeAgenciaStateRule
        {
            get { return _CcNomeAgenciaStateRule; }
            set
            {
                if (_CcNomeAgenciaStateRule != value)
                {
                    _CcNomeAgenciaStateRule = value;
                    this.RaisePropertyChanged("CcNomeAgenciaStateRule");
                }
            }
        }

        /// <summary>
        /// This is the main-address Cep rule. The billing and delivery Cep rules further down have
        /// separate fields, so all three must be assigned when they should share a rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            get { return _CepStateRule; }
            set
            {
                if (_CepStateRule != value)
                {
                    _CepStateRule = value;
                    this.RaisePropertyChanged("CepStateRule");
                }
            }
        }

        /// <summary>
        /// This is the main CgcCpf rule. It is distinct from CobrancaCgcStateRule and
        /// EntregaCgcStateRule, which have their own fields and event names.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CgcCpfStateRule
        {
            get { return _CgcCpfStateRule; }
            set
            {
                if (_CgcCpfStateRule != value)
                {
                    _CgcCpfStateRule = value;
                    this.RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }

        /// <summary>
        /// The main Cidade rule stores and notifies independently of the billing and delivery
        /// Cidade rules below.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            get { return _CidadeStateRule; }
            set
            {
                if (_CidadeStateRule != value)
                {
                    _CidadeStateRule = value;
                    this.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }

        /// <summary>
        /// The name is CliforStateRule, not CodCliforStateRule; these are two separate properties
        /// whose events differ, so a listener must subscribe to the one it means.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CliforStateRule
        {
            get { return _CliforStateRule; }
            set
            {
                if (_CliforStateRule != value)
                {
                    _CliforStateRule = value;
                    this.RaisePropertyChanged("CliforStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same guarded assignment as the others: equal values are ignored, and
        /// any differing value is stored and announced under "CnaeStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CnaeStateRule
        {
            get { return _CnaeStateRule; }
            set
            {
                if (_CnaeStateRule != value)
                {
                    _CnaeStateRule = value;
                    this.RaisePropertyChanged("CnaeStateRule");
                }
            }
        }

        /// <summary>
        /// This opens a block of fourteen Cobranca rules: Bairro, Cep, Cgc, Cidade, Complemento,
        /// Ddd, Ddi, Endereco, Ie, Numero, Pais, RazaoSocial, Telefone and Uf. The delivery block
        /// further down uses the same fourteen suffixes under Entrega, and no setter in either
        /// block touches another.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaBairroStateRule
        {
            get { return _CobrancaBairroStateRule; }
            set
            {
                if (_CobrancaBairroStateRule != value)
                {
                    _CobrancaBairroStateRule = value;
                    this.RaisePropertyChanged("CobrancaBairroStateRule");
                }
            }
        }

        /// <summary>
        /// The billing Cep rule changes only _CobrancaCepStateRule. The main CepStateRule keeps its
        /// own value whatever is assigned here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaCepStateRule
        {
            get { return _CobrancaCepStateRule; }
            set
            {
                if (_CobrancaCepStateRule != value)
                {
                    _CobrancaCepStateRule = value;
                    this.RaisePropertyChanged("CobrancaCepStateRule");
                }
            }
        }

        /// <summary>
        /// The billing Cgc rule has no link to CgcCpfStateRule, so both must be assigned when they
        /// should match.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaCgcStateRule
        {
            get { return _CobrancaCgcStateRule; }
            set
            {
                if (_CobrancaCgcStateRule != value)
                {
                    _CobrancaCgcStateRule = value;
                    this.RaisePropertyChanged("CobrancaCgcStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same change-only pattern. The event string repeats the property name,
        /// including its "Cobranca" prefix.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaCidadeStateRule
        {
            get { return _CobrancaCidadeStateRule; }
            set
            {
                if (_CobrancaCidadeStateRule != value)
                {
                    _CobrancaCidadeStateRule = value;
                    this.RaisePropertyChanged("CobrancaCidadeStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaComplementoStateRule
        {
            get { return _CobrancaComplementoStateRule; }
            set
            {
                if (_CobrancaComplementoStateRule != value)
                {
                    _CobrancaComplementoStateRule = value;
                    this.RaisePropertyChanged("CobrancaComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// The billing Ddd rule is separate from Ddd1StateRule, Ddd2StateRule and
        /// EntregaDddStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaDddStateRule
        {
            get { return _CobrancaDddStateRule; }
            set
            {
                if (_CobrancaDddStateRule != value)
                {
                    _CobrancaDddStateRule = value;
                    this.RaisePropertyChanged("CobrancaDddStateRule");
                }
            }
        }

        /// <summary>
        /// The billing Ddi rule is independent of the main DdiStateRule and of EntregaDdiStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaDdiStateRule
        {
            get { return _CobrancaDdiStateRule; }
            set
            {
                if (_CobrancaDdiStateRule != value)
                {
                    _CobrancaDdiStateRule = value;
                    this.RaisePropertyChanged("CobrancaDdiStateRule");
                }
            }
        }

        /// <summary>
        /// The billing Endereco rule mirrors EnderecoStateRule in shape only; the two share neither
        /// a field nor an event.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaEnderecoStateRule
        {
            get { return _CobrancaEnderecoStateRule; }
            set
            {
                if (_CobrancaEnderecoStateRule != value)
                {
                    _CobrancaEnderecoStateRule = value;
                    this.RaisePropertyChanged("CobrancaEnderecoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaIeStateRule
        {
            get { return _CobrancaIeStateRule; }
            set
            {
                if (_CobrancaIeStateRule != value)
                {
                    _CobrancaIeStateRule = value;
                    this.RaisePropertyChanged("CobrancaIeStateRule");
                }
            }
        }

        /// <summary>
        /// Assigning the same rule again here does nothing. A different rule replaces the old one
        /// and raises "CobrancaNumeroStateRule" once.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaNumeroStateRule
        {
            get { return _CobrancaNumeroStateRule; }
            set
            {
                if (_CobrancaNumeroStateRule != value)
                {
                    _CobrancaNumeroStateRule = value;
                    this.RaisePropertyChanged("CobrancaNumeroStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaPaisStateRule
        {
            get { return _CobrancaPaisStateRule; }
            set
            {
                if (_CobrancaPaisStateRule != value)
                {
                    _CobrancaPaisStateRule = value;
                    this.RaisePropertyChanged("CobrancaPaisStateRule");
                }
            }
        }

        /// <summary>
        /// The billing RazaoSocial rule sits in the Cobranca block; the matching delivery rule is
        /// EntregaRazaoSocialStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaRazaoSocialStateRule
        {
            get { return _CobrancaRazaoSocialStateRule; }
            set
            {
                if (_CobrancaRazaoSocialStateRule != value)
                {
                    _CobrancaRazaoSocialStateRule = value;
                    this.RaisePropertyChanged("CobrancaRazaoSocialStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaTelefoneStateRule
        {
            get { return _CobrancaTelefoneStateRule; }
            set
            {
                if (_CobrancaTelefoneStateRule != value)
                {
                    _CobrancaTelefoneStateRule = value;
                    this.RaisePropertyChanged("CobrancaTelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// This is the last property in the Cobranca block, and its event name closes that group.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CobrancaUfStateRule
        {
            get { return _CobrancaUfStateRule; }
            set
            {
                if (_CobrancaUfStateRule != value)
                {
                    _CobrancaUfStateRule = value;
                    this.RaisePropertyChanged("CobrancaUfStateRule");
                }
            }
        }

        /// <summary>
        /// CodCliforStateRule follows the Cobranca block because the properties run in
        /// case-insensitive alphabetical order, and "Cobranca" sorts before "CodClifor".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodCliforStateRule
        {
            get { return _CodCliforStateRule; }
            set
            {
                if (_CodCliforStateRule != value)
                {
                    _CodCliforStateRule = value;
                    this.RaisePropertyChanged("CodCliforStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same guarded setter, and its own field is the only state it changes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoChaveStateRule
        {
            get { return _CodigoChaveStateRule; }
            set
            {
                if (_CodigoChaveStateRule != value)
                {
                    _CodigoChaveStateRule = value;
                    this.RaisePropertyChanged("CodigoChaveStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoContatoStateRule
        {
            get { return _CodigoContatoStateRule; }
            set
            {
                if (_CodigoContatoStateRule != value)
                {
                    _CodigoContatoStateRule = value;
                    this.RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }

        /// <summary>
        /// The order is case-insensitive rather than ordinal, which is why CodigoChave and
        /// CodigoContato come before CodMunicipioIbge. Placing new rules by that order keeps the
        /// list searchable by name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeStateRule
        {
            get { return _CodMunicipioIbgeStateRule; }
            set
            {
                if (_CodMunicipioIbgeStateRule != value)
                {
                    _CodMunicipioIbgeStateRule = value;
                    this.RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
        }

        /// <summary>
        /// This is one of three CodMunicipioIbge rules: the plain one, this Cobranca one and the
        /// Entrega one below. Each keeps its own field, so setting one never propagates to the
        /// others.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeCobrancaStateRule
        {
            get { return _CodMunicipioIbgeCobrancaStateRule; }
            set
            {
                if (_CodMunicipioIbgeCobrancaStateRule != value)
                {
                    _CodMunicipioIbgeCobrancaStateRule = value;
                    this.RaisePropertyChanged("CodMunicipioIbgeCobrancaStateRule");
                }
            }
        }

        /// <summary>
        /// This is the delivery variant of the municipality-code rule. Its event is
        /// "CodMunicipioIbgeEntregaStateRule", distinct from the other two variants.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeEntregaStateRule
        {
            get { return _CodMunicipioIbgeEntregaStateRule; }
            set
            {
                if (_CodMunicipioIbgeEntregaStateRule != value)
                {
                    _CodMunicipioIbgeEntregaStateRule = value;
                    this.RaisePropertyChanged("CodMunicipioIbgeEntregaStateRule");
                }
            }
        }

        /// <summary>
        /// This is the main Complemento rule; CobrancaComplementoStateRule and
        /// EntregaComplementoStateRule are assigned separately.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            get { return _ComplementoStateRule; }
            set
            {
                if (_ComplementoStateRule != value)
                {
                    _ComplementoStateRule = value;
                    this.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// ContaContabilStateRule and CtbContaContabilStateRule are two separate properties with
        /// separate fields and events. Setting one does not affect the other.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ContaContabilStateRule
        {
            get { return _ContaContabilStateRule; }
            set
            {
                if (_ContaContabilStateRule != value)
                {
                    _ContaContabilStateRule = value;
                    this.RaisePropertyChanged("ContaContabilStateRule");
                }
            }
        }

        /// <summary>
        /// The Contato rule is separate from CodigoContatoStateRule, even though the names overlap.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ContatoStateRule
        {
            get { return _ContatoStateRule; }
            set
            {
                if (_ContatoStateRule != value)
                {
                    _ContatoStateRule = value;
                    this.RaisePropertyChanged("ContatoStateRule");
                }
            }
        }

        /// <summary>
        /// The Ctb rule is independent of ContaContabilStateRule. A listener that cares about both
        /// must react to both event names.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CtbContaContabilStateRule
        {
            get { return _CtbContaContabilStateRule; }
            set
            {
                if (_CtbContaContabilStateRule != value)
                {
                    _CtbContaContabilStateRule = value;
                    this.RaisePropertyChanged("CtbContaContabilStateRule");
                }
            }
        }

        /// <summary>
        /// This is the first of three Data rules: DataExportacao, DataFixaPgto and
        /// DataParaTransferencia. Each notifies only under its own name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataExportacaoStateRule
        {
            get { return _DataExportacaoStateRule; }
            set
            {
                if (_DataExportacaoStateRule != value)
                {
                    _DataExportacaoStateRule = value;
                    this.RaisePropertyChanged("DataExportacaoStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same change-only notification. Only _DataFixaPgtoStateRule is written.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataFixaPgtoStateRule
        {
            get { return _DataFixaPgtoStateRule; }
            set
            {
                if (_DataFixaPgtoStateRule != value)
                {
                    _DataFixaPgtoStateRule = value;
                    this.RaisePropertyChanged("DataFixaPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same pattern. An assignment of the value already held returns without
        /// raising "DataParaTransferenciaStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Ddd1, Ddd2, Dddfax and Ddi each hold a separate rule. Setting Ddd1 leaves the other
        /// three unchanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Ddd1StateRule
        {
            get { return _Ddd1StateRule; }
            set
            {
                if (_Ddd1StateRule != value)
                {
                    _Ddd1StateRule = value;
                    this.RaisePropertyChanged("Ddd1StateRule");
                }
            }
        }

        /// <summary>
        /// The Ddd2 rule changes only its own field, even when the same rule instance has been
        /// given to Ddd1StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Ddd2StateRule
        {
            get { return _Ddd2StateRule; }
            set
            {
                if (_Ddd2StateRule != value)
                {
                    _Ddd2StateRule = value;
                    this.RaisePropertyChanged("Ddd2StateRule");
                }
            }
        }

        /// <summary>
        /// DddfaxStateRule is separate from FaxStateRule further down, so the two can hold
        /// different rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DddfaxStateRule
        {
            get { return _DddfaxStateRule; }
            set
            {
                if (_DddfaxStateRule != value)
                {
                    _DddfaxStateRule = value;
                    this.RaisePropertyChanged("DddfaxStateRule");
                }
            }
        }

        /// <summary>
        /// This is the main Ddi rule; the billing and delivery Ddi rules have their own properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DdiStateRule
        {
            get { return _DdiStateRule; }
            set
            {
                if (_DdiStateRule != value)
                {
                    _DdiStateRule = value;
                    this.RaisePropertyChanged("DdiStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same guarded setter. Its event name is "DiasAntecipacaoPgtoStateRule",
        /// spelled exactly as the property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DiasAntecipacaoPgtoStateRule
        {
            get { return _DiasAntecipacaoPgtoStateRule; }
            set
            {
                if (_DiasAntecipacaoPgtoStateRule != value)
                {
                    _DiasAntecipacaoPgtoStateRule = value;
                    this.RaisePropertyChanged("DiasAntecipacaoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// EmailStateRule and EmailNfeStateRule are independent. Assigning to one raises no event
        /// for the other.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmailStateRule
        {
            get { return _EmailStateRule; }
            set
            {
                if (_EmailStateRule != value)
                {
                    _EmailStateRule = value;
                    this.RaisePropertyChanged("EmailStateRule");
                }
            }
        }

        /// <summary>
        /// This is the Nfe e-mail rule. It stores and announces only under "EmailNfeStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmailNfeStateRule
        {
            get { return _EmailNfeStateRule; }
            set
            {
                if (_EmailNfeStateRule != value)
                {
                    _EmailNfeStateRule = value;
                    this.RaisePropertyChanged("EmailNfeStateRule");
                }
            }
        }

        /// <summary>
        /// This is the main Endereco rule. It comes before the Entrega block because "Endereco"
        /// sorts before "Entrega".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            get { return _EnderecoStateRule; }
            set
            {
                if (_EnderecoStateRule != value)
                {
                    _EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }

        /// <summary>
        /// This opens the fourteen Entrega rules, which mirror the Cobranca suffixes one for one.
        /// Each still has its own field and event, so the two blocks can hold different rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaBairroStateRule
        {
            get { return _EntregaBairroStateRule; }
            set
            {
                if (_EntregaBairroStateRule != value)
                {
                    _EntregaBairroStateRule = value;
                    this.RaisePropertyChanged("EntregaBairroStateRule");
                }
            }
        }

        /// <summary>
        /// The delivery Cep rule is the third Cep rule, alongside CepStateRule and
        /// CobrancaCepStateRule; none updates another.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaCepStateRule
        {
            get { return _EntregaCepStateRule; }
            set
            {
                if (_EntregaCepStateRule != value)
                {
                    _EntregaCepStateRule = value;
                    this.RaisePropertyChanged("EntregaCepStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same pattern. Only _EntregaCgcStateRule changes, and only when the new
        /// rule differs.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaCgcStateRule
        {
            get { return _EntregaCgcStateRule; }
            set
            {
                if (_EntregaCgcStateRule != value)
                {
                    _EntregaCgcStateRule = value;
                    this.RaisePropertyChanged("EntregaCgcStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaCidadeStateRule
        {
            get { return _EntregaCidadeStateRule; }
            set
            {
                if (_EntregaCidadeStateRule != value)
                {
                    _EntregaCidadeStateRule = value;
                    this.RaisePropertyChanged("EntregaCidadeStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaComplementoStateRule
        {
            get { return _EntregaComplementoStateRule; }
            set
            {
                if (_EntregaComplementoStateRule != value)
                {
                    _EntregaComplementoStateRule = value;
                    this.RaisePropertyChanged("EntregaComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// The delivery Ddd rule is independent of Ddd1, Ddd2 and CobrancaDdd.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaDddStateRule
        {
            get { return _EntregaDddStateRule; }
            set
            {
                if (_EntregaDddStateRule != value)
                {
                    _EntregaDddStateRule = value;
                    this.RaisePropertyChanged("EntregaDddStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaDdiStateRule
        {
            get { return _EntregaDdiStateRule; }
            set
            {
                if (_EntregaDdiStateRule != value)
                {
                    _EntregaDdiStateRule = value;
                    this.RaisePropertyChanged("EntregaDdiStateRule");
                }
            }
        }

        /// <summary>
        /// The delivery Endereco rule is set separately from EnderecoStateRule and
        /// CobrancaEnderecoStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaEnderecoStateRule
        {
            get { return _EntregaEnderecoStateRule; }
            set
            {
                if (_EntregaEnderecoStateRule != value)
                {
                    _EntregaEnderecoStateRule = value;
                    this.RaisePropertyChanged("EntregaEnderecoStateRule");
                }
            }
        }

        /// <summary>
        /// Re-assigning an equal rule here is a no-op. A different one is stored and raises
        /// "EntregaIeStateRule" once.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaIeStateRule
        {
            get { return _EntregaIeStateRule; }
            set
            {
                if (_EntregaIeStateRule != value)
                {
                    _EntregaIeStateRule = value;
                    this.RaisePropertyChanged("EntregaIeStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaNumeroStateRule
        {
            get { return _EntregaNumeroStateRule; }
            set
            {
                if (_EntregaNumeroStateRule != value)
                {
                    _EntregaNumeroStateRule = value;
                    this.RaisePropertyChanged("EntregaNumeroStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaPaisStateRule
        {
            get { return _EntregaPaisStateRule; }
            set
            {
                if (_EntregaPaisStateRule != value)
                {
                    _EntregaPaisStateRule = value;
                    this.RaisePropertyChanged("EntregaPaisStateRule");
                }
            }
        }

        /// <summary>
        /// This is the delivery RazaoSocial rule; it pairs by name with
        /// CobrancaRazaoSocialStateRule but shares no state with it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaRazaoSocialStateRule
        {
            get { return _EntregaRazaoSocialStateRule; }
            set
            {
                if (_EntregaRazaoSocialStateRule != value)
                {
                    _EntregaRazaoSocialStateRule = value;
                    this.RaisePropertyChanged("EntregaRazaoSocialStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaTelefoneStateRule
        {
            get { return _EntregaTelefoneStateRule; }
            set
            {
                if (_EntregaTelefoneStateRule != value)
                {
                    _EntregaTelefoneStateRule = value;
                    this.RaisePropertyChanged("EntregaTelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// This is the last property in the Entrega block; it mirrors CobrancaUfStateRule in shape
        /// only.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EntregaUfStateRule
        {
            get { return _EntregaUfStateRule; }
            set
            {
                if (_EntregaUfStateRule != value)
                {
                    _EntregaUfStateRule = value;
                    this.RaisePropertyChanged("EntregaUfStateRule");
                }
            }
        }

        /// <summary>
        /// FaxStateRule is distinct from DddfaxStateRule above, so each must be assigned on its
        /// own.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FaxStateRule
        {
            get { return _FaxStateRule; }
            set
            {
                if (_FaxStateRule != value)
                {
                    _FaxStateRule = value;
                    this.RaisePropertyChanged("FaxStateRule");
                }
            }
        }

        /// <summary>
        /// This follows the same guarded setter. The event string is "IdClasifCliforStateRule",
        /// spelled as the property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdClasifCliforStateRule
        {
            get { return _IdClasifCliforStateRule; }
            set
            {
                if (_IdClasifCliforStateRule != value)
                {
                    _IdClasifCliforStateRule = value;
                    this.RaisePropertyChanged("IdClasifCliforStateRule");
                }
            }
        }

        /// <summary>
        /// This is the last rule property here, and it closes the alphabetical run that begins at
        /// AceitaAgruparFaturaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdExcecaoGrupoStateRule
        {
            get { return _IdExcecaoGrupoStateRule; }
            set
            {
                // This is the same inequality check as the others. Assigning the rule already held
                // does not raise "IdExcecaoGrupoStateRule".
                if (_IdExcecaoGrupoStateRule != value)
                {
                    _IdExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }

	}    
}
