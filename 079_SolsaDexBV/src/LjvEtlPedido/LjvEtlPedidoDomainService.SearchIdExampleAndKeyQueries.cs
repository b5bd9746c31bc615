/*
 * Resolves searches over the order entities (LjvPedido and its Item, Pgto, PgtoRateio, Entrega and
 * EntregaLista types) by three routes that all end in one serialized search-definition string. The
 * ById queries read a definition string from the web cache under a Guid key, the ByExample methods
 * build one from a filled-in entity, and the ByKey methods build a single equality condition on
 * the entity's Id field. Each route hands the string, with an empty second argument, to the
 * matching ByEntitySearch or ByEntitySearchNoAssociations method. A caller must store a definition
 * with AddEntitySearchId before the ById queries can find it, and RemoveEntitySearchId discards
 * it.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    #region Uses

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    #endregion

    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// [Ignore] keeps this method out of the operations RIA Services exposes to clients, so
        /// only server code can put a search definition into the cache. The definition is stored as
        /// given, with no check of its content.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default ToString form, for example
            // "0f8fad5b-d9cb-469f-a165-70867728950e"; the remove and query methods build the key
            // the same way, so changing the format in one place would make the others miss the
            // entry. The arguments 8 and null are passed through unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Drops the cached definition for the Guid, after which the ById queries for that Guid no
        /// longer find a definition string.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same ToString key as AddEntitySearchId, so it removes exactly the entry
            // that method stored.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// HasSideEffects = false tells RIA Services the query only reads data, which lets clients
        /// call it with an HTTP GET; the caller sends just a Guid instead of the full search
        /// definition.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when there is no entry for the key and when the
            // cached value is not a string, so a missing or expired search is not an error here;
            // that null is forwarded to the search method unchanged.
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            // The empty second argument is the same value that every route in this class passes to
            // the search methods.
            return this.GetLjvPedidoByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Same lookup as the LjvPedido query, applied to order items; one cached definition can be
        /// reused against any of these entity types.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchId(Guid entitySearchId)
        {
            // A missing key gives null here in the same way.
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoItemByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Payment rows, resolved from the cached definition in the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoPgtoByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Payment split rows, resolved from the cached definition in the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoPgtoRateioByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Delivery rows, resolved from the cached definition in the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoEntregaByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// Delivery list rows, resolved from the cached definition in the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoEntregaListaByEntitySearch(entitySearchDefinition, "");
        }

        /// <summary>
        /// The NoAssociations queries read the same cache entry as the queries above but call the
        /// NoAssociations variant of the search, so the two differ only in which search method they
        /// reach.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// Order items through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoItemByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// Payments through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoPgtoByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// Payment splits through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoPgtoRateioByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// Deliveries through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoEntregaByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// Delivery lists through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLjvPedidoEntregaListaByEntitySearchNoAssociations(entitySearchDefinition, "");
        }

        /// <summary>
        /// [Ignore] keeps the example methods off the client surface, since a query operation here
        /// takes its input as a simple value such as the Guid above, not an entity. The example
        /// entity is turned into search conditions and then serialized, so it follows the same
        /// string-based path as a cached definition.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoByExample(LjvPedido entity)
        {
            // ReadQueryFromEntityObject derives the search conditions from the entity object; the
            // result is then serialized with SerializationManager for List<EntitySearch>.
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing here produces the same kind of string the ById queries read from the
            // cache, so both routes share one search method.
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Order item example, handled the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByExample(LjvPedidoItem entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoItemByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Payment example, handled the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByExample(LjvPedidoPgto entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoPgtoByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Payment split example, handled the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByExample(LjvPedidoPgtoRateio entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoPgtoRateioByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Delivery example, handled the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByExample(LjvPedidoEntrega entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoEntregaByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Delivery list example, handled the same way.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByExample(LjvPedidoEntregaLista entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoEntregaListaByEntitySearch(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Builds the same string from the example entity as GetLjvPedidoByExample but calls the
        /// NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoByExampleNoAssociations(LjvPedido entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Order item example through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByExampleNoAssociations(LjvPedidoItem entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoItemByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Payment example through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByExampleNoAssociations(LjvPedidoPgto entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoPgtoByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Payment split example through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoPgtoRateio> GetLjvPedidoPgtoRateioByExampleNoAssociations(LjvPedidoPgtoRateio entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoPgtoRateioByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Delivery example through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByExampleNoAssociations(LjvPedidoEntrega entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoEntregaByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Delivery list example through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByExampleNoAssociations(LjvPedidoEntregaLista entity)
        {
            var entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return this.GetLjvPedidoEntregaListaByEntitySearchNoAssociations(entitySearchDefinitionString, "");
        }

        /// <summary>
        /// Looks up one order by IdPedido by building a one-condition search instead of querying
        /// directly. For idPedido "42" the definition is a list of one EntitySearch for "LjvPedido"
        /// whose expressions read Field IdPedido, Operator ==, Value "42". The key goes in as a
        /// string, whatever the field's stored type.
        /// </summary>
        [Ignore]
        public LjvPedido GetLjvPedidoByKey(string idPedido)
        {
            // The search methods take a list of EntitySearch objects, so even a single condition
            // is wrapped in a list of one.
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedido");
            // The expressions are added in Field, Operator, Value order, which spells the
            // condition IdPedido == value; the other ByKey methods add them in the same order.
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedido));
            entitySearchDefinitions.Add(entitySearchDefinition);

            // Serialized so the condition reaches the search method in the same string form as
            // cached and example searches.
            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            // The NoAssociations search is used, so the returned order comes from that variant.
            // The query expression only selects each row unchanged.
            var query = from r in this.GetLjvPedidoByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // FirstOrDefault runs the query and returns null when no row matches; if several rows
            // share the key, the first one the query yields is returned.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for an order item, on the field IdPedidoItem.
        /// </summary>
        [Ignore]
        public LjvPedidoItem GetLjvPedidoItemByKey(string idPedidoItem)
        {
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedidoItem");
            // The field name string must match the entity's property name exactly, since it is
            // only checked when the search runs.
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoItem"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoItem));
            entitySearchDefinitions.Add(entitySearchDefinition);

            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            var query = from r in this.GetLjvPedidoItemByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // Gives null when no item has that id.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for a payment, on the field IdPedidoPgto.
        /// </summary>
        [Ignore]
        public LjvPedidoPgto GetLjvPedidoPgtoByKey(string idPedidoPgto)
        {
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedidoPgto");
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoPgto"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoPgto));
            entitySearchDefinitions.Add(entitySearchDefinition);

            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            var query = from r in this.GetLjvPedidoPgtoByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // Gives null when no payment has that id.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for a delivery, on the field IdPedidoEntrega.
        /// </summary>
        [Ignore]
        public LjvPedidoEntrega GetLjvPedidoEntregaByKey(string idPedidoEntrega)
        {
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedidoEntrega");
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoEntrega"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoEntrega));
            entitySearchDefinitions.Add(entitySearchDefinition);

            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            var query = from r in this.GetLjvPedidoEntregaByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // Gives null when no delivery has that id.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for a payment split, on the field IdPedidoPgtoRateio.
        /// </summary>
        [Ignore]
        public LjvPedidoPgtoRateio GetLjvPedidoPgtoRateioByKey(string idPedidoPgtoRateio)
        {
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedidoPgtoRateio");
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoPgtoRateio"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoPgtoRateio));
            entitySearchDefinitions.Add(entitySearchDefinition);

            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            var query = from r in this.GetLjvPedidoPgtoRateioByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // Gives null when no payment split has that id.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup for a delivery list row, on the field IdPedidoEntregaLista.
        /// </summary>
        [Ignore]
        public LjvPedidoEntregaLista GetLjvPedidoEntregaListaByKey(string idPedidoEntregaLista)
        {
            var entitySearchDefinitions = new List<EntitySearch>();
            var entitySearchDefinition = new EntitySearch("LjvPedidoEntregaLista");
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedidoEntregaLista"));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPedidoEntregaLista));
            entitySearchDefinitions.Add(entitySearchDefinition);

            var entitySearchDefinitionString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinitions);

            var query = from r in this.GetLjvPedidoEntregaListaByEntitySearchNoAssociations(entitySearchDefinitionString, "") select r;

            // Gives null when no delivery list row has that id, and the first match if the key is
            // not unique.
            return query.FirstOrDefault();
        }
    }
}
