/*
 * Runs searches over four entity sets (LojaEntradas, LojaEntradasProduto, LojaEntradasDif,
 * LojaEntradasProdutoDif), each in a plain form and a NoAssociations form. A search can arrive in
 * three ways. An example entity is read into a list of EntitySearch criteria and serialized to a
 * string. A Guid fetches an already serialized string from the web cache. A JSON query passes the
 * string in directly. Every path ends in the class's matching ...ByEntitySearch method, so the
 * serialized string is the one format all searches share. AddEntitySearchId must store a
 * definition under a Guid before the ById queries for that Guid can find it, and
 * RemoveEntitySearchId discards it.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Collections.Generic;

using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    /// <summary>
    /// Classe para LorveRexLojaEntradasDomainService
    /// </summary>
    /// <remarks>
    /// Nome da Entidade: "LorveRexLojaEntradas" - Nome Recomendado: "LorveRexLojaEntradas"
    /// </remarks>    
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Método GetLojaEntradasByExample 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasByExample 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExample(LojaEntradas entity)
        {
            // The example entity's values become the search criteria, and this method adds no
            // conditions of its own. The Ignore attribute keeps the method from being published as
            // a domain operation, so only server code can call it.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializing here lets the example path reuse the same string-based search as the
            // JSON and cached-Id paths, instead of building a query separately.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The IQueryable from the shared search comes back typed as IEnumerable, so server
            // callers see a plain sequence.
            return GetLojaEntradasByEntitySearch(serializedEntitySearch);
     }

        /// <summary>
        /// Método GetJsonLojaEntradasByEntitySearch 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetJsonLojaEntradasByEntitySearch 
        /// </remarks>
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearch(string serializedEntitySearch)
        {
            // Passes the client's serialized criteria straight through. The two authorization
            // attributes on this method apply to it, and HasSideEffects = false marks it as a
            // read-only query.
            return GetLojaEntradasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasByEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasByEntitySearchId
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchId(Guid entitySearchId)
        {
            // The key is Guid.ToString() in its default hyphenated form, the same form
            // AddEntitySearchId and RemoveEntitySearchId use, so all three address one entry.
            // Changing the format in only one place would break the lookup. If the cached object
            // is not a string, the as cast yields null instead of throwing.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The string is passed on without a check, so a null from the cast reaches the shared
            // search as is.
            return GetLojaEntradasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasByExampleNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasByExampleNoAssociations 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExampleNoAssociations(LojaEntradas entity)
        {
            // Reads criteria the same way as GetLojaEntradasByExample; only the final call
            // differs.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Routes to the NoAssociations search rather than the plain one, which is the sole
            // difference between the two example methods.
            return GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasByEntitySearchIdNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasByEntitySearchIdNoAssociations
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            // Reads the definition stored by AddEntitySearchId under this Guid. With
            // HasSideEffects = true, RIA Services sends this query by POST rather than GET.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Hands the cached string to the NoAssociations search, so one stored definition can
            // serve either the plain or the NoAssociations query.
            return GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método GetLojaEntradasProdutoByExample 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoByExample 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExample(LojaEntradasProduto entity)
        {
            // The LojaEntradasProduto example goes through the same generic reader, so criteria
            // extraction does not depend on the entity type.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Ends in the LojaEntradasProduto search; mixing up the target here would run criteria
            // against the wrong entity set.
            return GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
     }
        /// <summary>
        /// Método GetLojaEntradasProdutoByEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoByEntitySearchId
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchId(Guid entitySearchId)
        {

            // Uses the same cache key rule as the LojaEntradas lookup, a Guid string with no
            // format specifier.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A null from the cast is passed on unchanged, as in every ById query here.
            return GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasProdutoByExampleNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoByExampleNoAssociations 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExampleNoAssociations(LojaEntradasProduto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // The serializer's output must match what the ...ByEntitySearch methods expect, since
            // they receive nothing else.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Uses the NoAssociations search for LojaEntradasProduto.
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasProdutoByEntitySearchIdNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoByEntitySearchIdNoAssociations
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            // Any cached definition can be read here, whichever entity it was built for, because
            // the key holds only the Guid.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Método GetLojaEntradasDifByExample 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasDifByExample 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExample(LojaEntradasDif entity)
        {
            // Criteria come from the LojaEntradasDif example through the same reader.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Returns the LojaEntradasDif search as a sequence for server-side use.
            return GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
     }

        /// <summary>
        /// Método GetLojaEntradasDifByEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasDifByEntitySearchId
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchId(Guid entitySearchId)
        {
            // Looks up the definition for LojaEntradasDif; the same Guid key could have been
            // stored for another entity set.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasDifByExampleNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasDifByExampleNoAssociations 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExampleNoAssociations(LojaEntradasDif entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Uses the NoAssociations search for LojaEntradasDif.
            return GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasDifByEntitySearchIdNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasDifByEntitySearchIdNoAssociations
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            // The lookup only reads the cache; it does not remove the entry, so the same Guid can
            // be queried again until RemoveEntitySearchId is called.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método GetLojaEntradasProdutoDifByExample 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoDifByExample 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByExample(LojaEntradasProdutoDif entity)
        {
            // Criteria come from the LojaEntradasProdutoDif example.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Ends in the LojaEntradasProdutoDif search through the shared serialized path.
            return GetLojaEntradasProdutoDifByEntitySearch(serializedEntitySearch);
     }
        /// <summary>
        /// Método GetLojaEntradasProdutoDifByEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoDifByEntitySearchId
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByEntitySearchId(Guid entitySearchId)
        {

            // Uses the same Guid-string key as every other cached lookup in the class.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasProdutoDifByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasProdutoDifByExampleNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoDifByExampleNoAssociations 
        /// </remarks>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByExampleNoAssociations(LojaEntradasProdutoDif entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Uses the NoAssociations search for LojaEntradasProdutoDif.
            return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasProdutoDifByEntitySearchIdNoAssociations 
        /// </summary>
        /// <remarks>
        /// Published description: Método GetLojaEntradasProdutoDifByEntitySearchIdNoAssociations
        /// </remarks>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            // Reads the stored definition for the last NoAssociations query; a null from the cast
            // passes through.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Método AddEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método AddEntitySearchId 
        /// </remarks>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the client's serialized definition under the Guid so later ById queries can
            // fetch it by that key. The third argument, 8, is passed to AddWebCache as is. Clients
            // must call this before any ById query that uses the Guid, since the lookups only
            // read.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Método RemoveEntitySearchId 
        /// </summary>
        /// <remarks>
        /// Published description: Método RemoveEntitySearchId
        /// </remarks>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition. After this, ById queries with the same Guid receive
            // whatever GetWebCache returns for a missing key, cast to string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
    }
}
