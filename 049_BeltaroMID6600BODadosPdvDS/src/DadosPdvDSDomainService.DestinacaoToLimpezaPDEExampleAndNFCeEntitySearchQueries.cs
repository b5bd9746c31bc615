/*
 * Provides query-by-example helpers and string-based search queries for a set of entity types on a
 * RIA Services domain service. Every ByExample helper turns an example entity into a list of
 * EntitySearch criteria, serializes it, and passes the string to that type's ByEntitySearch or
 * ByEntitySearchNoAssociations query, so server code and clients reach the same string entry
 * point. For DadosNFCe, ItemNFCe, PagNFCe, RetornoPadrao and DadosInutilizacao, a Json wrapper
 * marked HasSideEffects = false delegates to an inner query marked HasSideEffects = true. Each
 * inner query runs an explicit authorization check unless IsSecure is set or the current operation
 * belongs to its own pair, then reads the search string back into criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this helper out of the exposed domain operations, so only server
        /// code can call it. It converts the example into criteria and sends them through the
        /// NoAssociations string query, the same path a client uses.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<dup> GetdupByExampleNoAssociations(dup entity)
		{
		    // ReadQueryFromEntityObject reads the example object into search criteria. The queries
		    // accept only the serialized string, which is why the list is serialized before the
		    // call.
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes with SerializationManager<List<EntitySearch>>, the type the
			// ByEntitySearch queries in this file use to read the string back, so both ends use
			// one format.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetdupByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Differs from the dup helper above only in the target: this one calls the full
		/// ByEntitySearch query rather than the NoAssociations variant.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<Rastro> GetRastroByExample(Rastro entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// The ByExample path passes through the target query's own authorization logic. Where
			// that query follows the pattern below, the current operation name decides whether its
			// explicit check runs.
			return this.GetRastroByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for Rastro. Criteria are built and serialized exactly as in the
		/// full version.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<Rastro> GetRastroByExampleNoAssociations(Rastro entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetRastroByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Server-only helper for DadosAgendamentoDownloadXML. The example entity is never sent to
		/// the query itself, only the serialized criteria built from it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByExample(DadosAgendamentoDownloadXML entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetDadosAgendamentoDownloadXMLByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// The NoAssociations counterpart calls the NoAssociations query with the same criteria
		/// string.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByExampleNoAssociations(DadosAgendamentoDownloadXML entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetDadosAgendamentoDownloadXMLByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for ConsultaDestinacao. It has the same build, serialize and delegate steps as
		/// the others.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByExample(ConsultaDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConsultaDestinacaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// The NoAssociations variant for ConsultaDestinacao.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByExampleNoAssociations(ConsultaDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConsultaDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for CabecalhoChavesDestinacao that targets the full query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByExample(CabecalhoChavesDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetCabecalhoChavesDestinacaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for CabecalhoChavesDestinacao.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByExampleNoAssociations(CabecalhoChavesDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetCabecalhoChavesDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for ChavesDestinacao. The criteria list comes only from the example object's
		/// contents.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByExample(ChavesDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetChavesDestinacaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for ChavesDestinacao.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByExampleNoAssociations(ChavesDestinacao entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetChavesDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for RetornoIntegrador that targets the full query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByExample(RetornoIntegrador entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetRetornoIntegradorByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for RetornoIntegrador.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByExampleNoAssociations(RetornoIntegrador entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetRetornoIntegradorByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for MidConcilicacaoIntegrador. The type name is used as it stands in the query
		/// method name.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByExample(MidConcilicacaoIntegrador entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidConcilicacaoIntegradorByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for MidConcilicacaoIntegrador.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByExampleNoAssociations(MidConcilicacaoIntegrador entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidConcilicacaoIntegradorByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for ConsultaLimpezaPDE that targets the full query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByExample(ConsultaLimpezaPDE entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConsultaLimpezaPDEByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for ConsultaLimpezaPDE.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByExampleNoAssociations(ConsultaLimpezaPDE entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConsultaLimpezaPDEByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Helper for RetornoLimpezaPDE that targets the full query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByExample(RetornoLimpezaPDE entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetRetornoLimpezaPDEByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// NoAssociations helper for RetornoLimpezaPDE, the last of the ByExample helpers.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByExampleNoAssociations(RetornoLimpezaPDE entity)
		{
		    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetRetornoLimpezaPDEByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Client-facing wrapper. HasSideEffects = false lets RIA Services clients call it with
		/// GET, while the inner query is marked true and so needs POST. The authorization
		/// attributes on this method are applied by the framework before the body runs.
		/// </summary>
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[DadosNFCeQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		public IEnumerable<DadosNFCe> GetJsonDadosNFCeByEntitySearch(string serializedEntitySearch)
		{
		    // ServiceContext.Operation still names this wrapper during the inner call. That name
		    // is in the inner query's exempt list, so the inner query does not repeat the check.
		    return this.GetDadosNFCeByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Name match example: with Operation.Name = GetJsonDadosNFCeByEntitySearch, the probe
		/// ",GetJsonDadosNFCeByEntitySearch," is found in the list, so no explicit check runs. With
		/// GetDadosNFCe, the probe ",GetDadosNFCe," is not found, because the surrounding commas
		/// stop a shorter name from matching inside a longer one. If AuthorizationContext,
		/// ServiceContext or Operation is null, the exemption cannot apply.
		/// </summary>
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[DadosNFCeQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IEnumerable<DadosNFCe> GetDadosNFCeByEntitySearch(string serializedEntitySearch)
		{
			// The check is skipped when a caller has set IsSecure, or when the current framework
			// operation is this method or its Json wrapper, because the query's authorization
			// attributes have then already been applied to the request. Any other entry point,
			// such as a ByExample helper or a different operation calling in, goes through the
			// explicit check.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetDadosNFCeByEntitySearch,GetJsonDadosNFCeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // Builds the Auto attribute directly and evaluates it against this service,
				    // which reproduces the framework's attribute check for calls that bypassed it.
				    var authResult = new DadosNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    // Only Allowed lets the query continue. Any other result throws a
				    // DomainException carrying that result's ErrorMessage.
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // A null or empty string gives an empty criteria list without calling
			    // StringToObject. A non-empty string must be in the format SerializationManager
			    // writes, as the ByExample helpers produce.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<DadosNFCe> results = new List<DadosNFCe>();
				return results;
		}

		/// <summary>
		/// NoAssociations wrapper with the same GET-versus-POST split as the full DadosNFCe pair.
		/// </summary>
		[DadosNFCeQueryCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[DadosNFCeQueryCustomAuthorization()]
		public IEnumerable<DadosNFCe> GetJsonDadosNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Runs under operation GetJsonDadosNFCeByEntitySearchNoAssociations, which the inner
		    // list contains.
		    return this.GetDadosNFCeByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[DadosNFCeQueryCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[DadosNFCeQueryCustomAuthorization()]
		public IEnumerable<DadosNFCe> GetDadosNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same rule as the full query, but the allowed list names only the NoAssociations
			// pair. A call entering through the full query does not match here and is checked
			// explicitly unless IsSecure is already set.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetDadosNFCeByEntitySearchNoAssociations,GetJsonDadosNFCeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // Uses the same DadosNFCe Auto attribute as the full query. Only the set of
				    // exempt operation names differs between the two.
				    var authResult = new DadosNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Same null-or-empty rule as the full query: no string means no criteria.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<DadosNFCe> results = new List<DadosNFCe>();
				return results;
		}


		/// <summary>
		/// ItemNFCe wrapper. Its attribute order differs from the DadosNFCe wrapper, but it is the
		/// same pair of query and Auto attributes.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[ItemNFCeQueryCustomAuthorization()]
		[ItemNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<ItemNFCe> GetJsonItemNFCeByEntitySearch(string serializedEntitySearch)
		{
		    // The inner query sees this wrapper's operation name and skips its explicit check.
		    return this.GetItemNFCeByEntitySearch(serializedEntitySearch);
		}

		[ItemNFCeQueryCustomAuthorizationAuto()]
		[ItemNFCeQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IEnumerable<ItemNFCe> GetItemNFCeByEntitySearch(string serializedEntitySearch)
		{
			// Item queries use the ItemNFCe Auto attribute for the explicit check. An IsSecure
			// flag set by a caller still skips it.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetItemNFCeByEntitySearch,GetJsonItemNFCeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // An ItemNFCe call that enters from any operation outside the pair, for
				    // example GetDadosNFCeByEntitySearch, is evaluated here against the ItemNFCe
				    // Auto attribute.
				    var authResult = new ItemNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Search criteria are decoded the same way as in the other queries.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<ItemNFCe> results = new List<ItemNFCe>();
				return results;
		}

		/// <summary>
		/// Wrapper for the ItemNFCe NoAssociations query.
		/// </summary>
		[ItemNFCeQueryCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[ItemNFCeQueryCustomAuthorization()]
		public IEnumerable<ItemNFCe> GetJsonItemNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return this.GetItemNFCeByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[ItemNFCeQueryCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[ItemNFCeQueryCustomAuthorization()]
		public IEnumerable<ItemNFCe> GetItemNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Only the ItemNFCe NoAssociations pair is exempt here. A call running under
			// GetItemNFCeByEntitySearch produces the probe ",GetItemNFCeByEntitySearch,", which
			// this list lacks, so the check runs.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetItemNFCeByEntitySearchNoAssociations,GetJsonItemNFCeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // A denial ends the call with a DomainException before the search string is
				    // read.
				    var authResult = new ItemNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Empty input gives an empty criteria list.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<ItemNFCe> results = new List<ItemNFCe>();
				return results;
		}


		/// <summary>
		/// PagNFCe wrapper, callable by GET because HasSideEffects is false.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[PagNFCeQueryCustomAuthorization()]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<PagNFCe> GetJsonPagNFCeByEntitySearch(string serializedEntitySearch)
		{
		    // Delegation keeps the wrapper's operation name current, so the inner exemption
		    // matches.
		    return this.GetPagNFCeByEntitySearch(serializedEntitySearch);
		}

		[PagNFCeQueryCustomAuthorizationAuto()]
		[PagNFCeQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IEnumerable<PagNFCe> GetPagNFCeByEntitySearch(string serializedEntitySearch)
		{
			// Exempt names are the PagNFCe full pair. Any other operation, or a missing context,
			// leads to the explicit check unless IsSecure is set.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagNFCeByEntitySearch,GetJsonPagNFCeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // PagNFCeQueryCustomAuthorizationAutoAttribute decides access for PagNFCe
				    // queries.
				    var authResult = new PagNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Search criteria are decoded as in the other queries.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<PagNFCe> results = new List<PagNFCe>();
				return results;
		}

		/// <summary>
		/// Wrapper for the PagNFCe NoAssociations query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[PagNFCeQueryCustomAuthorizationAuto()]
		[PagNFCeQueryCustomAuthorization()]
		public IEnumerable<PagNFCe> GetJsonPagNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return this.GetPagNFCeByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[PagNFCeQueryCustomAuthorization()]
		[PagNFCeQueryCustomAuthorizationAuto()]
		public IEnumerable<PagNFCe> GetPagNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Exempt only for the PagNFCe NoAssociations pair and its Json wrapper.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagNFCeByEntitySearchNoAssociations,GetJsonPagNFCeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    var authResult = new PagNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // The null-or-empty rule applies here too.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<PagNFCe> results = new List<PagNFCe>();
				return results;
		}


		/// <summary>
		/// RetornoPadrao wrapper, with the same structure as the other Json wrappers.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[RetornoPadraoQueryCustomAuthorization()]
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		public IEnumerable<RetornoPadrao> GetJsonRetornoPadraoByEntitySearch(string serializedEntitySearch)
		{
		    // Passes the string through unchanged; the inner query parses it.
		    return this.GetRetornoPadraoByEntitySearch(serializedEntitySearch);
		}

		[RetornoPadraoQueryCustomAuthorizationAuto()]
		[RetornoPadraoQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IEnumerable<RetornoPadrao> GetRetornoPadraoByEntitySearch(string serializedEntitySearch)
		{
			// Exempt names are GetRetornoPadraoByEntitySearch and its Json wrapper. Both probe and
			// list are comma-bounded, so only exact names match.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetRetornoPadraoByEntitySearch,GetJsonRetornoPadraoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // Any result other than Allowed from the RetornoPadrao Auto attribute throws
				    // below.
				    var authResult = new RetornoPadraoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Search criteria are decoded as in the other queries.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<RetornoPadrao> results = new List<RetornoPadrao>();
				return results;
		}

		/// <summary>
		/// Wrapper for the RetornoPadrao NoAssociations query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[RetornoPadraoQueryCustomAuthorization()]
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		public IEnumerable<RetornoPadrao> GetJsonRetornoPadraoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return this.GetRetornoPadraoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[RetornoPadraoQueryCustomAuthorization()]
		[RetornoPadraoQueryCustomAuthorizationAuto()]
		public IEnumerable<RetornoPadrao> GetRetornoPadraoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Only the RetornoPadrao NoAssociations pair is exempt from the explicit check.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetRetornoPadraoByEntitySearchNoAssociations,GetJsonRetornoPadraoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    var authResult = new RetornoPadraoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Empty or null input gives no criteria.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<RetornoPadrao> results = new List<RetornoPadrao>();
				return results;
		}


		/// <summary>
		/// DadosInutilizacao wrapper. Client calls enter here with HasSideEffects = false.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[DadosInutilizacaoQueryCustomAuthorization()]
		[DadosInutilizacaoQueryCustomAuthorizationAuto()]
		public IEnumerable<DadosInutilizacao> GetJsonDadosInutilizacaoByEntitySearch(string serializedEntitySearch)
		{
		    // The inner query finds this operation's name in its list and skips the repeat check.
		    return this.GetDadosInutilizacaoByEntitySearch(serializedEntitySearch);
		}

		[DadosInutilizacaoQueryCustomAuthorizationAuto()]
		[DadosInutilizacaoQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByEntitySearch(string serializedEntitySearch)
		{
			// DadosInutilizacao follows the same rule. A failed authorization throws.
			if ((!this.IsSecure) && (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetDadosInutilizacaoByEntitySearch,GetJsonDadosInutilizacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
				    // Explicit check for DadosInutilizacao through its own Auto attribute.
				    var authResult = new DadosInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					    throw new DomainException(authResult.ErrorMessage);
			    }

			    // Search criteria are decoded as in the other queries.
			    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    IEnumerable<DadosInutilizacao> results = new List<DadosInutilizacao>();
				return results;
		}

		/// <summary>
		/// Wrapper for the DadosInutilizacao NoAssociations query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[DadosInutilizacaoQueryCustomAuthorizationAuto()]
		[DadosInutilizacaoQueryCustomAuthorization()]
		public IEnumerable<DadosInutilizacao> GetJsonDadosInutilizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The string is forwarded unchanged to the NoAssociations query, which does the
		    // parsing and any explicit check.
		    return this.GetDadosInutilizacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

    }
}
