/*
 * Gives each entity type two thin entry points into a search routine that takes a serialized list
 * of EntitySearch criteria. The Id variants look up that serialized string in a web cache, keyed
 * by the text of a Guid, and pass it on unchanged. Some earlier step must therefore have stored
 * the string under that same key before the client queries. The ByExample variants build the
 * criteria from a sample entity, serialize them with SerializationManager and pass the result to
 * the same routine. Each variant has a NoAssociations twin that calls the matching NoAssociations
 * search, and one extra query wraps the LojaCompra search for JSON access.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// The 'DomainService' that provides client-access to the entities in ProcessorOverviewLjEtlLojaComprasDomainService.
    /// Classe Overview. Esta classe fornece funcionalidades CRUD (Create, Read, Update, Delete) para as entidades associadas ao componente.
    // Métodos de Query personalizados podem ser adicionados a esta classe ou a outras partes da classe.
    // Se alguma parte da classe for em uma nova classe parcial, você precisa adicionar a interface ad IProcessorOverviewLjEtlLojaComprasDomainServiceContract a este arquivo.
    // Consulte http://go.microsoft.com/fwlink/?LinkId=254285 para obter mais detalhes.
    public partial class LjEtlLojaComprasDomainService
    {
        #region EntitySearch methods

        /* EntitySearch QUERIES */

        /* EntitySearch (ProdutosFilsCancelados) Gets List from Filter */



        [Query(HasSideEffects = true)]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearchId(Guid entitySearchId)
        {
           // The key is Guid.ToString() in its default hyphenated 36-character form, for example
           // "0f8fad5b-d9cb-469f-a165-70867728950e", so the cache entry must have been stored
           // under exactly that text. The "as" cast yields null when the cache returns null or a
           // non-string object, and that null is passed straight on to the search.
           string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
           // Returns whatever the string-based search returns, so filtering and loading of related
           // data are decided there; this method adds only the cache lookup.
           return this.GetComprasProdCanceladaByEntitySearch(serialized);
        }


        
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST rather than GET, as
        /// with every Id-based query in this region.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the full variant; only the downstream call differs, going to
            // the NoAssociations search with the same criteria string.
            string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
            // The same Guid works for both this method and
            // GetComprasProdCanceladaByEntitySearchId, since both read the same cache entry.
            return this.GetComprasProdCanceladaByEntitySearchNoAssociations(serialized);
        }

        /* wLojaCompra */

        /* EntitySearch (LojaComprasFiliais) Gets List from Filter */



        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchId(Guid entitySearchId)
        {
           // The cache key carries no entity type, so the caller must pass the Guid under which
           // criteria for wLojaCompra were stored.
           string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
           // Delegates to the string-based wLojaCompra search, which also serves
           // GetwLojaCompraByExample below.
           return this.GetwLojaCompraByEntitySearch(serialized);
        }

        /* wLojaCompraProduto */

        /* EntitySearch (LojaComprasProdutos) Gets List from Filter */



        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchId(Guid entitySearchId)
        {
           // Same lookup pattern; a missing or non-string entry reaches the search as null.
           string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
           // Shares its search with GetwLojaCompraProdutoByExample, so both paths filter the same
           // way for equal criteria strings.
           return this.GetwLojaCompraProdutoByEntitySearch(serialized);
        }

        /* wLojaCompra */

        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // NoAssociations twin of GetwLojaCompraByEntitySearchId; the cached string is read the
            // same way.
            string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
            // Only the choice of search method separates this from the full variant.
            return this.GetwLojaCompraByEntitySearchNoAssociations(serialized);
        }

        /* wLojaCompraProduto */

        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the criteria string for wLojaCompraProduto from the cache under the Guid text.
            string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
            // Hands the string to the NoAssociations search unchanged.
            return this.GetwLojaCompraProdutoByEntitySearchNoAssociations(serialized);
        }

        /* FiliaisCompras */

        /* EntitySearch (LJ_COMPRAS_FILIAIS) Gets List from Filter */



        [Query(HasSideEffects = true)]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchId(Guid entitySearchId)
        {
           // Lookup for FiliaisCompras, following the same key rule as the other Id queries.
           string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
           // The result type comes straight from GetFiliaisComprasByEntitySearch.
           return this.GetFiliaisComprasByEntitySearch(serialized);
        }

        /// <summary>
        /// Also marked HasSideEffects = true, so it is requested by POST like its full-association
        /// counterpart.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache read; no check is made here on whether the entry exists.
            string serialized = (WebCacheHelper.GetWebCache(entitySearchId.ToString())) as string;
            // Delegates to the NoAssociations search for FiliaisCompras.
            return this.GetFiliaisComprasByEntitySearchNoAssociations(serialized);
        }

        #endregion

        /// <summary>
        /// Server Shadow Methods for Quick View
        /// </summary>

        /* LojaCompra */

        [Ignore]
        public IEnumerable<LojaCompra> GetLojaCompraByExample(LojaCompra entity)
        {
            // [Ignore] keeps RIA Services from exposing the ByExample methods as client
            // operations, so only server code calls them. How each field of the sample entity
            // becomes a criterion is decided inside ReadQueryFromEntityObject.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the criteria lets this path reuse the string-based search unchanged. It
            // is the same string shape the Id path expects to find in the cache.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // GetJsonLojaCompraByEntitySearch shows that this search yields
            // IQueryable<LojaCompra>. Here it is typed as IEnumerable, so LINQ operators a caller
            // adds run in memory on the results.
            return this.GetLojaCompraByEntitySearch(serializedEntitySearch);
        }

        /* LojaCompraProduto */

        [Ignore]
        public IEnumerable<LojaCompraProduto> GetLojaCompraProdutoByExample(LojaCompraProduto entity)
        {
            // Builds the criteria list from the LojaCompraProduto sample rather than reading it
            // from the cache.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            // Converts the list to text with the generic serializer for List<EntitySearch>, the
            // form the search methods accept.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Passes the serialized criteria to the full-association LojaCompraProduto search.
            return this.GetLojaCompraProdutoByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<LojaCompra> GetLojaCompraByExampleNoAssociations(LojaCompra entity)
        {
            // Same conversion as GetLojaCompraByExample; the two differ only in which search
            // receives the string.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            // String and string name the same type, so this matches the other methods'
            // serialization step.
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Calls the NoAssociations LojaCompra search with the criteria built from the sample.
            return this.GetLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Server-only counterpart of GetLojaCompraProdutoByExample that calls the NoAssociations
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaCompraProduto> GetLojaCompraProdutoByExampleNoAssociations(LojaCompraProduto entity)
        {
            // Reads the sample entity into search criteria.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the criteria for the string-based search.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Results come back as IEnumerable, as with the other ByExample methods.
            return this.GetLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* Compras */

        [Ignore]
        public IEnumerable<Compras> GetComprasByExample(Compras entity)
        {
            // Criteria for Compras come from the sample entity passed in.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Routes to the full-association Compras search.
            return this.GetComprasByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<Compras> GetComprasByExampleNoAssociations(Compras entity)
        {
            // Same criteria building for the NoAssociations Compras path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Only this call differs from GetComprasByExample.
            return this.GetComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* CondEntPgtos */

        [Ignore]
        public IEnumerable<CondEntPgtos> GetCondEntPgtosByExample(CondEntPgtos entity)
        {
            // Converts a CondEntPgtos sample into criteria.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association search for CondEntPgtos.
            return this.GetCondEntPgtosByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<CondEntPgtos> GetCondEntPgtosByExampleNoAssociations(CondEntPgtos entity)
        {
            // Same sample-to-criteria step for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // NoAssociations search for CondEntPgtos.
            return this.GetCondEntPgtosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* LojasVarejo */

        [Ignore]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExample(LojasVarejo entity)
        {
            // Builds criteria for LojasVarejo from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association LojasVarejo search.
            return this.GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExampleNoAssociations(LojasVarejo entity)
        {
            // Same conversion, used for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // NoAssociations LojasVarejo search.
            return this.GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* CadastroCliFor */

        [Ignore]
        public IEnumerable<CadastroCliFor> GetCadastroCliForByExample(CadastroCliFor entity)
        {
            // Criteria for CadastroCliFor come from the sample entity.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association CadastroCliFor search.
            return this.GetCadastroCliForByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<CadastroCliFor> GetCadastroCliForByExampleNoAssociations(CadastroCliFor entity)
        {
            // Same conversion for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // NoAssociations CadastroCliFor search.
            return this.GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* ComprasStatus */

        [Ignore]
        public IEnumerable<ComprasStatus> GetComprasStatusByExample(ComprasStatus entity)
        {
            // Criteria for ComprasStatus come from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association ComprasStatus search.
            return this.GetComprasStatusByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<ComprasStatus> GetComprasStatusByExampleNoAssociations(ComprasStatus entity)
        {
            // Same conversion for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // NoAssociations ComprasStatus search.
            return this.GetComprasStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* ComprasProduto */

        [Ignore]
        public IEnumerable<ComprasProduto> GetComprasProdutoByExample(ComprasProduto entity)
        {
            // Criteria for ComprasProduto come from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association ComprasProduto search.
            return this.GetComprasProdutoByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<ComprasProduto> GetComprasProdutoByExampleNoAssociations(ComprasProduto entity)
        {
            // Same conversion for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // NoAssociations ComprasProduto search.
            return this.GetComprasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* ComprasProdCancelada */

        [Ignore]
        public IEnumerable<ComprasProdCancelada> GetComprasProdCanceladaByExample(ComprasProdCancelada entity)
        {
            // Server-side route to the same search as GetComprasProdCanceladaByEntitySearchId,
            // with criteria built in place instead of read from the cache.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Full-association ComprasProdCancelada search.
            return this.GetComprasProdCanceladaByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<ComprasProdCancelada> GetComprasProdCanceladaByExampleNoAssociations(ComprasProdCancelada entity)
        {
            // Same conversion for the NoAssociations path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // The NoAssociations search is shared with
            // GetComprasProdCanceladaByEntitySearchIdNoAssociations.
            return this.GetComprasProdCanceladaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* wLojaCompra */

        [Ignore]
        public IEnumerable<wLojaCompra> GetwLojaCompraByExample(wLojaCompra entity)
        {
            // Criteria for wLojaCompra come from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetwLojaCompraByEntitySearchId.
            return this.GetwLojaCompraByEntitySearch(serializedEntitySearch);
        }

        /* wLojaCompraProduto */

        [Ignore]
        public IEnumerable<wLojaCompraProduto> GetwLojaCompraProdutoByExample(wLojaCompraProduto entity)
        {
            // Criteria for wLojaCompraProduto come from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetwLojaCompraProdutoByEntitySearchId.
            return this.GetwLojaCompraProdutoByEntitySearch(serializedEntitySearch);
        }

        /* wLojaCompra */

        [Ignore]
        public IEnumerable<wLojaCompra> GetwLojaCompraByExampleNoAssociations(wLojaCompra entity)
        {
            // Same conversion for the NoAssociations wLojaCompra path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetwLojaCompraByEntitySearchIdNoAssociations.
            return this.GetwLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* wLojaCompraProduto */

        [Ignore]
        public IEnumerable<wLojaCompraProduto> GetwLojaCompraProdutoByExampleNoAssociations(wLojaCompraProduto entity)
        {
            // Same conversion for the NoAssociations wLojaCompraProduto path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetwLojaCompraProdutoByEntitySearchIdNoAssociations.
            return this.GetwLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /* FiliaisCompras */

        [Ignore]
        public IEnumerable<FiliaisCompras> GetFiliaisComprasByExample(FiliaisCompras entity)
        {
            // Criteria for FiliaisCompras come from the sample.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetFiliaisComprasByEntitySearchId.
            return this.GetFiliaisComprasByEntitySearch(serializedEntitySearch);
        }

        /* QUICKVIEW NO ASSOCIATIONS METODOS */

        [Ignore]
        public IEnumerable<FiliaisCompras> GetFiliaisComprasByExampleNoAssociations(FiliaisCompras entity)
        {
            // Same conversion for the NoAssociations FiliaisCompras path.
            List<EntitySearch> parametros = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parametros);
            // Shared with GetFiliaisComprasByEntitySearchIdNoAssociations.
            return this.GetFiliaisComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }


        #region GetJson Methods

        /// <summary>
        /// Unlike the Id queries, HasSideEffects = false lets this query be requested by GET, with
        /// the serialized criteria sent in the query string. The two custom authorization
        /// attributes are applied only to this method in this file.
        /// </summary>
        [LojaCompraQueryCustomAuthorization]
        [LojaCompraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCompra> GetJsonLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            // Passes the caller's criteria string directly to the LojaCompra search, with no cache
            // lookup and no conversion, and keeps the IQueryable result type.
            return this.GetLojaCompraByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
