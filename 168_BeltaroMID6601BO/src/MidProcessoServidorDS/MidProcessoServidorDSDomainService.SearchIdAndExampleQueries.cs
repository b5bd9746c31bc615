/*
 * Exposes search operations for several entity sets of a domain service that runs over the MID6601
 * entity model. Every search here ends in a serialized search string that goes to the class's
 * ByEntitySearch and ByEntitySearchNoAssociations methods, so all paths share one filter logic.
 * The string can come from the web cache under a Guid, from a sample entity, or straight from the
 * caller. Cached searches need AddEntitySearchId to run before any ByEntitySearchId query with the
 * same Guid, and RemoveEntitySearchId to run afterwards. A separate Gpcon projection query checks
 * authorization by hand the first time it is reached on this service instance.
 */
namespace Beltaro.MID6601.BO.MidProcessoServidorDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using System.Linq.Expressions;
    using System.Data.Objects;
	using System.Web;
    
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Security.Principal;
    using System.Web.Security;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        #region MID_PROCESSO_SERVIDOR_GPCONs
                
        #region CreateBackwardQueries
        #endregion
        
        #region extensao

        /// <summary>
        /// Returns Gpcon rows with only their key columns filled in. It runs the auto authorization
        /// check itself when it is reached from any operation other than its own two, and it
        /// records the result in IsSecure.
        /// </summary>
        [MidProcessoServidorGpconQueryCustomAuthorization()]
        [MidProcessoServidorGpconQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = true)]                 
        public IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconNoAssociations() {

            // IsSecure is state held on the instance. Once any call sets it to true, later calls
            // on the same instance skip this whole block.
            if (!IsSecure)
            {
                // The names are wrapped in commas so that only a whole operation name matches. For
                // example, an operation named "NoAssociations" builds ",NoAssociations,", which is
                // not a substring of the list, so the check still runs. The check also runs when
                // any part of the context is null. It is skipped only when the current operation
                // is one of the two listed names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidProcessoServidorGpconNoAssociations,GetJsonMidProcessoServidorGpconNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Builds the same attribute that decorates the method and calls its Authorize
                    // method directly, passing this service.
                    var auth = new MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (auth != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query with the message carried in the result,
                        // before any query is built.
                        throw new DomainException(auth.ErrorMessage);
                    }

                    // Set only after a successful check, so a failed check leaves the flag false
                    // and the next call checks again.
                    IsSecure = true;
                }
            }
                            
            ObjectSet<Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON> _MID_PROCESSO_SERVIDOR_GPCON = this.ObjectContext.MID_PROCESSO_SERVIDOR_GPCON;
            IQueryable<MidProcessoServidorGpcon> query;
            // Ordering by a constant key gives the query an OrderBy, so paging can be applied to
            // it later, but the rows have no defined order. DescGpecon is always the empty string
            // in this projection.
            query =
                from entity in _MID_PROCESSO_SERVIDOR_GPCON.OrderBy(p => string.Empty)
                select new MidProcessoServidorGpcon {IdGpecon = entity.ID_GPECON, IdProcessoServidor = entity.ID_PROCESSO_SERVIDOR, IdProcessoServidorGpcon = entity.ID_PROCESSO_SERVIDOR_GPCON, DescGpecon = string.Empty};

            // The hook receives the query by reference and may replace it before it is returned.
            // Nothing has run against the database yet at this point.
            MidProcessoServidorGpcon.OnSearching(ref query, true, null);
            return query;
        }

        
        #endregion    
        
        #region CUD
        #endregion
                
        #region Exportacao
        
        #endregion
        
        #endregion

        #region Pesquisa ampliada

		/// <summary>
		/// Stores the search definition in the web cache, keyed by the Guid's string form. The
		/// ByEntitySearchId queries below read it back under the same key.
		/// </summary>
		[Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
		    WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Drops the cached definition. Any later ByEntitySearchId call with this Guid then finds
        /// no string.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
		    WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region MID_PROCESSO_SERVIDORs

        /// <summary>
        /// The "as string" cast yields null when the key is missing or holds something other than a
        /// string, and that null is passed on unchanged to the search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchId(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_CADASTROs

        /// <summary>
        /// Same cache lookup as above, but the string is handed to the Cadastro search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByEntitySearchId(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorCadastroByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_AGENDAs

        /// <summary>
        /// Same cache lookup, with the string handed to the Agenda search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByEntitySearchId(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorAgendaByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_ESTADOs

        /// <summary>
        /// Same cache lookup, with the string handed to the Estado search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByEntitySearchId(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorEstadoByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_GPCONs

        /// <summary>
        /// Same cache lookup, with the string handed to the Gpcon search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByEntitySearchId(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorGpconByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDORs

        /// <summary>
        /// The NoAssociations variants read the same cache key but delegate to the NoAssociations
        /// search methods.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchIdNoAssociations(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_CADASTROs

        /// <summary>
        /// Cached Cadastro search routed to the NoAssociations search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByEntitySearchIdNoAssociations(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorCadastroByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_AGENDAs

        /// <summary>
        /// Cached Agenda search routed to the NoAssociations search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByEntitySearchIdNoAssociations(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorAgendaByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_ESTADOs

        /// <summary>
        /// Cached Estado search routed to the NoAssociations search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByEntitySearchIdNoAssociations(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorEstadoByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_GPCONs

        /// <summary>
        /// Cached Gpcon search routed to the NoAssociations search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByEntitySearchIdNoAssociations(Guid entitySearchId) {
           var stringSearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

			return GetMidProcessoServidorGpconByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #endregion

        #region Exemplo por entidade

        #region MID_PROCESSO_SERVIDORs

        /// <summary>
        /// Ignore keeps this method from being published as a domain operation, so only server code
        /// calls it. The sample entity is turned into a list of EntitySearch criteria and then
        /// serialized. The result therefore goes through the same string-based search as a cached
        /// or JSON search would.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidor> GetMidProcessoServidorByExample(MidProcessoServidor entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_CADASTROs

        /// <summary>
        /// Builds search criteria from a sample Cadastro entity and serializes them to feed the
        /// shared search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByExample(MidProcessoServidorCadastro entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorCadastroByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_AGENDAs

        /// <summary>
        /// Builds search criteria from a sample Agenda entity and serializes them to feed the
        /// shared search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByExample(MidProcessoServidorAgenda entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorAgendaByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_ESTADOs

        /// <summary>
        /// Builds search criteria from a sample Estado entity and serializes them to feed the
        /// shared search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByExample(MidProcessoServidorEstado entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorEstadoByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_GPCONs

        /// <summary>
        /// Builds search criteria from a sample Gpcon entity and serializes them to feed the shared
        /// search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByExample(MidProcessoServidorGpcon entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorGpconByEntitySearch(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDORs

        /// <summary>
        /// Works like the example search above, but routes to the NoAssociations search method.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidor> GetMidProcessoServidorByExampleNoAssociations(MidProcessoServidor entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_CADASTROs

        /// <summary>
        /// Cadastro example search routed to the NoAssociations search method.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorCadastro> GetMidProcessoServidorCadastroByExampleNoAssociations(MidProcessoServidorCadastro entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorCadastroByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_AGENDAs

        /// <summary>
        /// Agenda example search routed to the NoAssociations search method.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByExampleNoAssociations(MidProcessoServidorAgenda entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorAgendaByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_ESTADOs

        /// <summary>
        /// Estado example search routed to the NoAssociations search method.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorEstado> GetMidProcessoServidorEstadoByExampleNoAssociations(MidProcessoServidorEstado entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorEstadoByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #region MID_PROCESSO_SERVIDOR_GPCONs

        /// <summary>
        /// Gpcon example search routed to the NoAssociations search method.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByExampleNoAssociations(MidProcessoServidorGpcon entity)
        {
            var pesquisa = EntitySearch.ReadQueryFromEntityObject(entity);

			var stringSearch = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisa);

			return GetMidProcessoServidorGpconByEntitySearchNoAssociations(stringSearch);
        }

        #endregion

        #endregion

        #region Pesquisa ampliada JSON

		#region ParseJson
        #endregion

			#region MID_PROCESSO_SERVIDOR
			
			/// <summary>
			/// Takes the serialized search directly from the caller, with no cache step. The query
			/// is marked HasSideEffects=false, unlike the cached queries, and is guarded by the
			/// entity's two authorization attributes.
			/// </summary>
			[MidProcessoServidorQueryCustomAuthorization()]
			[QueryAttribute(HasSideEffects=false)]
        	[MidProcessoServidorQueryCustomAuthorizationAuto()]
            public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorByEntitySearch(string serializedEntitySearch) {
				return GetMidProcessoServidorByEntitySearch(serializedEntitySearch);
            }
			#endregion
			#region MID_PROCESSO_SERVIDOR_CADASTRO
			
			/// <summary>
			/// Direct serialized search for Cadastro, guarded by that entity's authorization
			/// attributes.
			/// </summary>
			[MidProcessoServidorCadastroQueryCustomAuthorization()]
			[QueryAttribute(HasSideEffects=false)]
        	[MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
            public IQueryable<MidProcessoServidorCadastro> GetJsonMidProcessoServidorCadastroByEntitySearch(string serializedEntitySearch) {
				return GetMidProcessoServidorCadastroByEntitySearch(serializedEntitySearch);
            }
			#endregion
			#region MID_PROCESSO_SERVIDOR_AGENDA
			
			/// <summary>
			/// Direct serialized search for Agenda, guarded by that entity's authorization
			/// attributes.
			/// </summary>
			[MidProcessoServidorAgendaQueryCustomAuthorization()]
			[QueryAttribute(HasSideEffects=false)]
        	[MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
            public IQueryable<MidProcessoServidorAgenda> GetJsonMidProcessoServidorAgendaByEntitySearch(string serializedEntitySearch) {
				return GetMidProcessoServidorAgendaByEntitySearch(serializedEntitySearch);
            }
			#endregion
            #endregion
    }
}
