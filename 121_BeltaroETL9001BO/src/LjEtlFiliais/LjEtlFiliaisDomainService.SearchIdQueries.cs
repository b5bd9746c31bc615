/*
 * Runs searches for the LjEtlFiliais entities from a search definition that is either kept in the
 * web cache under a GUID or built from an example entity. A client stores a serialized definition
 * with AddEntitySearchId, calls a ...ByEntitySearchId query with the same GUID, and can drop the
 * entry with RemoveEntitySearchId. Each query reads the string back and hands it to the matching
 * ...ByEntitySearch method. The ...ByExample methods skip the cache: they build the definition
 * from an entity and serialize it into the same string form.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliais {
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.Data;
    using System.Transactions;
    using Beltaro.Tools;

    public partial class LjEtlFiliaisDomainService {

        /// <summary>
        /// HasSideEffects = true makes RIA Services send the query as a POST rather than a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTerminaisQueryCustomAuthorizationAuto()]
        [LojaTerminaisQueryCustomAuthorization()]
        public IQueryable<LojaTerminais> GetLojaTerminaisNoAssociations() {
            // The manual check runs only while IsSecure is false and the current operation is
            // missing or not one of the two names in the list. Wrapping the name in commas makes
            // Contains match whole names only: "GetLojaTerminaisNoAssociations" becomes
            // ",GetLojaTerminaisNoAssociations,", which is found, while a name that is only part
            // of a listed name is not. A null AuthorizationContext, ServiceContext or Operation
            // also forces the check, so a call from other server code is still authorized here.
            if (!IsSecure
                    && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetLojaTerminaisNoAssociations,GetJsonLojaTerminaisNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
                var authResult = new LojaTerminaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's error message.
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Once set, IsSecure skips this check on later calls to the same service instance.
                this.IsSecure = true;
            }

            // The query is deferred, so callers can add filters or paging before it runs. Only
            // these seven columns are copied into new LojaTerminais objects, and no associated
            // entities are filled.
            return
                from entity0 in this.ObjectContext.LOJA_TERMINAIS
                select new LojaTerminais {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataUltimoStatus = entity0.DATA_ULTIMO_STATUS,
                    SequencialLancCaixa = entity0.SEQUENCIAL_LANC_CAIXA,
                    Status = entity0.STATUS,
                    Terminal = entity0.TERMINAL,
                    TipoTerminal = entity0.TIPO_TERMINAL
                };
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The GUID's string form is the cache key, so the ...ByEntitySearchId queries must get
            // the same GUID to find this definition.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // After removal, queries using this GUID read no cached string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Filiais> GetFiliaisByEntitySearchId(Guid entitySearchId) {
            // The "as String" cast gives null when the entry is missing or is not a string. That
            // null is passed on unchanged, so the result depends on how GetFiliaisByEntitySearch
            // treats a null definition.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetFiliaisByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Filiais> GetFiliaisByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Ignore keeps this method off the service's client operations, so only server code can
        /// call it.
        /// </summary>
        [Ignore()]
        public IEnumerable<Filiais> GetFiliaisByExample(Filiais entity) {
            // The example entity's values become EntitySearch criteria. These are serialized into
            // the same string form the cache holds, so example searches and cached searches share
            // one query method.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExample(LojasVarejo entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaTerminais> GetLojaTerminaisByExample(LojaTerminais entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<Filiais> GetFiliaisByExampleNoAssociations(Filiais entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExampleNoAssociations(LojasVarejo entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaTerminais> GetLojaTerminaisByExampleNoAssociations(LojaTerminais entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The serialized definition comes straight from the caller, with no cache lookup. The
        /// query is marked free of side effects, unlike the GUID-based ones.
        /// </summary>
        [FiliaisQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorizationAuto()]
        public IQueryable<Filiais> GetJsonFiliaisByEntitySearch(String serializedEntitySearch) {
            return GetFiliaisByEntitySearch(serializedEntitySearch);
        }
    }
}
