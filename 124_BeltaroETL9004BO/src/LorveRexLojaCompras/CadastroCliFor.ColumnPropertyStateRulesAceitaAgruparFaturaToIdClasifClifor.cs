/*
 * Keeps one VisualStateRule per column of the CadastroCliFor entity, each in its own backing field
 * behind a property that both XmlSerializer and DataContractSerializer skip. Every rule setter
 * follows the same path: it compares the incoming value with the stored one, writes the field only
 * when they differ, and then calls RaisePropertyChanged with the property's own name. No rule
 * property reads or depends on another, so they can be assigned in any order. The class also
 * carries two lifecycle methods with empty bodies and a BusinessControl property whose getter
 * returns null.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	/// <summary>
	/// A publication view called CadastroCliFor for entity CADASTRO_CLI_FOR
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
	 
	 	public partial class CadastroCliFor : Beltaro.Data.Entity 
		{
		  /// <summary>
		  /// OnAfterAdd has an empty body, so calling it changes no state and raises no
		  /// notification; anything that expects work to happen after an add gets none from here.
		  /// </summary>
		  public void OnAfterAdd()
		  {
		  	
		  }
		  
		  /// <summary>
		  /// OnBeforeDelete is empty too: it neither blocks nor alters a delete, and it returns
		  /// normally whatever state the entity is in.
		  /// </summary>
		  public void OnBeforeDelete()
		  {
		  	
		  }
		  /// <summary>
		  /// Both ignore attributes keep this property out of XML and data-contract payloads, so a
		  /// serialized CadastroCliFor never carries it.
		  /// </summary>
		  [XmlIgnore]
		  [IgnoreDataMember]
		  public IBusinessContextControl BusinessControl
		  {
		  	get
		  	{
		  		// The getter returns null on every call and the property has no setter, so any
		  		// code that reads BusinessControl must check for null before using it.
		  		return null;
		  	}
		  }
		  
		  		
		/// <summary>
		/// These two attributes appear on every rule property below. Because of them, rule values
		/// exist only on this in-memory instance; after a serialize and deserialize round trip each
		/// rule reads back as its backing field's starting value, not as what was assigned.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AceitaAgruparFaturaStateRule
		{
            get
            {
                // Returns the stored rule as it is; nothing is computed, copied or created on
                // read.
                return this._AceitaAgruparFaturaStateRule;
            }
            set
            {
                // The inequality check keeps repeated writes quiet. Example: the stored rule is A;
                // assigning B stores B and raises one event, and assigning B again does nothing.
                if (this._AceitaAgruparFaturaStateRule != value)
                {
                    this._AceitaAgruparFaturaStateRule = value;
                    // This is raised after the field is written, so a handler that reads
                    // AceitaAgruparFaturaStateRule during the event already sees the new value.
                    // The literal must stay equal to the property name, or the notification names
                    // a member that does not exist.
                    RaisePropertyChanged("AceitaAgruparFaturaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// AceitaDiasFixoStateRule has its own field, so writing it leaves
		/// AceitaAgruparFaturaStateRule and every other rule unchanged.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AceitaDiasFixoStateRule
		{
            get
            {
                return this._AceitaDiasFixoStateRule;
            }
            set
            {
                // Under the != comparison, a stored null and an incoming rule differ, so the first
                // real assignment always stores and notifies; clearing back to null is announced
                // in the same way.
                if (this._AceitaDiasFixoStateRule != value)
                {
                    this._AceitaDiasFixoStateRule = value;
                    RaisePropertyChanged("AceitaDiasFixoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// AgrupamentoItensStateRule does no validation on write: any VisualStateRule that differs
		/// from the stored one is accepted.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AgrupamentoItensStateRule
		{
            get
            {
                return this._AgrupamentoItensStateRule;
            }
            set
            {
                if (this._AgrupamentoItensStateRule != value)
                {
                    this._AgrupamentoItensStateRule = value;
                    // Only this one name is announced, so listeners watching other rules on the
                    // same entity are not notified.
                    RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// AniversarioStateRule creates nothing lazily on read, so before any assignment callers
		/// get whatever the field started with.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AniversarioStateRule
		{
            get
            {
                return this._AniversarioStateRule;
            }
            set
            {
                if (this._AniversarioStateRule != value)
                {
                    this._AniversarioStateRule = value;
                    RaisePropertyChanged("AniversarioStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// Because of the ignore attributes, a receiver of a serialized entity gets it without
		/// AtualizacaoExportarStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule AtualizacaoExportarStateRule
		{
            get
            {
                return this._AtualizacaoExportarStateRule;
            }
            set
            {
                // Assigning the value already held is a no-op here, so code may write this
                // property on every refresh without causing repeated notifications.
                if (this._AtualizacaoExportarStateRule != value)
                {
                    this._AtualizacaoExportarStateRule = value;
                    RaisePropertyChanged("AtualizacaoExportarStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// BairroStateRule is separate from CobrancaBairroStateRule and EntregaBairroStateRule;
		/// each has its own field, so setting one leaves the other two as they were.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule BairroStateRule
		{
            get
            {
                return this._BairroStateRule;
            }
            set
            {
                if (this._BairroStateRule != value)
                {
                    this._BairroStateRule = value;
                    // If a handler assigns the same rule back during this event, the setter is
                    // entered again but stops at the inequality check, because the value no longer
                    // differs.
                    RaisePropertyChanged("BairroStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// BancoStateRule accepts any VisualStateRule instance, or null, as long as it differs from
		/// the one stored.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule BancoStateRule
		{
            get
            {
                return this._BancoStateRule;
            }
            set
            {
                if (this._BancoStateRule != value)
                {
                    this._BancoStateRule = value;
                    RaisePropertyChanged("BancoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CadastramentoStateRule is independent of the lifecycle methods above; adding or deleting
		/// the entity does not reset it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CadastramentoStateRule
		{
            get
            {
                return this._CadastramentoStateRule;
            }
            set
            {
                if (this._CadastramentoStateRule != value)
                {
                    this._CadastramentoStateRule = value;
                    RaisePropertyChanged("CadastramentoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CadastroCliFor1StateRule is an ordinary rule property like the others; its name shares
		/// the class prefix, but the code gives it no special treatment.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CadastroCliFor1StateRule
		{
            get
            {
                return this._CadastroCliFor1StateRule;
            }
            set
            {
                if (this._CadastroCliFor1StateRule != value)
                {
                    this._CadastroCliFor1StateRule = value;
                    // The announced name includes the trailing 1, matching the property exactly;
                    // listeners filtering on a different name will not see this change.
                    RaisePropertyChanged("CadastroCliFor1StateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CarteiraStateRule follows the same store-then-notify order, so the field is never out of
		/// date when the event fires.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CarteiraStateRule
		{
            get
            {
                return this._CarteiraStateRule;
            }
            set
            {
                if (this._CarteiraStateRule != value)
                {
                    this._CarteiraStateRule = value;
                    RaisePropertyChanged("CarteiraStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// The three Cc properties from here on, CcAgenciaStateRule, CcContaStateRule and
		/// CcNomeAgenciaStateRule, each hold a separate rule; setting one does not copy it into the
		/// others.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CcAgenciaStateRule
		{
            get
            {
                return this._CcAgenciaStateRule;
            }
            set
            {
                if (this._CcAgenciaStateRule != value)
                {
                    this._CcAgenciaStateRule = value;
                    RaisePropertyChanged("CcAgenciaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// To give CcContaStateRule the same rule as CcAgenciaStateRule, assign it explicitly;
		/// nothing links the two fields.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CcContaStateRule
		{
            get
            {
                return this._CcContaStateRule;
            }
            set
            {
                if (this._CcContaStateRule != value)
                {
                    this._CcContaStateRule = value;
                    RaisePropertyChanged("CcContaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CcNomeAgenciaStateRule notifies under its own name, not under either of the other Cc
		/// names.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CcNomeAgenciaStateRule
		{
            get
            {
                return this._CcNomeAgenciaStateRule;
            }
            set
            {
                if (this._CcNomeAgenciaStateRule != value)
                {
                    this._CcNomeAgenciaStateRule = value;
                    RaisePropertyChanged("CcNomeAgenciaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CepStateRule example: stored null, assigning rule R stores R and raises CepStateRule
		/// once; assigning R again raises nothing.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CepStateRule
		{
            get
            {
                return this._CepStateRule;
            }
            set
            {
                if (this._CepStateRule != value)
                {
                    this._CepStateRule = value;
                    RaisePropertyChanged("CepStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CgcCpfStateRule is separate from CobrancaCgcStateRule and EntregaCgcStateRule even
		/// though they sound alike.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CgcCpfStateRule
		{
            get
            {
                return this._CgcCpfStateRule;
            }
            set
            {
                if (this._CgcCpfStateRule != value)
                {
                    this._CgcCpfStateRule = value;
                    RaisePropertyChanged("CgcCpfStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CidadeStateRule stays as it is when CobrancaCidadeStateRule or EntregaCidadeStateRule
		/// changes; each is stored and announced on its own.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CidadeStateRule
		{
            get
            {
                return this._CidadeStateRule;
            }
            set
            {
                if (this._CidadeStateRule != value)
                {
                    this._CidadeStateRule = value;
                    RaisePropertyChanged("CidadeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CliforStateRule and CodCliforStateRule are two distinct properties with distinct fields
		/// and event names.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CliforStateRule
		{
            get
            {
                return this._CliforStateRule;
            }
            set
            {
                if (this._CliforStateRule != value)
                {
                    this._CliforStateRule = value;
                    RaisePropertyChanged("CliforStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CnaeStateRule uses the same ignore attributes, so it is never written to XML or
		/// data-contract output.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CnaeStateRule
		{
            get
            {
                return this._CnaeStateRule;
            }
            set
            {
                if (this._CnaeStateRule != value)
                {
                    this._CnaeStateRule = value;
                    RaisePropertyChanged("CnaeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// The Cobranca properties from here up to CobrancaUfStateRule form a parallel set
		/// alongside the main address rules; each one has to be assigned separately.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaBairroStateRule
		{
            get
            {
                return this._CobrancaBairroStateRule;
            }
            set
            {
                if (this._CobrancaBairroStateRule != value)
                {
                    this._CobrancaBairroStateRule = value;
                    RaisePropertyChanged("CobrancaBairroStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaCepStateRule changes only when a different rule is assigned; reassigning its
		/// current value raises nothing.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaCepStateRule
		{
            get
            {
                return this._CobrancaCepStateRule;
            }
            set
            {
                if (this._CobrancaCepStateRule != value)
                {
                    this._CobrancaCepStateRule = value;
                    RaisePropertyChanged("CobrancaCepStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaCgcStateRule notifies under its own name, so a listener for CgcCpfStateRule will
		/// not react to it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaCgcStateRule
		{
            get
            {
                return this._CobrancaCgcStateRule;
            }
            set
            {
                if (this._CobrancaCgcStateRule != value)
                {
                    this._CobrancaCgcStateRule = value;
                    RaisePropertyChanged("CobrancaCgcStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaCidadeStateRule reads straight from its field, so a value read twice with no
		/// write in between is the same.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaCidadeStateRule
		{
            get
            {
                return this._CobrancaCidadeStateRule;
            }
            set
            {
                if (this._CobrancaCidadeStateRule != value)
                {
                    this._CobrancaCidadeStateRule = value;
                    RaisePropertyChanged("CobrancaCidadeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaComplementoStateRule is independent of ComplementoStateRule and
		/// EntregaComplementoStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaComplementoStateRule
		{
            get
            {
                return this._CobrancaComplementoStateRule;
            }
            set
            {
                if (this._CobrancaComplementoStateRule != value)
                {
                    this._CobrancaComplementoStateRule = value;
                    RaisePropertyChanged("CobrancaComplementoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaDddStateRule and CobrancaDdiStateRule are separate properties; setting one
		/// leaves the other untouched.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaDddStateRule
		{
            get
            {
                return this._CobrancaDddStateRule;
            }
            set
            {
                if (this._CobrancaDddStateRule != value)
                {
                    this._CobrancaDddStateRule = value;
                    RaisePropertyChanged("CobrancaDddStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaDdiStateRule is also distinct from DdiStateRule and EntregaDdiStateRule, each
		/// with its own event name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaDdiStateRule
		{
            get
            {
                return this._CobrancaDdiStateRule;
            }
            set
            {
                if (this._CobrancaDdiStateRule != value)
                {
                    this._CobrancaDdiStateRule = value;
                    RaisePropertyChanged("CobrancaDdiStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaEnderecoStateRule: when a different rule is assigned, the field is written first
		/// and the notification follows.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaEnderecoStateRule
		{
            get
            {
                return this._CobrancaEnderecoStateRule;
            }
            set
            {
                if (this._CobrancaEnderecoStateRule != value)
                {
                    this._CobrancaEnderecoStateRule = value;
                    RaisePropertyChanged("CobrancaEnderecoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaIeStateRule accepts null or any other rule, provided it differs from the stored
		/// one.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaIeStateRule
		{
            get
            {
                return this._CobrancaIeStateRule;
            }
            set
            {
                if (this._CobrancaIeStateRule != value)
                {
                    this._CobrancaIeStateRule = value;
                    RaisePropertyChanged("CobrancaIeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaNumeroStateRule behaves like the rest of the Cobranca set: no validation, no
		/// side effects beyond the field write and one event.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaNumeroStateRule
		{
            get
            {
                return this._CobrancaNumeroStateRule;
            }
            set
            {
                if (this._CobrancaNumeroStateRule != value)
                {
                    this._CobrancaNumeroStateRule = value;
                    RaisePropertyChanged("CobrancaNumeroStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaPaisStateRule is not serialized, so it has to be assigned again on any instance
		/// rebuilt from serialized data.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaPaisStateRule
		{
            get
            {
                return this._CobrancaPaisStateRule;
            }
            set
            {
                if (this._CobrancaPaisStateRule != value)
                {
                    this._CobrancaPaisStateRule = value;
                    RaisePropertyChanged("CobrancaPaisStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaRazaoSocialStateRule announces only when the stored rule changes; assigning the
		/// same rule twice produces one event in total.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaRazaoSocialStateRule
		{
            get
            {
                return this._CobrancaRazaoSocialStateRule;
            }
            set
            {
                if (this._CobrancaRazaoSocialStateRule != value)
                {
                    this._CobrancaRazaoSocialStateRule = value;
                    RaisePropertyChanged("CobrancaRazaoSocialStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaTelefoneStateRule has no linked main-address telephone rule in this class; only
		/// the Cobranca and Entrega telephone rules exist here.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaTelefoneStateRule
		{
            get
            {
                return this._CobrancaTelefoneStateRule;
            }
            set
            {
                if (this._CobrancaTelefoneStateRule != value)
                {
                    this._CobrancaTelefoneStateRule = value;
                    RaisePropertyChanged("CobrancaTelefoneStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CobrancaUfStateRule ends the Cobranca set; EntregaUfStateRule further down is its own
		/// property with its own field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CobrancaUfStateRule
		{
            get
            {
                return this._CobrancaUfStateRule;
            }
            set
            {
                if (this._CobrancaUfStateRule != value)
                {
                    this._CobrancaUfStateRule = value;
                    RaisePropertyChanged("CobrancaUfStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CodCliforStateRule can be assigned without affecting CliforStateRule or
		/// CodigoChaveStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodCliforStateRule
		{
            get
            {
                return this._CodCliforStateRule;
            }
            set
            {
                if (this._CodCliforStateRule != value)
                {
                    this._CodCliforStateRule = value;
                    RaisePropertyChanged("CodCliforStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CodigoChaveStateRule stores whatever rule it is given; it does not check the value
		/// against the entity's key data.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoChaveStateRule
		{
            get
            {
                return this._CodigoChaveStateRule;
            }
            set
            {
                if (this._CodigoChaveStateRule != value)
                {
                    this._CodigoChaveStateRule = value;
                    RaisePropertyChanged("CodigoChaveStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CodigoContatoStateRule and ContatoStateRule are distinct properties with distinct
		/// notifications.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoContatoStateRule
		{
            get
            {
                return this._CodigoContatoStateRule;
            }
            set
            {
                if (this._CodigoContatoStateRule != value)
                {
                    this._CodigoContatoStateRule = value;
                    RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CodMunicipioIbgeStateRule is the first of three similarly named rules; the Cobranca and
		/// Entrega variants follow and do not share its field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeStateRule
		{
            get
            {
                return this._CodMunicipioIbgeStateRule;
            }
            set
            {
                if (this._CodMunicipioIbgeStateRule != value)
                {
                    this._CodMunicipioIbgeStateRule = value;
                    RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// Assigning CodMunicipioIbgeCobrancaStateRule raises only its own name, not
		/// CodMunicipioIbgeStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeCobrancaStateRule
		{
            get
            {
                return this._CodMunicipioIbgeCobrancaStateRule;
            }
            set
            {
                if (this._CodMunicipioIbgeCobrancaStateRule != value)
                {
                    this._CodMunicipioIbgeCobrancaStateRule = value;
                    RaisePropertyChanged("CodMunicipioIbgeCobrancaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CodMunicipioIbgeEntregaStateRule completes the trio and follows the same compare, store
		/// and notify steps.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeEntregaStateRule
		{
            get
            {
                return this._CodMunicipioIbgeEntregaStateRule;
            }
            set
            {
                if (this._CodMunicipioIbgeEntregaStateRule != value)
                {
                    this._CodMunicipioIbgeEntregaStateRule = value;
                    RaisePropertyChanged("CodMunicipioIbgeEntregaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// ComplementoStateRule, like every rule here, has a public setter, so any holder of the
		/// entity can replace it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ComplementoStateRule
		{
            get
            {
                return this._ComplementoStateRule;
            }
            set
            {
                if (this._ComplementoStateRule != value)
                {
                    this._ComplementoStateRule = value;
                    RaisePropertyChanged("ComplementoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// ContaContabilStateRule and CtbContaContabilStateRule are two separate properties;
		/// changing one leaves the other as it was.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ContaContabilStateRule
		{
            get
            {
                return this._ContaContabilStateRule;
            }
            set
            {
                if (this._ContaContabilStateRule != value)
                {
                    this._ContaContabilStateRule = value;
                    RaisePropertyChanged("ContaContabilStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// ContatoStateRule reads its field without any fallback, so callers must handle whatever
		/// value is stored.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ContatoStateRule
		{
            get
            {
                return this._ContatoStateRule;
            }
            set
            {
                if (this._ContatoStateRule != value)
                {
                    this._ContatoStateRule = value;
                    RaisePropertyChanged("ContatoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// CtbContaContabilStateRule notifies under its full name, including the Ctb prefix.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CtbContaContabilStateRule
		{
            get
            {
                return this._CtbContaContabilStateRule;
            }
            set
            {
                if (this._CtbContaContabilStateRule != value)
                {
                    this._CtbContaContabilStateRule = value;
                    RaisePropertyChanged("CtbContaContabilStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DataExportacaoStateRule is independent of AtualizacaoExportarStateRule; nothing in this
		/// class keeps them in step.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataExportacaoStateRule
		{
            get
            {
                return this._DataExportacaoStateRule;
            }
            set
            {
                if (this._DataExportacaoStateRule != value)
                {
                    this._DataExportacaoStateRule = value;
                    RaisePropertyChanged("DataExportacaoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DataFixaPgtoStateRule example: stored A, assign A, and nothing happens; assign B, and
		/// the field becomes B with one DataFixaPgtoStateRule event.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataFixaPgtoStateRule
		{
            get
            {
                return this._DataFixaPgtoStateRule;
            }
            set
            {
                if (this._DataFixaPgtoStateRule != value)
                {
                    this._DataFixaPgtoStateRule = value;
                    RaisePropertyChanged("DataFixaPgtoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DataParaTransferenciaStateRule follows the same change-only notification, so binding it
		/// repeatedly costs nothing after the first write.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// Ddd1StateRule and Ddd2StateRule are numbered separately, and each is stored and
		/// announced on its own.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Ddd1StateRule
		{
            get
            {
                return this._Ddd1StateRule;
            }
            set
            {
                if (this._Ddd1StateRule != value)
                {
                    this._Ddd1StateRule = value;
                    RaisePropertyChanged("Ddd1StateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// Ddd2StateRule raises its own name, so a listener for Ddd1StateRule will not see this
		/// change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Ddd2StateRule
		{
            get
            {
                return this._Ddd2StateRule;
            }
            set
            {
                if (this._Ddd2StateRule != value)
                {
                    this._Ddd2StateRule = value;
                    RaisePropertyChanged("Ddd2StateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DddfaxStateRule is separate from FaxStateRule; both need to be set if both columns
		/// should share a rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DddfaxStateRule
		{
            get
            {
                return this._DddfaxStateRule;
            }
            set
            {
                if (this._DddfaxStateRule != value)
                {
                    this._DddfaxStateRule = value;
                    RaisePropertyChanged("DddfaxStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DdiStateRule covers only the main DDI column; the Cobranca and Entrega DDI rules are
		/// separate properties.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DdiStateRule
		{
            get
            {
                return this._DdiStateRule;
            }
            set
            {
                if (this._DdiStateRule != value)
                {
                    this._DdiStateRule = value;
                    RaisePropertyChanged("DdiStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// DiasAntecipacaoPgtoStateRule accepts any rule that differs from the stored one; no range
		/// or content check is made.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DiasAntecipacaoPgtoStateRule
		{
            get
            {
                return this._DiasAntecipacaoPgtoStateRule;
            }
            set
            {
                if (this._DiasAntecipacaoPgtoStateRule != value)
                {
                    this._DiasAntecipacaoPgtoStateRule = value;
                    RaisePropertyChanged("DiasAntecipacaoPgtoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EmailStateRule and EmailNfeStateRule are separate; assigning one has no effect on the
		/// other.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmailStateRule
		{
            get
            {
                return this._EmailStateRule;
            }
            set
            {
                if (this._EmailStateRule != value)
                {
                    this._EmailStateRule = value;
                    RaisePropertyChanged("EmailStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EmailNfeStateRule is skipped by both serializers, like every rule in this class.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmailNfeStateRule
		{
            get
            {
                return this._EmailNfeStateRule;
            }
            set
            {
                if (this._EmailNfeStateRule != value)
                {
                    this._EmailNfeStateRule = value;
                    RaisePropertyChanged("EmailNfeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EnderecoStateRule is independent of CobrancaEnderecoStateRule and
		/// EntregaEnderecoStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnderecoStateRule
		{
            get
            {
                return this._EnderecoStateRule;
            }
            set
            {
                if (this._EnderecoStateRule != value)
                {
                    this._EnderecoStateRule = value;
                    RaisePropertyChanged("EnderecoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// The Entrega properties from here up to EntregaUfStateRule mirror the Cobranca set, each
		/// with its own field and event name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaBairroStateRule
		{
            get
            {
                return this._EntregaBairroStateRule;
            }
            set
            {
                if (this._EntregaBairroStateRule != value)
                {
                    this._EntregaBairroStateRule = value;
                    RaisePropertyChanged("EntregaBairroStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaCepStateRule raises only when the rule actually changes, never for a same-value
		/// assignment.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaCepStateRule
		{
            get
            {
                return this._EntregaCepStateRule;
            }
            set
            {
                if (this._EntregaCepStateRule != value)
                {
                    this._EntregaCepStateRule = value;
                    RaisePropertyChanged("EntregaCepStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaCgcStateRule is announced under its own name, distinct from CgcCpfStateRule and
		/// CobrancaCgcStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaCgcStateRule
		{
            get
            {
                return this._EntregaCgcStateRule;
            }
            set
            {
                if (this._EntregaCgcStateRule != value)
                {
                    this._EntregaCgcStateRule = value;
                    RaisePropertyChanged("EntregaCgcStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaCidadeStateRule returns its field directly, with no defaulting to the main or
		/// Cobranca city rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaCidadeStateRule
		{
            get
            {
                return this._EntregaCidadeStateRule;
            }
            set
            {
                if (this._EntregaCidadeStateRule != value)
                {
                    this._EntregaCidadeStateRule = value;
                    RaisePropertyChanged("EntregaCidadeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaComplementoStateRule stores the field before notifying, so handlers see the
		/// updated rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaComplementoStateRule
		{
            get
            {
                return this._EntregaComplementoStateRule;
            }
            set
            {
                if (this._EntregaComplementoStateRule != value)
                {
                    this._EntregaComplementoStateRule = value;
                    RaisePropertyChanged("EntregaComplementoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaDddStateRule and EntregaDdiStateRule are not linked; each must be assigned
		/// individually.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaDddStateRule
		{
            get
            {
                return this._EntregaDddStateRule;
            }
            set
            {
                if (this._EntregaDddStateRule != value)
                {
                    this._EntregaDddStateRule = value;
                    RaisePropertyChanged("EntregaDddStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaDdiStateRule accepts null as well as any rule object, as long as it differs from
		/// the stored value.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaDdiStateRule
		{
            get
            {
                return this._EntregaDdiStateRule;
            }
            set
            {
                if (this._EntregaDdiStateRule != value)
                {
                    this._EntregaDdiStateRule = value;
                    RaisePropertyChanged("EntregaDdiStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaEnderecoStateRule has no serialization presence because of the two ignore
		/// attributes above it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaEnderecoStateRule
		{
            get
            {
                return this._EntregaEnderecoStateRule;
            }
            set
            {
                if (this._EntregaEnderecoStateRule != value)
                {
                    this._EntregaEnderecoStateRule = value;
                    RaisePropertyChanged("EntregaEnderecoStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaIeStateRule is independent of CobrancaIeStateRule; updating one does not copy the
		/// rule to the other.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaIeStateRule
		{
            get
            {
                return this._EntregaIeStateRule;
            }
            set
            {
                if (this._EntregaIeStateRule != value)
                {
                    this._EntregaIeStateRule = value;
                    RaisePropertyChanged("EntregaIeStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaNumeroStateRule example: from null, assign R to store R and raise one event;
		/// assign null to clear it and raise another.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaNumeroStateRule
		{
            get
            {
                return this._EntregaNumeroStateRule;
            }
            set
            {
                if (this._EntregaNumeroStateRule != value)
                {
                    this._EntregaNumeroStateRule = value;
                    RaisePropertyChanged("EntregaNumeroStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaPaisStateRule is separate from CobrancaPaisStateRule and is announced under its
		/// own name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaPaisStateRule
		{
            get
            {
                return this._EntregaPaisStateRule;
            }
            set
            {
                if (this._EntregaPaisStateRule != value)
                {
                    this._EntregaPaisStateRule = value;
                    RaisePropertyChanged("EntregaPaisStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaRazaoSocialStateRule performs no work beyond the comparison, the field write and
		/// the notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaRazaoSocialStateRule
		{
            get
            {
                return this._EntregaRazaoSocialStateRule;
            }
            set
            {
                if (this._EntregaRazaoSocialStateRule != value)
                {
                    this._EntregaRazaoSocialStateRule = value;
                    RaisePropertyChanged("EntregaRazaoSocialStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaTelefoneStateRule has its own field, so a change here leaves
		/// CobrancaTelefoneStateRule unchanged.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaTelefoneStateRule
		{
            get
            {
                return this._EntregaTelefoneStateRule;
            }
            set
            {
                if (this._EntregaTelefoneStateRule != value)
                {
                    this._EntregaTelefoneStateRule = value;
                    RaisePropertyChanged("EntregaTelefoneStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EntregaUfStateRule ends the Entrega set and behaves exactly like CobrancaUfStateRule,
		/// but on its own field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntregaUfStateRule
		{
            get
            {
                return this._EntregaUfStateRule;
            }
            set
            {
                if (this._EntregaUfStateRule != value)
                {
                    this._EntregaUfStateRule = value;
                    RaisePropertyChanged("EntregaUfStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// EnviadoSpcStateRule changes only by explicit assignment; nothing else in this class
		/// writes its field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnviadoSpcStateRule
		{
            get
            {
                return this._EnviadoSpcStateRule;
            }
            set
            {
                if (this._EnviadoSpcStateRule != value)
                {
                    this._EnviadoSpcStateRule = value;
                    RaisePropertyChanged("EnviadoSpcStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// FaxStateRule covers the fax column itself; DddfaxStateRule above is a separate rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FaxStateRule
		{
            get
            {
                return this._FaxStateRule;
            }
            set
            {
                if (this._FaxStateRule != value)
                {
                    this._FaxStateRule = value;
                    RaisePropertyChanged("FaxStateRule");
                }
            }
		}		
		  
		  		
		/// <summary>
		/// IdClasifCliforStateRule is the last rule property and follows the same compare, store
		/// and notify steps as all the others.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdClasifCliforStateRule
		{
            get
            {
                return this._IdClasifCliforStateRule;
            }
            set
            {
                if (this._IdClasifCliforStateRule != value)
                {
                    this._IdClasifCliforStateRule = value;
                    // As with every rule here, this name literal must match the property name
                    // exactly, or listeners keyed on the property will miss the change.
                    RaisePropertyChanged("IdClasifCliforStateRule");
                }
            }
		}		
		  		
		}	
}
