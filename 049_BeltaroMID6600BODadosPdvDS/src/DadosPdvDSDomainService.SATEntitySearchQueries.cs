/*
 * Exposes SAT and PDV configuration query operations on the DadosPdvDS domain service, and each
 * one takes a serialized EntitySearch filter string. Most queries come in pairs: a GetJson
 * operation marked free of side effects passes its string unchanged to the matching Get operation,
 * which does the work. Each Get operation first runs a manual authorization check with its Auto
 * authorization attribute, unless IsSecure is set or the running operation belongs to its own
 * pair. It then turns the filter string into a List<EntitySearch> and returns a new empty list of
 * its entity type. The only instance state read is IsSecure, AuthorizationContext and
 * ServiceContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Fornece metodos para utilizacao da dominio de servico DadosPdvDS.
    /// </summary>
	[EnableClientAccess]
	[DadosPdvDSDomainServiceCustomAuthorization] 
	[DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
	{
        /// <summary>
        /// HasSideEffects = true on a RIA Services query makes clients send it as an HTTP POST
        /// rather than a GET. The method carries two authorization attributes for its entity type
        /// and repeats part of that authorization by hand in the region below.
        /// </summary>
        [Query(HasSideEffects = true)]
        [RetornoPadraoConcentradorSATQueryCustomAuthorizationAuto]
		[RetornoPadraoConcentradorSATQueryCustomAuthorization]
		public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            // The attribute instance lives only inside the check below and stays null whenever
            // that check is skipped.
            Attribute queryAttribute = null;

            // The manual check runs only when no caller has set IsSecure and the current
            // operation is not one of this query's own pair. That covers a missing authorization
            // or service context, or a call reached through another operation. When the operation
            // is this method or its Json wrapper, the check is skipped here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetornoPadraoConcentradorSATByEntitySearchNoAssociations,GetJsonRetornoPadraoConcentradorSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A fresh Auto attribute is created on each call that needs the manual check, so
                // the check never reuses an instance across requests.
                queryAttribute = new RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute();
                // The local is typed as Attribute, which has no Authorize method, so the cast is
                // required. The service passes itself so the attribute can inspect this instance.
                var queryResult = ((RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // The static object.Equals tolerates null on either side without throwing. Any
                // result other than Allowed stops the query with a DomainException carrying the
                // attribute's ErrorMessage, before the filter string is read.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // When IsNullOrEmpty reports true, deserialization is skipped and an empty filter list
            // is used. Otherwise SerializationManager rebuilds the list, and any exception it
            // raises reaches the caller because nothing here catches it.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The caller always receives a new, empty list of RetornoPadraoConcentradorSAT.
			return new List<RetornoPadraoConcentradorSAT>();
		}

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this wrapper with an HTTP GET. The
        /// wrapper carries the same two authorization attributes as the inner query and leaves all
        /// filtering and authorization logic to GetDadosVendaSATByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosVendaSATQueryCustomAuthorization] 
		[DadosVendaSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVendaSAT> GetJsonDadosVendaSATByEntitySearch(String serializedEntitySearch)
		{
			// While this wrapper is the running operation, its name appears in the inner method's
			// list, so the inner manual check is skipped for this call.
			return GetDadosVendaSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Venda SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Venda SAT.</param>
		/// <returns>Vendas Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosVendaSATQueryCustomAuthorization]
		
		[DadosVendaSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVendaSAT> GetDadosVendaSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // Names are matched with a comma on both sides so that only whole names count. For
            // GetDadosVendaSATByEntitySearch the probe ",GetDadosVendaSATByEntitySearch," is found
            // and the check is skipped. For GetDadosVendaSATByEntitySearchNoAssociations the probe
            // is not a substring of this list, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosVendaSATByEntitySearch,GetJsonDadosVendaSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same flow as the RetornoPadraoConcentradorSAT query, here with the DadosVendaSAT
                // Auto attribute.
                queryAttribute = new DadosVendaSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosVendaSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // A denial throws here, so a rejected caller never reaches deserialization or gets
                // a result list.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // The filter list is built after authorization has passed. A malformed string
            // therefore only fails for callers that were allowed through.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Always a new, empty DadosVendaSAT list, whatever the filter held.
			return new List<DadosVendaSAT>();
		}

        /// <summary>
        /// This is the client-facing entry for the NoAssociations variant. It differs from the
        /// wrapper above only in which inner query it calls and which operation names that query
        /// accepts.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosVendaSATQueryCustomAuthorization] 
		[DadosVendaSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVendaSAT> GetJsonDadosVendaSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// The running operation is this wrapper, so the inner query finds its name in its list
			// and does not repeat the manual check.
			return GetDadosVendaSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Venda SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Venda SAT.</param>
		/// <returns>Vendas Sat</returns>
		[DadosVendaSATQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		
		[DadosVendaSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosVendaSAT> GetDadosVendaSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The list names only the NoAssociations pair. For example, the running operation
            // GetDadosVendaSATByEntitySearch gives the probe ",GetDadosVendaSATByEntitySearch,",
            // which does not occur here because "NoAssociations" follows "Search" in both entries.
            // The check therefore runs when the plain query reaches this method.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosVendaSATByEntitySearchNoAssociations,GetJsonDadosVendaSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                queryAttribute = new DadosVendaSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosVendaSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Parsing is the same as in the plain DadosVendaSAT query: an input for which
            // IsNullOrEmpty reports true gives an empty list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosVendaSAT list.
			return new List<DadosVendaSAT>();
		}

        /// <summary>
        /// Wrapper with no side effects that forwards the filter string to
        /// GetDadosCancelamentoSATByEntitySearch and returns its result unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosCancelamentoSATQueryCustomAuthorization] 
		[DadosCancelamentoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosCancelamentoSAT> GetJsonDadosCancelamentoSATByEntitySearch(String serializedEntitySearch)
		{
			// The authorization attributes on this wrapper and the inner query name the same
			// DadosCancelamentoSAT types.
			return GetDadosCancelamentoSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Cancelamento SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Cancelamento SAT.</param>
		/// <returns>Cancelamentos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosCancelamentoSATQueryCustomAuthorizationAuto]
		
		[DadosCancelamentoSATQueryCustomAuthorization]
		public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The || chain short-circuits left to right. If ServiceContext or its Operation is
            // null, the check runs and Operation.Name is never read, so a missing context cannot
            // cause a NullReferenceException here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosCancelamentoSATByEntitySearch,GetJsonDadosCancelamentoSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosCancelamentoSAT Auto attribute, matching the attributes declared
                // on the method.
                queryAttribute = new DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // A refusal surfaces to the client as a DomainException whose message comes from
                // the authorization result.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // An input for which IsNullOrEmpty reports true skips SerializationManager. Any other
            // input is deserialized and may throw.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosCancelamentoSAT list.
			return new List<DadosCancelamentoSAT>();
		}

        /// <summary>
        /// NoAssociations wrapper for DadosCancelamentoSAT. It passes the string unchanged to the
        /// method below, so both receive the same filter text.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosCancelamentoSATQueryCustomAuthorization] 
		[DadosCancelamentoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosCancelamentoSAT> GetJsonDadosCancelamentoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Calling through this wrapper leaves the inner manual check skipped, because this
			// wrapper's name is in the inner list.
			return GetDadosCancelamentoSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Cancelamento SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Cancelamento SAT.</param>
		/// <returns>Cancelamentos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosCancelamentoSATQueryCustomAuthorization]
		[DadosCancelamentoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // A null AuthorizationContext alone is enough to force the manual check, even when the
            // operation name would match. Only IsSecure = true bypasses it in that case.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosCancelamentoSATByEntitySearchNoAssociations,GetJsonDadosCancelamentoSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same Auto attribute type as the plain DadosCancelamentoSAT query, so both
                // variants apply one authorization rule.
                queryAttribute = new DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Filter parsing happens only after authorization has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosCancelamentoSAT list.
			return new List<DadosCancelamentoSAT>();
		}

        /// <summary>
        /// Wrapper with no side effects for the DadosTesteFimAFimSAT query. It carries the same two
        /// authorization attributes as the method it calls.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosTesteFimAFimSATQueryCustomAuthorization] 
		[DadosTesteFimAFimSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosTesteFimAFimSAT> GetJsonDadosTesteFimAFimSATByEntitySearch(String serializedEntitySearch)
		{
			// Forwards the string unchanged. Authorization inside the inner method depends on this
			// wrapper's operation name.
			return GetDadosTesteFimAFimSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Teste FimAFim SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Teste FimAFim SAT.</param>
		/// <returns>Testes FimAFim Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosTesteFimAFimSATQueryCustomAuthorizationAuto]
		
		[DadosTesteFimAFimSATQueryCustomAuthorization]
		public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // When IsSecure is true, the first operand is false and the whole condition ends
            // there. No context is inspected and no attribute is created, so every call skips the
            // manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosTesteFimAFimSATByEntitySearch,GetJsonDadosTesteFimAFimSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosTesteFimAFimSAT Auto attribute for the manual check.
                queryAttribute = new DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // A denial throws before the filter is parsed or any list is built.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // SerializationManager is called only for an input that IsNullOrEmpty does not flag.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosTesteFimAFimSAT list.
			return new List<DadosTesteFimAFimSAT>();
		}

        /// <summary>
        /// NoAssociations wrapper for DadosTesteFimAFimSAT. It has HasSideEffects = false, while
        /// the inner method has true.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosTesteFimAFimSATQueryCustomAuthorization] 
		[DadosTesteFimAFimSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosTesteFimAFimSAT> GetJsonDadosTesteFimAFimSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// This wrapper's name is in the inner method's list, so the inner manual check is
			// skipped here.
			return GetDadosTesteFimAFimSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Teste FimAFim SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Teste FimAFim SAT.</param>
		/// <returns>Testes FimAFim Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosTesteFimAFimSATQueryCustomAuthorization]
		[DadosTesteFimAFimSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // Matching uses String.Contains, which is ordinal and case-sensitive. An operation
            // named getDadosTesteFimAFimSATByEntitySearchNoAssociations would not match, and the
            // check would run.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosTesteFimAFimSATByEntitySearchNoAssociations,GetJsonDadosTesteFimAFimSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same DadosTesteFimAFimSAT Auto attribute as the plain variant.
                queryAttribute = new DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Parsing here mirrors every other query in this partial class.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosTesteFimAFimSAT list.
			return new List<DadosTesteFimAFimSAT>();
		}

        /// <summary>
        /// Wrapper with no side effects that hands the filter string to
        /// GetDadosConsultarNumeroSessaoSATByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorization] 
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarNumeroSessaoSAT> GetJsonDadosConsultarNumeroSessaoSATByEntitySearch(String serializedEntitySearch)
		{
			// The result of the inner query is returned as is, with no copying or filtering.
			return GetDadosConsultarNumeroSessaoSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Consultar Numero Sessao SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Consultar Numero Sessao SAT.</param>
		/// <returns>Consultar Numero Sessaos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto]
		
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorization]
		public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // When another operation of this service runs and calls this method directly, that
            // operation's name is absent from the list. The manual check then runs, just as it
            // does when the contexts are missing.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultarNumeroSessaoSATByEntitySearch,GetJsonDadosConsultarNumeroSessaoSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Creates the DadosConsultarNumeroSessaoSAT Auto attribute only on the path where
                // the check is needed.
                queryAttribute = new DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // Anything other than Allowed ends the call with a DomainException.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // An input for which IsNullOrEmpty reports true leads to an empty filter list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosConsultarNumeroSessaoSAT list.
			return new List<DadosConsultarNumeroSessaoSAT>();
		}

        /// <summary>
        /// NoAssociations wrapper for DadosConsultarNumeroSessaoSAT that forwards the string
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorization] 
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarNumeroSessaoSAT> GetJsonDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Because this wrapper is the running operation, the inner method treats the call as
			// part of its own pair.
			return GetDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Consultar Numero Sessao SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Consultar Numero Sessao SAT.</param>
		/// <returns>Consultar Numero Sessaos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorization]
		[DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // Only the NoAssociations names of this entity are listed here. Reaching this method
            // from the plain GetDadosConsultarNumeroSessaoSATByEntitySearch operation therefore
            // triggers the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations,GetJsonDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same Auto attribute type as the plain ConsultarNumeroSessao query.
                queryAttribute = new DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Deserialization runs only after the authorization region has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosConsultarNumeroSessaoSAT list.
			return new List<DadosConsultarNumeroSessaoSAT>();
		}

        /// <summary>
        /// Wrapper with no side effects for the DadosConsultarStatusSAT query, with the same pair
        /// of authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosConsultarStatusSATQueryCustomAuthorization] 
		[DadosConsultarStatusSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarStatusSAT> GetJsonDadosConsultarStatusSATByEntitySearch(String serializedEntitySearch)
		{
			// Forwards to the query that contains the manual check, which recognizes this
			// wrapper's name.
			return GetDadosConsultarStatusSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Consultar Status SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Consultar Status SAT.</param>
		/// <returns>Consultar Statuss Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosConsultarStatusSATQueryCustomAuthorizationAuto]
		
		[DadosConsultarStatusSATQueryCustomAuthorization]
		public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // For example, with IsSecure false and Operation.Name equal to
            // GetJsonDadosConsultarStatusSATByEntitySearch, the probe
            // ",GetJsonDadosConsultarStatusSATByEntitySearch," is found. The negated Contains is
            // then false, and the check is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultarStatusSATByEntitySearch,GetJsonDadosConsultarStatusSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosConsultarStatusSAT Auto attribute.
                queryAttribute = new DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // A refusal throws before the filter string is read.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Filter parsing is the same as in the other queries.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosConsultarStatusSAT list.
			return new List<DadosConsultarStatusSAT>();
		}

        /// <summary>
        /// NoAssociations wrapper for DadosConsultarStatusSAT.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosConsultarStatusSATQueryCustomAuthorization] 
		[DadosConsultarStatusSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarStatusSAT> GetJsonDadosConsultarStatusSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// The string reaches the inner method exactly as the client sent it.
			return GetDadosConsultarStatusSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Consultar Status SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Consultar Status SAT.</param>
		/// <returns>Consultar Statuss Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosConsultarStatusSATQueryCustomAuthorization]
		[DadosConsultarStatusSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The probe for GetJsonDadosConsultarStatusSATByEntitySearch is not found in this
            // list, so that operation would still face the manual check here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultarStatusSATByEntitySearchNoAssociations,GetJsonDadosConsultarStatusSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same Auto attribute type as the plain ConsultarStatus variant.
                queryAttribute = new DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // A null or empty-looking input, as judged by IsNullOrEmpty, skips
            // SerializationManager.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosConsultarStatusSAT list.
			return new List<DadosConsultarStatusSAT>();
		}

        /// <summary>
        /// Wrapper with no side effects for DadosRetornoRequisicaoSAT. It forwards the call and
        /// adds no logic of its own.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosRetornoRequisicaoSATQueryCustomAuthorization] 
		[DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosRetornoRequisicaoSAT> GetJsonDadosRetornoRequisicaoSATByEntitySearch(String serializedEntitySearch)
		{
			// This wrapper's operation name is listed in the inner method, so the inner manual
			// check is skipped.
			return GetDadosRetornoRequisicaoSATByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Retorno Requisicao SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Retorno Requisicao SAT.</param>
		/// <returns>Retorno Requisicaos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto]
		
		[DadosRetornoRequisicaoSATQueryCustomAuthorization]
		public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The manual check runs unless IsSecure is set, or both contexts and the operation
            // exist and the operation's name is one of the two below.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoRequisicaoSATByEntitySearch,GetJsonDadosRetornoRequisicaoSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosRetornoRequisicaoSAT Auto attribute.
                queryAttribute = new DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // A denial throws a DomainException carrying the result's ErrorMessage.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // Parsing happens only after authorization has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosRetornoRequisicaoSAT list.
			return new List<DadosRetornoRequisicaoSAT>();
		}

        /// <summary>
        /// NoAssociations wrapper for DadosRetornoRequisicaoSAT.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosRetornoRequisicaoSATQueryCustomAuthorization] 
		[DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosRetornoRequisicaoSAT> GetJsonDadosRetornoRequisicaoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Forwards the string unchanged to the inner NoAssociations query.
			return GetDadosRetornoRequisicaoSATByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os Dados de Retorno Requisicao SAT com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a Retorno Requisicao SAT.</param>
		/// <returns>Retorno Requisicaos Sat</returns>
		[Query(HasSideEffects = true)]
		
		[DadosRetornoRequisicaoSATQueryCustomAuthorization]
		[DadosRetornoRequisicaoSATQueryCustomAuthorizationAuto]
		public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByEntitySearchNoAssociations(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The same whole-name, case-sensitive comma match applies, limited to the
            // NoAssociations pair of this entity.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoRequisicaoSATByEntitySearchNoAssociations,GetJsonDadosRetornoRequisicaoSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same Auto attribute type as the plain RetornoRequisicao query.
                queryAttribute = new DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((DadosRetornoRequisicaoSATQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // SerializationManager is reached only for an input that IsNullOrEmpty does not flag.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty DadosRetornoRequisicaoSAT list.
			return new List<DadosRetornoRequisicaoSAT>();
		}

		#region OBTER

		#region ObterSATParametrosPath
		/// <summary>
		/// Despite the region name, this pair serves Configuracoes_PDV entities. The wrapper has
		/// HasSideEffects = false and forwards to the query below.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Configuracoes_PDVQueryCustomAuthorization]
		[Configuracoes_PDVQueryCustomAuthorizationAuto]
		public IEnumerable<Configuracoes_PDV> GetJsonConfiguracoes_PDVByEntitySearch(String serializedEntitySearch)
		{
			// Because this wrapper is the running operation, the inner manual check is skipped.
			return GetConfiguracoes_PDVByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Recupera os ObterSATParametrosPath com base no filtro informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro para a ObterSATParametrosPath.</param>
		/// <returns>ObterSATParametrosPaths</returns>
		[Query(HasSideEffects = true)]
		
		[Configuracoes_PDVQueryCustomAuthorizationAuto]
		
		[Configuracoes_PDVQueryCustomAuthorization]
		public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVByEntitySearch(String serializedEntitySearch)
		{
            #region Custom Authorization
            Attribute queryAttribute = null;

            // The list names only the Configuracoes_PDV pair. Calls reached through any operation
            // outside it, or with missing contexts, go through the manual check unless IsSecure is
            // true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConfiguracoes_PDVByEntitySearch,GetJsonConfiguracoes_PDVByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the Configuracoes_PDV Auto attribute.
                queryAttribute = new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute();
                var queryResult = ((Configuracoes_PDVQueryCustomAuthorizationAutoAttribute)queryAttribute).Authorize(this);
                // Any result other than Allowed ends the call with a DomainException before
                // parsing.
                if (!object.Equals(queryResult, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(queryResult.ErrorMessage);
            }
            #endregion

            // An input that IsNullOrEmpty flags gives an empty filter list. Any other input is
            // deserialized, and failures propagate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Returns a new, empty Configuracoes_PDV list.
			return new List<Configuracoes_PDV>();
		}
		#endregion

		#endregion
	}
}
