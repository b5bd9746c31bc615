/*
 * Builds query-by-example lookups for order-related entities. Each method takes a filled-in entity
 * and converts it into a list of EntitySearch criteria with
 * EntitySearch.ReadQueryFromEntityObject. It serializes that list to a string with
 * SerializationManager and passes the string to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method. A server-side example entity and a client-sent serialized
 * search therefore run through the same string-based query path. IgnoreAttribute keeps the example
 * methods out of the operations the domain service exposes, so of these methods only
 * GetJsonLojaPedidoByEntitySearch is reachable by clients.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {

        #region GetJsonQuery

        /// <summary>
        /// IgnoreAttribute is needed because WCF RIA Services would otherwise try to treat a public
        /// method returning IEnumerable of an entity type as a query operation, and it cannot take
        /// an entity as a query parameter.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoVendedor> GetLojaPedidoVendedorByExample(LojaPedidoVendedor entity)
        {
            // The criteria are derived from whatever the example entity holds, so how empty or
            // default-valued members are treated depends entirely on ReadQueryFromEntityObject.
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing to a string matches the input format of the ByEntitySearch methods,
            // which also back the JSON query that clients call with an already-serialized search.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            // The results carry whatever association loading GetLojaPedidoVendedorByEntitySearch
            // applies, unlike the NoAssociations variant further down.
            return GetLojaPedidoVendedorByEntitySearch(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByExample(LojaPedidoDevolucao entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoDevolucaoByEntitySearch(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoVenda> GetLojaPedidoVendaByExample(LojaPedidoVenda entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoVendaByEntitySearch(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoEntrega> GetLojaPedidoEntregaByExample(LojaPedidoEntrega entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoEntregaByEntitySearch(entitySearch);
        }

        #endregion

        #region GetJsonQueryNoAssociations

        /// <summary>
        /// This region mirrors the one above but routes to the NoAssociations search methods, so
        /// the returned entities come from the search variant that leaves related entities out. It
        /// also includes LojaPedido, LojaPedidoProduto and LojaPedidoPgto, which have no
        /// with-associations example method here.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojaPedido> GetLojaPedidoByExampleNoAssociations(LojaPedido entity)
        {
            // The same criteria-building and serialization steps as the methods above, so one
            // example entity produces the same search string for either variant.
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoProduto> GetLojaPedidoProdutoByExampleNoAssociations(LojaPedidoProduto entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoProdutoByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoPgto> GetLojaPedidoPgtoByExampleNoAssociations(LojaPedidoPgto entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoPgtoByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoVendedor> GetLojaPedidoVendedorByExampleNoAssociations(LojaPedidoVendedor entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoVendedorByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByExampleNoAssociations(LojaPedidoDevolucao entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoDevolucaoByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoVenda> GetLojaPedidoVendaByExampleNoAssociations(LojaPedidoVenda entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoVendaByEntitySearchNoAssociations(entitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaPedidoEntrega> GetLojaPedidoEntregaByExampleNoAssociations(LojaPedidoEntrega entity)
        {
            List<EntitySearch> queryEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryEntitySearch);
            return GetLojaPedidoEntregaByEntitySearchNoAssociations(entitySearch);
        }

        #endregion

        #region GetByEntitySearch

        /// <summary>
        /// Two custom authorization attributes are applied around the Query attribute, and both
        /// must pass before the query runs. HasSideEffects = false marks the operation as
        /// read-only, which lets RIA Services send it as an HTTP GET.
        /// </summary>
        [LojaPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LojaPedidoQueryCustomAuthorization()]
        public IQueryable<LojaPedido> GetJsonLojaPedidoByEntitySearch(string serializedEntitySearch)
        {
            // Returning the IQueryable from GetLojaPedidoByEntitySearch unchanged lets RIA
            // Services add any client-composed filtering, sorting or paging on top of the search
            // before it executes.
            return GetLojaPedidoByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
