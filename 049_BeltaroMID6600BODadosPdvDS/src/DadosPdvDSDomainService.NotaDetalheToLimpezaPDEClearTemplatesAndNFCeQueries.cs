/*
 * Serves query operations that build placeholder entity sets and never read a data store. Each
 * ClearJsonX query, flagged HasSideEffects = false, forwards to its ClearX twin, flagged
 * HasSideEffects = true. In WCF RIA Services that flag decides whether the client may issue the
 * query as an HTTP GET or must send it as a POST. Each ClearX call builds a new one-element list
 * holding a default-constructed entity, so no two calls share an instance. The Get queries below
 * come in the same wrapper-and-worker pairs, but the worker first runs a manual authorization
 * check, unless IsSecure is set or the operation being served is its own pair, and then returns a
 * new empty list. The only service state read is IsSecure, AuthorizationContext and
 * ServiceContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The result always holds exactly one NotaDetalhePesquisa made by its parameterless
        /// constructor, so a client gets a single blank record to bind or fill in rather than an
        /// empty set.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalhePesquisa> ClearNotaDetalhePesquisa()
        {
            // The list and the entity are created fresh on every call, so changes one caller makes
            // to the returned object cannot leak into the next caller's result.
            return new List<NotaDetalhePesquisa>
                   {
                       new NotaDetalhePesquisa()
                   };
        }

        /// <summary>
        /// Side-effect-free twin of ClearHistoricoConsulta. The two differ only in the
        /// HasSideEffects flag, so both return the same shape: one default HistoricoConsulta.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<HistoricoConsulta> ClearJsonHistoricoConsulta()
        {
            return ClearHistoricoConsulta();
        }

        /// <summary>
        /// The count is always 1, never 0, so a caller may take the first element without checking
        /// for an empty sequence.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<HistoricoConsulta> ClearHistoricoConsulta()
        {
            return new List<HistoricoConsulta>
                   {
                       new HistoricoConsulta()
                   };
        }

        /// <summary>
        /// Forwards without filtering, so the result is exactly what ClearDadosPdv builds. Changing
        /// what ClearDadosPdv returns changes both operations at once.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosPdv> ClearJsonDadosPdv()
        {
            return ClearDadosPdv();
        }

        /// <summary>
        /// Every property of the returned DadosPdv holds whatever its constructor sets. Nothing in
        /// this method assigns a value.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosPdv> ClearDadosPdv()
        {
            return new List<DadosPdv>
                   {
                       new DadosPdv()
                   };
        }

        /// <summary>
        /// Like every ClearJson wrapper here, the only difference from its twin is HasSideEffects =
        /// false, which lets the same template be fetched without the side-effect marking.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<NotaDetalheCabecalho> ClearJsonNotaDetalheCabecalho()
        {
            return ClearNotaDetalheCabecalho();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheCabecalho> ClearNotaDetalheCabecalho()
        {
            return new List<NotaDetalheCabecalho>
                   {
                       new NotaDetalheCabecalho()
                   };
        }

        /// <summary>
        /// Each call gets its own list via ClearDadosConsultaCFe, so repeated calls never return
        /// the same DadosConsultaCFe reference.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaCFe> ClearJsonDadosConsultaCFe()
        {
            return ClearDadosConsultaCFe();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCFe> ClearDadosConsultaCFe()
        {
            return new List<DadosConsultaCFe>
                   {
                       new DadosConsultaCFe()
                   };
        }

        /// <summary>
        /// The type name obsFisco is used exactly as declared. The method only forwards to
        /// ClearobsFisco.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<obsFisco> ClearJsonobsFisco()
        {
            return ClearobsFisco();
        }

        /// <summary>
        /// Returns one obsFisco from its parameterless constructor. That constructor must stay
        /// public and parameterless, or this initializer stops compiling.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<obsFisco> ClearobsFisco()
        {
            return new List<obsFisco>
                   {
                       new obsFisco()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<obsCont> ClearJsonobsCont()
        {
            return ClearobsCont();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<obsCont> ClearobsCont()
        {
            return new List<obsCont>
                   {
                       new obsCont()
                   };
        }

        /// <summary>
        /// The pair for procRef keeps the usual split: this read-only wrapper delegates, and
        /// ClearprocRef below builds the instance.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<procRef> ClearJsonprocRef()
        {
            return ClearprocRef();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<procRef> ClearprocRef()
        {
            return new List<procRef>
                   {
                       new procRef()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Emissor_Situacao_Produtos> ClearJsonEmissor_Situacao_Produtos()
        {
            return ClearEmissor_Situacao_Produtos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_Situacao_Produtos> ClearEmissor_Situacao_Produtos()
        {
            return new List<Emissor_Situacao_Produtos>
                   {
                       new Emissor_Situacao_Produtos()
                   };
        }

        /// <summary>
        /// Wrapper for NotaConsultaExterna. It adds no checks, so it carries no authorization
        /// beyond what applies to the service as a whole.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<NotaConsultaExterna> ClearJsonNotaConsultaExterna()
        {
            return ClearNotaConsultaExterna();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<NotaConsultaExterna> ClearNotaConsultaExterna()
        {
            return new List<NotaConsultaExterna>
                   {
                       new NotaConsultaExterna()
                   };
        }

        /// <summary>
        /// Delegates to ClearTempoMedioAutorizacao. Its one default TempoMedioAutorizacao has
        /// whatever values that constructor sets.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TempoMedioAutorizacao> ClearJsonTempoMedioAutorizacao()
        {
            return ClearTempoMedioAutorizacao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacao> ClearTempoMedioAutorizacao()
        {
            return new List<TempoMedioAutorizacao>
                   {
                       new TempoMedioAutorizacao()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<DadosAgendamento> ClearJsonDadosAgendamento()
        {
            return ClearDadosAgendamento();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamento> ClearDadosAgendamento()
        {
            return new List<DadosAgendamento>
                   {
                       new DadosAgendamento()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<TempoMedioClient> ClearJsonTempoMedioClient()
        {
            return ClearTempoMedioClient();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioClient> ClearTempoMedioClient()
        {
            return new List<TempoMedioClient>
                   {
                       new TempoMedioClient()
                   };
        }

        /// <summary>
        /// Forwards to ClearDadosNFe. The single-element result holds a default DadosNFe, not data
        /// from any issued document.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosNFe> ClearJsonDadosNFe()
        {
            return ClearDadosNFe();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosNFe> ClearDadosNFe()
        {
            return new List<DadosNFe>
                   {
                       new DadosNFe()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Monitoramento> ClearJsonMonitoramento()
        {
            return ClearMonitoramento();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Monitoramento> ClearMonitoramento()
        {
            return new List<Monitoramento>
                   {
                       new Monitoramento()
                   };
        }

        /// <summary>
        /// The pair for NFref follows the same pattern. The refNF, refNFP and refECF pairs below
        /// repeat it unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<NFref> ClearJsonNFref()
        {
            return ClearNFref();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<NFref> ClearNFref()
        {
            return new List<NFref>
                   {
                       new NFref()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<refNF> ClearJsonrefNF()
        {
            return ClearrefNF();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<refNF> ClearrefNF()
        {
            return new List<refNF>
                   {
                       new refNF()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<refNFP> ClearJsonrefNFP()
        {
            return ClearrefNFP();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<refNFP> ClearrefNFP()
        {
            return new List<refNFP>
                   {
                       new refNFP()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<refECF> ClearJsonrefECF()
        {
            return ClearrefECF();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<refECF> ClearrefECF()
        {
            return new List<refECF>
                   {
                       new refECF()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<DadosVeicTransp> ClearJsonDadosVeicTransp()
        {
            return ClearDadosVeicTransp();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosVeicTransp> ClearDadosVeicTransp()
        {
            return new List<DadosVeicTransp>
                   {
                       new DadosVeicTransp()
                   };
        }

        /// <summary>
        /// Uses the lower-case type name reboque as declared. Clearreboque yields one default
        /// instance per call.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<reboque> ClearJsonreboque()
        {
            return Clearreboque();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<reboque> Clearreboque()
        {
            return new List<reboque>
                   {
                       new reboque()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<DadosRetTransp> ClearJsonDadosRetTransp()
        {
            return ClearDadosRetTransp();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosRetTransp> ClearDadosRetTransp()
        {
            return new List<DadosRetTransp>
                   {
                       new DadosRetTransp()
                   };
        }

        /// <summary>
        /// The vol pair works like the rest: one default vol in a new list, with HasSideEffects
        /// false here and true on Clearvol.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<vol> ClearJsonvol()
        {
            return Clearvol();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<vol> Clearvol()
        {
            return new List<vol>
                   {
                       new vol()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<lacres> ClearJsonlacres()
        {
            return Clearlacres();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<lacres> Clearlacres()
        {
            return new List<lacres>
                   {
                       new lacres()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<DadosFat> ClearJsonDadosFat()
        {
            return ClearDadosFat();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosFat> ClearDadosFat()
        {
            return new List<DadosFat>
                   {
                       new DadosFat()
                   };
        }

        /// <summary>
        /// Forwards to Cleardup, whose list always has one element. The name dup is kept as
        /// declared.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<dup> ClearJsondup()
        {
            return Cleardup();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<dup> Cleardup()
        {
            return new List<dup>
                   {
                       new dup()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Rastro> ClearJsonRastro()
        {
            return ClearRastro();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Rastro> ClearRastro()
        {
            return new List<Rastro>
                   {
                       new Rastro()
                   };
        }

        /// <summary>
        /// Delegates to ClearDadosAgendamentoDownloadXML. No scheduling or download happens; only
        /// an empty-valued object is created.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosAgendamentoDownloadXML> ClearJsonDadosAgendamentoDownloadXML()
        {
            return ClearDadosAgendamentoDownloadXML();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAgendamentoDownloadXML> ClearDadosAgendamentoDownloadXML()
        {
            return new List<DadosAgendamentoDownloadXML>
                   {
                       new DadosAgendamentoDownloadXML()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ConsultaDestinacao> ClearJsonConsultaDestinacao()
        {
            return ClearConsultaDestinacao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaDestinacao> ClearConsultaDestinacao()
        {
            return new List<ConsultaDestinacao>
                   {
                       new ConsultaDestinacao()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<CabecalhoChavesDestinacao> ClearJsonCabecalhoChavesDestinacao()
        {
            return ClearCabecalhoChavesDestinacao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<CabecalhoChavesDestinacao> ClearCabecalhoChavesDestinacao()
        {
            return new List<CabecalhoChavesDestinacao>
                   {
                       new CabecalhoChavesDestinacao()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ChavesDestinacao> ClearJsonChavesDestinacao()
        {
            return ClearChavesDestinacao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ChavesDestinacao> ClearChavesDestinacao()
        {
            return new List<ChavesDestinacao>
                   {
                       new ChavesDestinacao()
                   };
        }

        /// <summary>
        /// The RetornoIntegrador template comes straight from ClearRetornoIntegrador with no
        /// changes.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoIntegrador> ClearJsonRetornoIntegrador()
        {
            return ClearRetornoIntegrador();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoIntegrador> ClearRetornoIntegrador()
        {
            return new List<RetornoIntegrador>
                   {
                       new RetornoIntegrador()
                   };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MidConcilicacaoIntegrador> ClearJsonMidConcilicacaoIntegrador()
        {
            return ClearMidConcilicacaoIntegrador();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidConcilicacaoIntegrador> ClearMidConcilicacaoIntegrador()
        {
            return new List<MidConcilicacaoIntegrador>
                   {
                       new MidConcilicacaoIntegrador()
                   };
        }

        /// <summary>
        /// The ConsultaLimpezaPDE pair returns a blank query object that a client can fill in.
        /// Nothing is cleaned or queried here.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ConsultaLimpezaPDE> ClearJsonConsultaLimpezaPDE()
        {
            return ClearConsultaLimpezaPDE();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaLimpezaPDE> ClearConsultaLimpezaPDE()
        {
            return new List<ConsultaLimpezaPDE>
                   {
                       new ConsultaLimpezaPDE()
                   };
        }

        /// <summary>
        /// The last of the Clear pairs. It forwards to ClearRetornoLimpezaPDE, so both operations
        /// yield one default RetornoLimpezaPDE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoLimpezaPDE> ClearJsonRetornoLimpezaPDE()
        {
            return ClearRetornoLimpezaPDE();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoLimpezaPDE> ClearRetornoLimpezaPDE()
        {
            return new List<RetornoLimpezaPDE>
                   {
                       new RetornoLimpezaPDE()
                   };
        }

        /// <summary>
        /// The Query attribute sets no HasSideEffects, so the default of false applies. When a
        /// client calls this operation, Operation.Name is "GetJsonDadosNFCe", which is in
        /// GetDadosNFCe's name list, so the manual check there is skipped.
        /// </summary>
        [DadosNFCeQueryCustomAuthorization()]
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[Query()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> GetJsonDadosNFCe() {
			return this.GetDadosNFCe();
		}

		/// <summary>
		/// The attribute order differs between methods in this file, but the manual check in the
		/// body does not depend on it.
		/// </summary>
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[DadosNFCeQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> GetDadosNFCe() {
			// The check is skipped when a caller has set IsSecure. Otherwise it runs when any
			// context is null or the current operation is not one of the two names in the list;
			// the list is wrapped in commas so a name only matches whole, e.g. ",GetDadosNFCe,"
			// does not match inside ",GetDadosNFCeNoAssociations,".
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosNFCe,GetJsonDadosNFCe,".Contains("," + ServiceContext.Operation.Name + ","))) {
				// A new DadosNFCeQueryCustomAuthorizationAutoAttribute is created on each check
				// and handed this service instance. Its AuthorizationResult decides whether the
				// query continues.
				var result = new Beltaro.MID6600.BO.DadosPdvDS.DadosNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query with a DomainException carrying
				// the result's ErrorMessage, and the list below is never built.
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			// No data is loaded. On success the caller always receives a new empty list, so both
			// GetDadosNFCe and GetJsonDadosNFCe yield zero DadosNFCe entities.
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe>();
			return entity;
		}

		/// <summary>
		/// Forwards to GetDadosNFCeNoAssociations. Served as "GetJsonDadosNFCeNoAssociations", this
		/// name matches that method's list, so the manual check there is skipped.
		/// </summary>
		[DadosNFCeQueryCustomAuthorization()]
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[Query()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> GetJsonDadosNFCeNoAssociations() {
			return GetDadosNFCeNoAssociations();
		}

		/// <summary>
		/// Same shape as GetDadosNFCe, but the name list covers only the NoAssociations pair.
		/// Reaching this method while the served operation is "GetDadosNFCe" would still run the
		/// manual check.
		/// </summary>
		[DadosNFCeQueryCustomAuthorization()]
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> GetDadosNFCeNoAssociations() {
			// Example: with IsSecure false, both contexts set and Operation.Name
			// "GetJsonDadosNFCeNoAssociations", the list contains
			// ",GetJsonDadosNFCeNoAssociations,", the negation is false and the block is skipped.
			// With Operation.Name "GetDadosNFCe", ",GetDadosNFCe," is not found and Authorize
			// runs.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosNFCeNoAssociations,GetJsonDadosNFCeNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.DadosNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			// The result is always empty: a new List that is never filled.
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe>();
			return entity;
		}

		/// <summary>
		/// Wrapper for the ItemNFCe query. Its operation name appears in GetItemNFCe's list, so a
		/// direct client call skips the manual check there.
		/// </summary>
		[ItemNFCeQueryCustomAuthorization()]
		[ItemNFCeQueryCustomAuthorizationAuto()]
		[Query()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> GetJsonItemNFCe() {
			return this.GetItemNFCe();
		}

		/// <summary>
		/// The ItemNFCe attributes guard this method. The body repeats the check only for callers
		/// outside its own pair.
		/// </summary>
		[ItemNFCeQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[ItemNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> GetItemNFCe() {
			// The null tests run in order and short-circuit, so Operation.Name is read only when
			// ServiceContext and Operation are both non-null. A missing context sends control into
			// the check instead of throwing a NullReferenceException.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetItemNFCe,GetJsonItemNFCe,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.ItemNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe>();
			// On success there are never any ItemNFCe entities in the result, only a new empty
			// list.
			return entity;
		}

		/// <summary>
		/// Forwards to GetItemNFCeNoAssociations and inherits its result and any DomainException it
		/// throws.
		/// </summary>
		[Query()]
		[ItemNFCeQueryCustomAuthorization()]
		[ItemNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> GetJsonItemNFCeNoAssociations() {
			return GetItemNFCeNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[ItemNFCeQueryCustomAuthorization()]
		[ItemNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> GetItemNFCeNoAssociations() {
			// If AuthorizationContext is null, the check runs even when the operation name
			// matches. For example, Operation.Name "GetItemNFCeNoAssociations" with a null
			// AuthorizationContext still calls Authorize.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetItemNFCeNoAssociations,GetJsonItemNFCeNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.ItemNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.ItemNFCe>();
			return entity;
		}

		/// <summary>
		/// Wrapper for the PagNFCe query. HasSideEffects keeps the default of false, while
		/// GetPagNFCe sets it to true.
		/// </summary>
		[Query()]
		[PagNFCeQueryCustomAuthorization()]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> GetJsonPagNFCe() {
			return this.GetPagNFCe();
		}

		[PagNFCeQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> GetPagNFCe() {
			// When IsSecure is true, the whole condition is false before any context is inspected,
			// so this method performs no authorization of its own.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagNFCe,GetJsonPagNFCe,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.PagNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe>();
			// The payment result is always an empty PagNFCe list. Callers must treat zero rows as
			// the normal outcome.
			return entity;
		}

		/// <summary>
		/// Forwards to GetPagNFCeNoAssociations, whose list names this operation, so a direct call
		/// does not trigger the manual check twice.
		/// </summary>
		[Query()]
		[PagNFCeQueryCustomAuthorization()]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> GetJsonPagNFCeNoAssociations() {
			return GetPagNFCeNoAssociations();
		}

		[PagNFCeQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> GetPagNFCeNoAssociations() {
			// The text search is case-sensitive. An Operation.Name differing only in letter case,
			// such as "getpagnfcenoassociations", is not found, so the manual check runs.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagNFCeNoAssociations,GetJsonPagNFCeNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.PagNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.PagNFCe>();
			return entity;
		}

		/// <summary>
		/// Wrapper for RetornoPadrao. Its name is in GetRetornoPadrao's list, which keeps the
		/// manual check from running on a direct client call.
		/// </summary>
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		[RetornoPadraoQueryCustomAuthorization()]
		[Query()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> GetJsonRetornoPadrao() {
			return this.GetRetornoPadrao();
		}

		[Query(HasSideEffects = true)]
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		[RetornoPadraoQueryCustomAuthorization()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> GetRetornoPadrao() {
			// The check uses RetornoPadraoQueryCustomAuthorizationAutoAttribute, matching the
			// attribute on this method. Each query family checks with its own Auto attribute type.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoPadrao,GetJsonRetornoPadrao,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao>();
			// The result is always an empty RetornoPadrao list, created anew on each successful
			// call.
			return entity;
		}

		/// <summary>
		/// Forwards to GetRetornoPadraoNoAssociations and passes through its empty result or its
		/// DomainException.
		/// </summary>
		[Query()]
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		[RetornoPadraoQueryCustomAuthorization()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> GetJsonRetornoPadraoNoAssociations() {
			return GetRetornoPadraoNoAssociations();
		}

		[RetornoPadraoQueryCustomAuthorizationAuto()]
		[RetornoPadraoQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> GetRetornoPadraoNoAssociations() {
			// The name list holds only this NoAssociations pair. If the served operation is
			// "GetRetornoPadrao", ",GetRetornoPadrao," is not in this list, so the manual check
			// runs.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoPadraoNoAssociations,GetJsonRetornoPadraoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
				var result = new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);

			}
			IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao> entity = new System.Collections.Generic.List<Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao>();
			return entity;
		}

		/// <summary>
		/// Wrapper for the DadosInutilizacao query. Like the other Json wrappers, HasSideEffects
		/// stays at the default of false.
		/// </summary>
		[DadosInutilizacaoQueryCustomAuthorizationAuto()]
		[DadosInutilizacaoQueryCustomAuthorization()]
		[Query()]
		public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosInutilizacao> GetJsonDadosInutilizacao() {
			// Adds no check of its own, so its result and any exception are exactly those of
			// GetDadosInutilizacao.
			return this.GetDadosInutilizacao();
		}

    }
}
