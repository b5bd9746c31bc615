/*
 * Serves read-only queries of an Entity Framework domain service, one region per result type, each
 * taking its search criteria as a serialized list of EntitySearch objects. Most regions pair a
 * Json-named method, which only forwards its argument, with a worker method that does the work.
 * The worker first runs the type's automatic authorization attribute by hand, unless the shared
 * IsSecure flag is already set or the running operation is one of the pair's own names. It then
 * turns the string into a list of EntitySearch objects. The MidMonitor worker hands that list to
 * MidMonitor.OnSearchingReplacement and returns what it yields, while the other workers shown
 * return a new empty list of their type. Warning 1591, about missing XML documentation on public
 * members, is suppressed until the restore at the end.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;

    // Implements application logic using the MID6601 context.
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<global::Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region UltimaConexaoEmissor



        /// <summary>
        /// Busca UltimaConexaoEmissor usando EntitySearch (serializado)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
        /// <returns>IEnumerable de UltimaConexaoEmissor</returns>
    	
    	[Query(HasSideEffects = true)]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto]
    	[UltimaConexaoEmissorQueryCustomAuthorization]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByEntitySearch(string serializedEntitySearch)
    	{
    		// The manual check runs only when IsSecure is false and there is no sign that the
    		// framework has authorized this call: no AuthorizationContext, no ServiceContext, no
    		// current operation, or an operation whose name is not one of the two listed. Wrapping
    		// both the list and the name in commas forces a whole-name match. For an operation
    		// named GetUltimaConexaoEmissor, the probe ",GetUltimaConexaoEmissor," is not found,
    		// because the list only holds ",GetUltimaConexaoEmissorByEntitySearch,", so the check
    		// runs.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetUltimaConexaoEmissorByEntitySearch,GetJsonUltimaConexaoEmissorByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			// Only the automatic attribute is created and applied here, with this service
    			// instance as the object authorized; the second, custom attribute on the method is
    			// not evaluated on this path.
    			var context = new UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			// Any result other than AuthorizationResult.Allowed stops the call before the
    			// criteria string is deserialized.
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    // The denial's ErrorMessage becomes the DomainException text, so the query
                    // fails with the attribute's own reason.
                    throw new DomainException(context.ErrorMessage);
    			}
    			// The flag lives on the service instance, not on this method, so after this line
    			// later calls on the same instance to any worker here skip their manual checks.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The criteria list above is empty without calling SerializationManager when
            // IsNullOrEmpty reports true; a malformed string goes to StringToObject and fails or
            // not according to that method.
            var query = new List<UltimaConexaoEmissor>();
            
            // A fresh list is built on each call, so no caller shares or sees another caller's
            // result object.
            return  query;
        }
        #endregion
        #region SituacaoClientProduto


    
        /// <summary>
        /// Busca Json do método GetSituacaoClientProdutoByEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
        /// <returns>IEnumerable de SituacaoClientProduto</returns>
        [Query(HasSideEffects = false)]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto]
        [SituacaoClientProdutoQueryCustomAuthorization]
        public IEnumerable<SituacaoClientProduto> GetJsonSituacaoClientProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the string on unchanged. When a client calls this method directly, the
            // current operation name is GetJsonSituacaoClientProdutoByEntitySearch, which is in
            // the worker's list, so the worker relies on the attributes already evaluated for this
            // operation. This method is marked HasSideEffects = false and the worker true; in WCF
            // RIA Services that flag decides whether a client may issue the query with HTTP GET or
            // must use POST.
            return GetSituacaoClientProdutoByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Busca SituacaoClientProduto usando EntitySearch (serializado)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
        /// <returns>IEnumerable de SituacaoClientProduto</returns>
    	
    	[Query(HasSideEffects = true)]
    	[SituacaoClientProdutoQueryCustomAuthorizationAuto]
    	[SituacaoClientProdutoQueryCustomAuthorization]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByEntitySearch(string serializedEntitySearch)
    	{
    		// The || operands are evaluated left to right and stop at the first true one, so a
    		// null ServiceContext or a null Operation sends control into the manual check before
    		// ServiceContext.Operation.Name is read.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetSituacaoClientProdutoByEntitySearch,GetJsonSituacaoClientProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			// Authorize receives this service, so the attribute can inspect the instance's
    			// state, such as its context, when deciding.
    			var context = new SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Reached only after an Allowed result; a thrown DomainException leaves IsSecure
    			// false, so the next call on this instance is checked again.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Zero SituacaoClientProduto items come back for every input that gets past
            // authorization and deserialization.
            var query = new List<SituacaoClientProduto>();
            
            return  query;
        }
        #endregion
        #region Emissores

		/// <summary>
		/// Busca Json do método GetEmissoresByEntitySearch
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de Emissores</returns>
		[Query(HasSideEffects = false)]
		[EmissoresQueryCustomAuthorizationAuto]
		[EmissoresQueryCustomAuthorization]
		public IEnumerable<Emissores> GetJsonEmissoresByEntitySearch(string serializedEntitySearch)
		{
			// Same forwarding as the other Json methods: the worker's sequence is returned as it
			// is, with nothing copied or filtered.
			return GetEmissoresByEntitySearch(serializedEntitySearch);
		}

    	/// <summary>
    	/// Busca Emissores usando EntitySearch (serializado)
    	/// </summary>
    	/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
    	/// <returns>IEnumerable de Emissores</returns>
    	
    	[Query(HasSideEffects = true)]
    	[EmissoresQueryCustomAuthorizationAuto]
    	[EmissoresQueryCustomAuthorization]
    	public IEnumerable<Emissores> GetEmissoresByEntitySearch(string serializedEntitySearch)
    	{
    		// Trace for a direct call to GetJsonEmissoresByEntitySearch: the probe is
    		// ",GetJsonEmissoresByEntitySearch,", Contains finds it, the negation makes that
    		// operand false, and with AuthorizationContext and ServiceContext present the whole
    		// condition is false, so no manual check runs.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetEmissoresByEntitySearch,GetJsonEmissoresByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new EmissoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    // Throwing here also means that the deserialization below never runs for a
                    // denied caller.
                    throw new DomainException(context.ErrorMessage);
    			}
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is an empty List of Emissores, seen by callers only through the
            // IEnumerable return type.
            var query = new List<Emissores>();
            
            return  query;
        }
        #endregion
        #region QtdeProdOffDpec


    
        /// <summary>
        /// Busca Json do método GetQtdeProdOffDpecByEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
        /// <returns>IEnumerable de QtdeProdOffDpec</returns>
        [Query(HasSideEffects = false)]
        [QtdeProdOffDpecQueryCustomAuthorizationAuto]
        [QtdeProdOffDpecQueryCustomAuthorization]
        public IEnumerable<QtdeProdOffDpec> GetJsonQtdeProdOffDpecByEntitySearch(string serializedEntitySearch)
        {
            // Argument and result pass straight through, so this method adds no checks of its own
            // beyond its attributes.
            return GetQtdeProdOffDpecByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Busca QtdeProdOffDpec usando EntitySearch (serializado)
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
        /// <returns>IEnumerable de QtdeProdOffDpec</returns>
    	
    	[Query(HasSideEffects = true)]
    	[QtdeProdOffDpecQueryCustomAuthorizationAuto]
    	[QtdeProdOffDpecQueryCustomAuthorization]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByEntitySearch(string serializedEntitySearch)
    	{
    		// Order matters across types: if an earlier call on the same instance, for example to
    		// the Emissores worker, already set IsSecure, this condition is false at once and the
    		// QtdeProdOffDpec attribute never runs, whatever the operation name.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetQtdeProdOffDpecByEntitySearch,GetJsonQtdeProdOffDpecByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// The flag is written once the QtdeProdOffDpec attribute has allowed the call.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The list is typed to QtdeProdOffDpec and holds no elements.
            var query = new List<QtdeProdOffDpec>();
            
            return  query;
        }
        #endregion
        #region MidMonitor

		/// <summary>
		/// Busca Json do método GetMidMonitorByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de MidMonitor</returns>
		[Query(HasSideEffects = false)]
		[MidMonitorQueryCustomAuthorizationAuto]
		[MidMonitorQueryCustomAuthorization]
		public IEnumerable<MidMonitor> GetJsonMidMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// The caller gets the worker's deferred sequence, so any work in
			// OnSearchingReplacement starts only when that sequence is enumerated.
			return GetMidMonitorByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca MidMonitor usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de MidMonitor</returns>
    	
    	[Query(HasSideEffects = true)]
    	[MidMonitorQueryCustomAuthorizationAuto]
    	[MidMonitorQueryCustomAuthorization]
    	public IEnumerable<MidMonitor> GetMidMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// The accepted names here end in NoAssociations; an operation called
    		// GetMidMonitorByEntitySearch would not match
    		// ",GetMidMonitorByEntitySearchNoAssociations," and would go through the manual check.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetMidMonitorByEntitySearchNoAssociations,GetJsonMidMonitorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new MidMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    // A denied MidMonitor search ends here, before OnSearchingReplacement sees any
                    // criteria.
                    throw new DomainException(context.ErrorMessage);
    			}
    			IsSecure = true;
    		}
    	
    	
            // A null or empty string becomes an empty criteria list, so OnSearchingReplacement
            // always receives a list object and never the raw string.
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // OnSearchingReplacement, a static member of MidMonitor, takes the whole criteria
            // list; the Select maps each entity0 to itself, so the result holds the same elements
            // in the same order as its output.
            var query = MidMonitor.OnSearchingReplacement(entities)
				.Select(entity0 => entity0);
                
            // LINQ's Select is lazy, so nothing is enumerated here; OnSearchingReplacement's
            // sequence is read only when the caller iterates the result.
            return query;
        }
        #endregion
        #region QtdeNotasPorStatus

		/// <summary>
		/// Busca Json do método GetQtdeNotasPorStatusByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de QtdeNotasPorStatus</returns>
		[Query(HasSideEffects = false)]
		[QtdeNotasPorStatusQueryCustomAuthorizationAuto]
		[QtdeNotasPorStatusQueryCustomAuthorization]
		public IEnumerable<QtdeNotasPorStatus> GetJsonQtdeNotasPorStatusByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Forwarding keeps the operation name seen by the worker equal to this method's name,
			// which the worker's list accepts.
			return GetQtdeNotasPorStatusByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca QtdeNotasPorStatus usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de QtdeNotasPorStatus</returns>
    	
    	[Query(HasSideEffects = true)]
    	[QtdeNotasPorStatusQueryCustomAuthorizationAuto]
    	[QtdeNotasPorStatusQueryCustomAuthorization]
    	public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// An in-process call from another method of this class runs under that caller's
    		// operation name; unless IsSecure is already set, that name is not in this list and
    		// the QtdeNotasPorStatus attribute is run by hand.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetQtdeNotasPorStatusByEntitySearchNoAssociations,GetJsonQtdeNotasPorStatusByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// From here on, every other worker on this instance also skips its manual check.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty QtdeNotasPorStatus list is returned for every accepted input.
            var query = new List<QtdeNotasPorStatus>();
            
            return  query;
        }
        #endregion
        #region CertificadosExpirar

		/// <summary>
		/// Busca Json do método GetCertificadosExpirarByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de CertificadosExpirar</returns>
		[Query(HasSideEffects = false)]
		[CertificadosExpirarQueryCustomAuthorizationAuto]
		[CertificadosExpirarQueryCustomAuthorization]
		public IEnumerable<CertificadosExpirar> GetJsonCertificadosExpirarByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Returns the worker's result directly; a DomainException raised by the worker
			// propagates through this method unchanged.
			return GetCertificadosExpirarByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca CertificadosExpirar usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de CertificadosExpirar</returns>
    	
    	[Query(HasSideEffects = true)]
    	[CertificadosExpirarQueryCustomAuthorizationAuto]
    	[CertificadosExpirarQueryCustomAuthorization]
    	public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// With AuthorizationContext null the first test after IsSecure is already true, so the
    		// manual check runs even when the operation name would have matched.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetCertificadosExpirarByEntitySearchNoAssociations,GetJsonCertificadosExpirarByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new CertificadosExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    // The exception carries only the attribute's message; no partial result is
                    // returned.
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Set after the CertificadosExpirar attribute allows the call, and shared by all
    			// workers on this instance.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The list is created empty for each call to this worker.
            var query = new List<CertificadosExpirar>();
            
            return  query;
        }
        #endregion
        #region TokensExpirar

		/// <summary>
		/// Busca Json do método GetTokensExpirarByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de TokensExpirar</returns>
		[Query(HasSideEffects = false)]
		[TokensExpirarQueryCustomAuthorizationAuto]
		[TokensExpirarQueryCustomAuthorization]
		public IEnumerable<TokensExpirar> GetJsonTokensExpirarByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Json entry point; it performs no deserialization itself and leaves all of it to the
			// worker.
			return GetTokensExpirarByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca TokensExpirar usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de TokensExpirar</returns>
    	
    	[Query(HasSideEffects = true)]
    	[TokensExpirarQueryCustomAuthorizationAuto]
    	[TokensExpirarQueryCustomAuthorization]
    	public IEnumerable<TokensExpirar> GetTokensExpirarByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// Example: operation GetJsonTokensExpirarByEntitySearchNoAssociations yields the probe
    		// ",GetJsonTokensExpirarByEntitySearchNoAssociations,", which sits between two commas
    		// in the list and so is found.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetTokensExpirarByEntitySearchNoAssociations,GetJsonTokensExpirarByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new TokensExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Recorded only after the TokensExpirar attribute returns Allowed.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The caller receives zero TokensExpirar items.
            var query = new List<TokensExpirar>();
            
            return  query;
        }
        #endregion
        #region FiliaisSemCertificado
		
		/// <summary>
		/// Busca Json do método GetFiliaisSemCertificadoByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de FiliaisSemCertificado</returns>
		[Query(HasSideEffects = false)]
		[FiliaisSemCertificadoQueryCustomAuthorizationAuto]
		[FiliaisSemCertificadoQueryCustomAuthorization]
		public IEnumerable<FiliaisSemCertificado> GetJsonFiliaisSemCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// The worker's return value is passed back as is.
			return GetFiliaisSemCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca FiliaisSemCertificado usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de FiliaisSemCertificado</returns>
    	
    	[Query(HasSideEffects = true)]
    	[FiliaisSemCertificadoQueryCustomAuthorizationAuto]
    	[FiliaisSemCertificadoQueryCustomAuthorization]
    	public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// IsSecure is tested first, so once it is true none of the context properties are read
    		// at all.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetFiliaisSemCertificadoByEntitySearchNoAssociations,GetJsonFiliaisSemCertificadoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    // Throws before IsSecure changes, so a failed check never marks the instance
                    // as authorized.
                    throw new DomainException(context.ErrorMessage);
    			}
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty FiliaisSemToken-free list of FiliaisSemCertificado is built and returned.
            var query = new List<FiliaisSemCertificado>();
            
            return  query;
        }
        #endregion
        #region FiliaisSemToken
		
		/// <summary>
		/// Busca Json do método GetFiliaisSemTokenByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de FiliaisSemToken</returns>
		[Query(HasSideEffects = false)]
		[FiliaisSemTokenQueryCustomAuthorizationAuto]
		[FiliaisSemTokenQueryCustomAuthorization]
		public IEnumerable<FiliaisSemToken> GetJsonFiliaisSemTokenByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates with the same string, so both entry points give identical results for
			// identical input.
			return GetFiliaisSemTokenByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca FiliaisSemToken usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de FiliaisSemToken</returns>
    	
    	[Query(HasSideEffects = true)]
    	[FiliaisSemTokenQueryCustomAuthorizationAuto]
    	[FiliaisSemTokenQueryCustomAuthorization]
    	public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// The list names exactly two operations, this worker and its Json wrapper; every other
    		// operation name triggers the manual check when IsSecure is false.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetFiliaisSemTokenByEntitySearchNoAssociations,GetJsonFiliaisSemTokenByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new FiliaisSemTokenQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Shared instance state: a success here also lifts the manual check for every
    			// other worker on this instance.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Callers get an empty FiliaisSemToken list.
            var query = new List<FiliaisSemToken>();
            
            return  query;
        }
        #endregion
        #region TempoMedioAutorizacaoUF
		
		/// <summary>
		/// Busca Json do método GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de TempoMedioAutorizacaoUF</returns>
		[Query(HasSideEffects = false)]
		[TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
		[TempoMedioAutorizacaoUFQueryCustomAuthorization]
		public IEnumerable<TempoMedioAutorizacaoUF> GetJsonTempoMedioAutorizacaoUFByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Simple pass-through to the NoAssociations worker.
			return GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca TempoMedioAutorizacaoUF usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de TempoMedioAutorizacaoUF</returns>
    	
    	[Query(HasSideEffects = true)]
    	[TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
    	[TempoMedioAutorizacaoUFQueryCustomAuthorization]
    	public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// A ServiceContext that exists but has no Operation also leads to the manual check,
    		// since Operation == null is tested before Name.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations,GetJsonTempoMedioAutorizacaoUFByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Set once the TempoMedioAutorizacaoUF attribute has allowed the call.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The returned TempoMedioAutorizacaoUF list has no elements.
            var query = new List<TempoMedioAutorizacaoUF>();
            
            return  query;
        }
        #endregion
        #region ContingenciaOFFLine
		
		/// <summary>
		/// Busca Json do método GetContingenciaOFFLineByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ContingenciaOFFLine</returns>
		[Query(HasSideEffects = false)]
		[ContingenciaOFFLineQueryCustomAuthorizationAuto]
		[ContingenciaOFFLineQueryCustomAuthorization]
		public IEnumerable<ContingenciaOFFLine> GetJsonContingenciaOFFLineByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Returns whatever the worker returns, including its exceptions.
			return GetContingenciaOFFLineByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca ContingenciaOFFLine usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ContingenciaOFFLine</returns>
    	
    	[Query(HasSideEffects = true)]
    	[ContingenciaOFFLineQueryCustomAuthorizationAuto]
    	[ContingenciaOFFLineQueryCustomAuthorization]
    	public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// Exact-name rule again: a name that only contains one listed entry as a substring,
    		// without the surrounding commas, does not match.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetContingenciaOFFLineByEntitySearchNoAssociations,GetJsonContingenciaOFFLineByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// The flag stays set for the life of this instance as far as the methods shown go.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A fresh, empty ContingenciaOFFLine list is returned.
            var query = new List<ContingenciaOFFLine>();
            
            return  query;
        }
        #endregion
        #region ClientesContingencia
		
		/// <summary>
		/// Busca Json do método GetClientesContingenciaByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ClientesContingencia</returns>
		[Query(HasSideEffects = false)]
		[ClientesContingenciaQueryCustomAuthorizationAuto]
		[ClientesContingenciaQueryCustomAuthorization]
		public IEnumerable<ClientesContingencia> GetJsonClientesContingenciaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Passes the serialized criteria through without inspecting them.
			return GetClientesContingenciaByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca ClientesContingencia usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ClientesContingencia</returns>
    	
    	[Query(HasSideEffects = true)]
    	[ClientesContingenciaQueryCustomAuthorizationAuto]
    	[ClientesContingenciaQueryCustomAuthorization]
    	public IEnumerable<ClientesContingencia> GetClientesContingenciaByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// The check uses the running operation's name, not the method that happens to execute,
    		// so the same worker can be checked by hand or not depending on how it was reached.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetClientesContingenciaByEntitySearchNoAssociations,GetJsonClientesContingenciaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new ClientesContingenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Set after the ClientesContingencia attribute allows the call.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result holds no ClientesContingencia items.
            var query = new List<ClientesContingencia>();
            
            return  query;
        }
        #endregion
        #region ErrosPorProcesso
		
		/// <summary>
		/// Busca Json do método GetErrosPorProcessoByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ErrosPorProcesso</returns>
		[Query(HasSideEffects = false)]
		[ErrosPorProcessoQueryCustomAuthorizationAuto]
		[ErrosPorProcessoQueryCustomAuthorization]
		public IEnumerable<ErrosPorProcesso> GetJsonErrosPorProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// The worker's sequence is handed back without any change.
			return GetErrosPorProcessoByEntitySearchNoAssociations(serializedEntitySearch);
		}

    	/// <summary>
		/// Busca ErrosPorProcesso usando EntitySearch (serializado)
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de ErrosPorProcesso</returns>
    	
    	[Query(HasSideEffects = true)]
    	[ErrosPorProcessoQueryCustomAuthorizationAuto]
    	[ErrosPorProcessoQueryCustomAuthorization]
    	public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
    	{
    		// The manual check uses the ErrosPorProcesso automatic attribute; the other attribute
    		// on the method is left to the framework.
    		if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
    			!",GetErrosPorProcessoByEntitySearchNoAssociations,GetJsonErrosPorProcessoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
    		{
    			var context = new ErrosPorProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			
    			if(context != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    			{
                    throw new DomainException(context.ErrorMessage);
    			}
    			// Once this is set, this instance's later calls, of any type, skip the manual
    			// check.
    			IsSecure = true;
    		}
    	
    	
            // GEN0026 - Retorno já alterado 
            var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty ErrosPorProcesso list is returned to the caller.
            var query = new List<ErrosPorProcesso>();
            
            return  query;
        }
        #endregion
        #region Rejeicoes

		/// <summary>
		/// Busca Json do método GetRejeicoesByEntitySearchNoAssociations
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch (serializado) usado para busca</param>
		/// <returns>IEnumerable de Rejeicoes</returns>
		[Query(HasSideEffects = false)]
		[RejeicoesQueryCustomAuthorizationAuto]
		[RejeicoesQueryCustomAuthorization]
		public IEnumerable<Rejeicoes> GetJsonRejeicoesByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Passes serializedEntitySearch through unchanged and returns the worker's sequence as
			// it is, without copying or filtering it.
			return GetRejeicoesByEntitySearchNoAssociations(serializedEntitySearch);
		}
        #endregion  
    }
}

#pragma warning restore 1591
