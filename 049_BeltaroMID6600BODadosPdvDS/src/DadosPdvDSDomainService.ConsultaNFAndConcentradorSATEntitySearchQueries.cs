/*
 * Serves a set of domain-service queries, one group per entity type, each taking a serialized list
 * of EntitySearch filters and returning an enumerable of that type. Every Json-prefixed query is
 * marked HasSideEffects = false and forwards its string unchanged to a partner of the same name
 * without the Json prefix, which is marked HasSideEffects = true. Each partner re-runs
 * authorization by hand unless IsSecure is set or the framework is dispatching one of the two
 * operation names listed in that method. After the check passes, the partner turns the string into
 * a List<EntitySearch> and returns a new list of its entity type with no items. The shared state
 * read on every call is the service's IsSecure, AuthorizationContext and ServiceContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetDadosConsultaNFByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosConsultaNFQueryCustomAuthorization]
        [DadosConsultaNFQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The check runs only when IsSecure is false and the current operation is not one of
            // the two names listed. When the framework is dispatching one of those two operations,
            // the authorization attributes on it have already run, so repeating the check would be
            // redundant.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetDadosConsultaNFByEntitySearchNoAssociations,GetJsonDadosConsultaNFByEntitySearchNoAssociations,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Only the Auto attribute is constructed on this path, and the service instance
                // itself is passed to Authorize as the context; the
                // DadosConsultaNFQueryCustomAuthorization attribute on the method is not called
                // here.
                AuthorizationResult authorizationResult = new DadosConsultaNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // result's ErrorMessage, so nothing below runs for a rejected caller.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // A null or empty string gives an empty filter list without reaching the deserializer;
            // any other text is passed to SerializationManager to rebuild the list of EntitySearch
            // objects.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // The returned value is a new List with zero items, exposed only through IEnumerable.
            IEnumerable<DadosConsultaNF> list = new List<DadosConsultaNF>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonDadosConsultaProcessoIncompletoByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [DadosConsultaProcessoIncompletoQueryCustomAuthorization]
        [DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetJsonDadosConsultaProcessoIncompletoByEntitySearch(String serializedEntitySearch)
        {
            // When the framework dispatches this operation, ServiceContext.Operation.Name is
            // "GetJsonDadosConsultaProcessoIncompletoByEntitySearch", which appears in the
            // callee's name list, so the callee skips its explicit check and relies on the
            // attributes already evaluated for this method.
            return GetDadosConsultaProcessoIncompletoByEntitySearch(serializedEntitySearch);
        }
        #endregion


		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetDadosConsultaProcessoIncompletoByEntitySearch
		/// </summary>
		[Query(HasSideEffects = true)]
		[DadosConsultaProcessoIncompletoQueryCustomAuthorization]
		[DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByEntitySearch(String serializedEntitySearch)
		{
			// The explicit check is skipped only when IsSecure is set or the dispatched operation
			// is one of these two names. The comma wrapping keeps the NoAssociations names from
			// matching.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetDadosConsultaProcessoIncompletoByEntitySearch,GetJsonDadosConsultaProcessoIncompletoByEntitySearch,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// The same Auto attribute type that decorates the method is built fresh for each
				// call that reaches this branch, so the explicit check and the declarative one use
				// the same authorization type.
				AuthorizationResult authorizationResult = new DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Rejection is reported as a DomainException with the result's ErrorMessage.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Worked case: for serializedEntitySearch equal to "", IsNullOrEmpty is true and
			// entitySearchs becomes an empty list; only non-empty text goes to StringToObject.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // The caller always receives a freshly built list containing no
		    // DadosConsultaProcessoIncompleto items.
		    IEnumerable<DadosConsultaProcessoIncompleto> list = new List<DadosConsultaProcessoIncompleto>();
			return list;
		}
		#endregion

		#region Authorize
		/// <summary>
		/// PatchMethod: Client query method GetJsonDadosConsultaProcessoIncompletoByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = false)]
		[DadosConsultaProcessoIncompletoQueryCustomAuthorization]
        [DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetJsonDadosConsultaProcessoIncompletoByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// The wrapper and its callee differ in HasSideEffects: in RIA Services true makes the
			// client send the query as an HTTP POST while false lets it use GET, yet both paths
			// end in the same method body.
			return GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
			
		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = true)]
		[DadosConsultaProcessoIncompletoQueryCustomAuthorization]
        [DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// The commas make the lookup an exact-name match. Without them, an operation named
			// "GetDadosConsultaProcessoIncompletoByEntitySearch" would be found as a prefix of
			// "GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations" inside this list
			// and would skip the check; with them,
			// ",GetDadosConsultaProcessoIncompletoByEntitySearch," is not found and the check
			// runs.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations,GetJsonDadosConsultaProcessoIncompletoByEntitySearchNoAssociations,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// The method is carrying two authorization attributes, but only the Auto one is
				// instantiated for the explicit check.
				AuthorizationResult authorizationResult = new DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Throwing here aborts the query before the filter string is parsed.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Filters are rebuilt as a list of EntitySearch; a null or empty argument is treated
			// the same as an empty list.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // Returns a new empty list of DadosConsultaProcessoIncompleto.
		    IEnumerable<DadosConsultaProcessoIncompleto> list = new List<DadosConsultaProcessoIncompleto>();
			return list;
		}
		#endregion

		#region Authorize
		/// <summary>
		/// PatchMethod: Client query method GetJsonFiltroConsultaProcessoIncompletoByEntitySearch
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiltroConsultaProcessoIncompletoQueryCustomAuthorization]
        [FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetJsonFiltroConsultaProcessoIncompletoByEntitySearch(String serializedEntitySearch)
		{
			// Forwards to the HasSideEffects = true query; the operation name seen by the callee
			// is this method's, which the callee lists, so authorization is not repeated.
			return GetFiltroConsultaProcessoIncompletoByEntitySearch(serializedEntitySearch);
		}
		#endregion


		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetFiltroConsultaProcessoIncompletoByEntitySearch
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiltroConsultaProcessoIncompletoQueryCustomAuthorization]
		[FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
		public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByEntitySearch(String serializedEntitySearch)
		{
			// The tests are ordered so that IsSecure is read first and the null checks on
			// AuthorizationContext, ServiceContext and Operation come before Operation.Name is
			// read. A call from other server code with no operation context therefore takes the
			// check branch instead of dereferencing null.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetFiltroConsultaProcessoIncompletoByEntitySearch,GetJsonFiltroConsultaProcessoIncompletoByEntitySearch,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// The check uses
				// FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute, matching
				// the Auto attribute on the method.
				AuthorizationResult authorizationResult = new FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any non-Allowed result becomes a DomainException with that result's message.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Null or empty input skips deserialization and yields an empty list of EntitySearch.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // The result holds no FiltroConsultaProcessoIncompleto items.
		    IEnumerable<FiltroConsultaProcessoIncompleto> list = new List<FiltroConsultaProcessoIncompleto>();
			return list;
		}
		#endregion

		#region Authorize
		/// <summary>
		/// PatchMethod: Client query method GetJsonFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = false)]
        [FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
		[FiltroConsultaProcessoIncompletoQueryCustomAuthorization]
		public IEnumerable<FiltroConsultaProcessoIncompleto> GetJsonFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Forwards the serialized filters unchanged; the attribute order differs from its
			// siblings, which C# attribute syntax does not use to fix an order of evaluation.
			return GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
			
		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = true)]
        [FiltroConsultaProcessoIncompletoQueryCustomAuthorization]
        [FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Case trace: with IsSecure false and AuthorizationContext set, an operation named
			// "GetJsonFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations" is found in
			// the list and the check is skipped, while
			// "GetFiltroConsultaProcessoIncompletoByEntitySearch" is not found and the check runs.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations,GetJsonFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// Builds the Auto attribute for this entity type and authorizes against this
				// service instance.
				AuthorizationResult authorizationResult = new FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A rejected caller gets a DomainException and no result.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// An empty or null string maps to an empty filter list rather than a deserialization
			// call.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // A new empty list of FiltroConsultaProcessoIncompleto is returned.
		    IEnumerable<FiltroConsultaProcessoIncompleto> list = new List<FiltroConsultaProcessoIncompleto>();
			return list;
		}
		#endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonjsonByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [jsonQueryCustomAuthorization]
        [jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetJsonjsonByEntitySearch(String serializedEntitySearch)
        {
            // Delegates to GetjsonByEntitySearch, whose name list contains
            // "GetJsonjsonByEntitySearch", so the explicit check there is skipped when this
            // operation is being dispatched.
            return GetjsonByEntitySearch(serializedEntitySearch);
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetjsonByEntitySearch
        /// </summary>
        [Query(HasSideEffects = true)]
        [jsonQueryCustomAuthorization]
        [jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetjsonByEntitySearch(String serializedEntitySearch)
        {
            // A null AuthorizationContext forces the explicit check even when the operation name
            // is in the list, because the null test is joined by OR ahead of the name lookup.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetjsonByEntitySearch,GetJsonjsonByEntitySearch,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Authorization for the json type goes through
                // jsonQueryCustomAuthorizationAutoAttribute, called with this service as context.
                AuthorizationResult authorizationResult = new jsonQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Non-Allowed results are turned into a DomainException using the result's
                // ErrorMessage.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Same parsing rule as the other queries: empty or null becomes an empty list, other
            // text is deserialized.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns an empty list of json.
            IEnumerable<json> list = new List<json>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonjsonByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = false)]
        [jsonQueryCustomAuthorization]
        [jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetJsonjsonByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards to the NoAssociations partner, whose name list holds this method's name.
            return GetjsonByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
            
        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetjsonByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = true)]
        [jsonQueryCustomAuthorization]
        [jsonQueryCustomAuthorizationAuto]
        public IEnumerable<json> GetjsonByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Setting IsSecure short-circuits the whole condition, so neither the context fields
            // nor the operation name are read and no explicit authorization runs.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetjsonByEntitySearchNoAssociations,GetJsonjsonByEntitySearchNoAssociations,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // The explicit check builds the json Auto attribute for each call that reaches it.
                AuthorizationResult authorizationResult = new jsonQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // On rejection the call ends here with a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Parses the filters; null and empty strings are handled without SerializationManager.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // The result list for json starts and stays empty.
            IEnumerable<json> list = new List<json>();
            return list;
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetorno_SATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [Retorno_SATQueryCustomAuthorization]
        [Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetJsonRetorno_SATByEntitySearch(String serializedEntitySearch)
        {
            // Wrapper for GetRetorno_SATByEntitySearch; passing the string through unchanged keeps
            // the filter handling in one place.
            return GetRetorno_SATByEntitySearch(serializedEntitySearch);
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetRetorno_SATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = true)]
        [Retorno_SATQueryCustomAuthorization]
        [Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByEntitySearch(String serializedEntitySearch)
        {
            // Worked case: for an operation named "GetJsonRetorno_SATByEntitySearch", the search
            // text is ",GetJsonRetorno_SATByEntitySearch,", which is contained in the list, so the
            // negated Contains is false and, with both contexts present, the branch is skipped.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetRetorno_SATByEntitySearch,GetJsonRetorno_SATByEntitySearch,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // The Retorno_SAT Auto attribute performs the explicit check with this service as
                // context.
                AuthorizationResult authorizationResult = new Retorno_SATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A non-Allowed result becomes a DomainException carrying its message.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Empty or null filters give an empty list of EntitySearch.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns a new Retorno_SAT list with no items.
            IEnumerable<Retorno_SAT> list = new List<Retorno_SAT>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetorno_SATByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = false)]
        [Retorno_SATQueryCustomAuthorization]
        [Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetJsonRetorno_SATByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards to the NoAssociations query for Retorno_SAT.
            return GetRetorno_SATByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
            
        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetRetorno_SATByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = true)]
        [Retorno_SATQueryCustomAuthorization]
        [Retorno_SATQueryCustomAuthorizationAuto]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The explicit path runs whenever the service is not secure and the current operation
            // is missing or not one of these two exact names.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetRetorno_SATByEntitySearchNoAssociations,GetJsonRetorno_SATByEntitySearchNoAssociations,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Uses the same Auto attribute type as the non-NoAssociations Retorno_SAT query.
                AuthorizationResult authorizationResult = new Retorno_SATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws a DomainException with the result's message when authorization fails.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // The filter string is parsed only after authorization has passed.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns an empty Retorno_SAT list.
            IEnumerable<Retorno_SAT> list = new List<Retorno_SAT>();
            return list;
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetornoJSONConcentradorSATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoJSONConcentradorSATQueryCustomAuthorization]
        [RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetJsonRetornoJSONConcentradorSATByEntitySearch(String serializedEntitySearch)
        {
            // Delegates to GetRetornoJSONConcentradorSATByEntitySearch; the callee recognizes this
            // operation name and does not repeat authorization.
            return GetRetornoJSONConcentradorSATByEntitySearch(serializedEntitySearch);
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetRetornoJSONConcentradorSATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = true)]
        [RetornoJSONConcentradorSATQueryCustomAuthorization]
        [RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByEntitySearch(String serializedEntitySearch)
        {
            // Name matching uses String.Contains, which is ordinal and case-sensitive, so an
            // operation name differing only in letter case would not be found and the check would
            // run.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetRetornoJSONConcentradorSATByEntitySearch,GetJsonRetornoJSONConcentradorSATByEntitySearch,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Constructs RetornoJSONConcentradorSATQueryCustomAuthorizationAutoAttribute and
                // authorizes this service instance.
                AuthorizationResult authorizationResult = new RetornoJSONConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result raises a DomainException with its ErrorMessage.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Null or empty input produces an empty filter list; other text is deserialized by
            // SerializationManager.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns a new empty list of RetornoJSONConcentradorSAT.
            IEnumerable<RetornoJSONConcentradorSAT> list = new List<RetornoJSONConcentradorSAT>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetornoJSONConcentradorSATByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoJSONConcentradorSATQueryCustomAuthorization]
        [RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetJsonRetornoJSONConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards to the NoAssociations query for RetornoJSONConcentradorSAT.
            return GetRetornoJSONConcentradorSATByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
            
        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetRetornoJSONConcentradorSATByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = true)]
        [RetornoJSONConcentradorSATQueryCustomAuthorization]
        [RetornoJSONConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Only the two NoAssociations names for this type bypass the explicit check; the plain
            // ByEntitySearch names for the same type do not.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetRetornoJSONConcentradorSATByEntitySearchNoAssociations,GetJsonRetornoJSONConcentradorSATByEntitySearchNoAssociations,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Builds the Auto attribute and authorizes against this service.
                AuthorizationResult authorizationResult = new RetornoJSONConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial ends the call with a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Parses the serialized filters, treating null and empty alike.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns a new empty list of RetornoJSONConcentradorSAT.
            IEnumerable<RetornoJSONConcentradorSAT> list = new List<RetornoJSONConcentradorSAT>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetornoSATConcentradorSATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoSATConcentradorSATQueryCustomAuthorization]
        [RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetJsonRetornoSATConcentradorSATByEntitySearch(String serializedEntitySearch)
        {
            // Delegates to the HasSideEffects = true query for RetornoSATConcentradorSAT with the
            // same filter string.
            return GetRetornoSATConcentradorSATByEntitySearch(serializedEntitySearch);
        }
        #endregion


		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetRetornoSATConcentradorSATByEntitySearch
		/// </summary>
		[Query(HasSideEffects = true)]
		[RetornoSATConcentradorSATQueryCustomAuthorization]
        [RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByEntitySearch(String serializedEntitySearch)
		{
			// The explicit branch is taken when the service is not secure and the operation
			// context is missing or names something other than these two queries.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetRetornoSATConcentradorSATByEntitySearch,GetJsonRetornoSATConcentradorSATByEntitySearch,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// Uses RetornoSATConcentradorSATQueryCustomAuthorizationAutoAttribute for the
				// explicit check.
				AuthorizationResult authorizationResult = new RetornoSATConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A non-Allowed result is surfaced as a DomainException with that result's
				// message.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Null or empty input gives an empty list; anything else is deserialized into
			// EntitySearch objects.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // Returns an empty list of RetornoSATConcentradorSAT.
		    IEnumerable<RetornoSATConcentradorSAT> list = new List<RetornoSATConcentradorSAT>();
			return list;
		}
		#endregion

		#region Authorize
		/// <summary>
		/// PatchMethod: Client query method GetJsonRetornoSATConcentradorSATByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = false)]
		[RetornoSATConcentradorSATQueryCustomAuthorization]
		[RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetJsonRetornoSATConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Forwards to the NoAssociations query for RetornoSATConcentradorSAT, which lists this
			// method's name and so skips its explicit check.
			return GetRetornoSATConcentradorSATByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
			
		#region Authorize
		/// <summary>
		/// PatchMethod: InvokeOperation method GetRetornoSATConcentradorSATByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = true)]
		[RetornoSATConcentradorSATQueryCustomAuthorization]
        [RetornoSATConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Unlike the plain query for this type, this list holds only the NoAssociations names,
			// so each of the two queries bypasses the check only for its own pair of names.
			if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
				|| !(",GetRetornoSATConcentradorSATByEntitySearchNoAssociations,GetJsonRetornoSATConcentradorSATByEntitySearchNoAssociations,"
				.Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// Authorizes with the Auto attribute for RetornoSATConcentradorSAT, passing this
				// service.
				AuthorizationResult authorizationResult = new RetornoSATConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// On denial a DomainException with the result's message is thrown.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Parses the filters after authorization; null and empty both yield an empty list.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


		    // Returns an empty list of RetornoSATConcentradorSAT.
		    IEnumerable<RetornoSATConcentradorSAT> list = new List<RetornoSATConcentradorSAT>();
			return list;
		}
		#endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetornoPadraoConcentradorSATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoPadraoConcentradorSATQueryCustomAuthorization]
        [RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetJsonRetornoPadraoConcentradorSATByEntitySearch(String serializedEntitySearch)
        {
            // Delegates to GetRetornoPadraoConcentradorSATByEntitySearch, whose name list includes
            // this method's name.
            return GetRetornoPadraoConcentradorSATByEntitySearch(serializedEntitySearch);
        }
        #endregion


        #region Authorize
        /// <summary>
        /// PatchMethod: InvokeOperation method GetRetornoPadraoConcentradorSATByEntitySearch
        /// </summary>
        [Query(HasSideEffects = true)]
        [RetornoPadraoConcentradorSATQueryCustomAuthorization]
        [RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByEntitySearch(String serializedEntitySearch)
        {
            // Condition trace: with IsSecure false and ServiceContext null, the OR chain is true
            // at the ServiceContext test and the check runs without reading Operation.Name.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                || !(",GetRetornoPadraoConcentradorSATByEntitySearch,GetJsonRetornoPadraoConcentradorSATByEntitySearch,"
                .Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Builds RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute and
                // authorizes this service instance.
                AuthorizationResult authorizationResult = new RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the call with a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Null or empty filters give an empty list; other text is handed to
            // SerializationManager.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));   


            // Returns a new empty list of RetornoPadraoConcentradorSAT.
            IEnumerable<RetornoPadraoConcentradorSAT> list = new List<RetornoPadraoConcentradorSAT>();
            return list;
        }
        #endregion

        #region Authorize
        /// <summary>
        /// PatchMethod: Client query method GetJsonRetornoPadraoConcentradorSATByEntitySearchNoAssociations
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoPadraoConcentradorSATQueryCustomAuthorization]
        [RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetJsonRetornoPadraoConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards the serialized filters unchanged to the NoAssociations query for
            // RetornoPadraoConcentradorSAT, mirroring the other Json wrappers.
            return GetRetornoPadraoConcentradorSATByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
