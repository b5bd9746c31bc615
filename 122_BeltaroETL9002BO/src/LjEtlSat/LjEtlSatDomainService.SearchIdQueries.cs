/*
 * Serves LjEtlSat, LjEtlSatItem and LjEtlSatImposto records in three ways. The first is a guarded
 * query on the imposto table that returns plain projected objects. The second keys a search
 * definition string by a GUID in the web cache through AddEntitySearchId, then resolves that GUID
 * in the ById queries. The third builds the same serialized EntitySearch list from a sample entity
 * in the ByExample methods. The cached and by-example routes both end in the ByEntitySearch query
 * methods, so a caller must call AddEntitySearchId before using a GUID and RemoveEntitySearchId
 * when done.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// The custom authorization attribute is also run by hand inside the body, so the check
        /// still happens when this method is called directly instead of through the service
        /// pipeline.
        /// </summary>
        [LojaCfSatImpostoQueryCustomAuthorization()]
        [LojaCfSatImpostoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatImposto> GetLojaCfSatImpostoNoAssociations()
        {
            // The operation name is wrapped in commas before the lookup so only a whole entry in
            // the comma-delimited list matches, not a substring of a longer operation name. The
            // check runs only when the call did not arrive as one of the listed service operations and no
            // earlier check this request has set IsSecure.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || 
              this.ServiceContext.Operation == null || !",GetLojaCfSatImpostoNoAssociations,GetJsonLojaCfSatImpostoNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
            {
                // Authorize receives this service instance, so the attribute reads the current
                // request's contexts.
                var authorizationResult = new LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denial stops the method before any query is built, and the error message
                    // from the authorization result reaches the client.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marking the instance secure lets later guarded calls on this same instance skip
                // the repeated authorization.
                IsSecure = true;
            }

            // The query is deferred and runs only when the result is enumerated. Each row is
            // copied into a new LojaCfSatImposto with exactly these twenty properties set, so no
            // related records are loaded with it.
            return this.ObjectContext.LOJA_CF_SAT_IMPOSTO.Select(o => new LojaCfSatImposto
                                                                          {
                                                                              AgregaAposDesconto = o.AGREGA_APOS_DESCONTO, 
                                                                              AgregaAposEncargo = o.AGREGA_APOS_ENCARGO, 
                                                                              BaseImposto = o.BASE_IMPOSTO, 
                                                                              BaseImpostoLf = o.BASE_IMPOSTO_LF, 
                                                                              CodigoFilial = o.CODIGO_FILIAL, 
                                                                              DataParaTransferencia = o.DATA_PARA_TRANSFERENCIA, 
                                                                              IdImposto = o.ID_IMPOSTO, 
                                                                              IdLojaCfSat = o.ID_LOJA_CF_SAT, 
                                                                              Incidencia = o.INCIDENCIA, 
                                                                              ItemImpressao = o.ITEM_IMPRESSAO, 
                                                                              LxStatusRegistro = o.LX_STATUS_REGISTRO, 
                                                                              SubItemTamanho = o.SUB_ITEM_TAMANHO, 
                                                                              TaxaImposto = o.TAXA_IMPOSTO, 
                                                                              TaxaImpostoLf = o.TAXA_IMPOSTO_LF,
                                                                              ValorContabil = o.VALOR_CONTABIL,  
                                                                              ValorImposto = o.VALOR_IMPOSTO, 
                                                                              ValorImpostoIsento = o.VALOR_IMPOSTO_ISENTO, 
                                                                              ValorImpostoLf = o.VALOR_IMPOSTO_LF, 
                                                                              ValorImpostoNaoTributavel = o.VALOR_IMPOSTO_NAO_TRIBUTAVEL, 
                                                                              ValorImpostoOutros = o.VALOR_IMPOSTO_OUTROS
                                                                          });
        }

        /// <summary>
        /// The caller supplies the GUID, and the ById queries must use that same value later to
        /// find the definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the GUID's default string form, which matches the lookups below because
            // they also call ToString. The third argument, 8, is passed to WebCacheHelper as it
            // stands.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After this removal, lookups with the same GUID find nothing, so the ById queries
            // receive null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSat> GetLojaCfSatByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when no entry exists or the entry is not a string, and that
            // null is passed on unchanged.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItemByEntitySearchId(Guid entitySearchId)
        {
            // This is the same lookup as above, forwarded to the item search, so all six ById
            // queries share one cached definition per GUID.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatItemByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatImposto> GetLojaCfSatImpostoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatImpostoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSat> GetLojaCfSatByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The NoAssociations variants use the same cached definition and differ only in which
            // search method receives it.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatItemByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatImposto> GetLojaCfSatImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatImpostoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Ignore keeps this method off the exposed operations, so only server code can call it
        /// with an entity instance.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaCfSat> GetLojaCfSatByExample(LojaCfSat entity)
        {
            // The sample entity's values are read into a list of EntitySearch criteria.
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized into the same string form the search methods take, so a
            // by-example search and a cached search run the same query path.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaCfSatItem> GetLojaCfSatItemByExample(LojaCfSatItem entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatItemByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaCfSatImposto> GetLojaCfSatImpostoByExample(LojaCfSatImposto entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatImpostoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// This mirrors the by-example method above but ends in the NoAssociations search.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaCfSat> GetLojaCfSatByExampleNoAssociations(LojaCfSat entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaCfSatItem> GetLojaCfSatItemByExampleNoAssociations(LojaCfSatItem entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaCfSatImposto> GetLojaCfSatImpostoByExampleNoAssociations(LojaCfSatImposto entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLojaCfSatImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Unlike the other queries in this class, this one declares no side effects. Its
        /// authorization comes only from the attributes, with no manual check in the body.
        /// </summary>
        [LojaCfSatQueryCustomAuthorization()]
        [LojaCfSatQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCfSat> GetJsonLojaCfSatByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through unchanged, so the JSON entry point returns exactly what
            // the direct entity-search query returns.
            return GetLojaCfSatByEntitySearch(serializedEntitySearch);
        }
    }
}
