/*
 * Lets callers run entity searches against the domain service in three ways, and each way ends in
 * a string search definition handed to a per-entity ...ByEntitySearch method, with an empty second
 * argument. In the id path, AddEntitySearchId stores a definition in the web cache under the
 * Guid's string form. The ...ByEntitySearchId queries read it back with the same key, so the store
 * must happen before the query, and RemoveEntitySearchId ends its use. The example path turns an
 * entity object into a list of EntitySearch and serializes it. The key path builds that list by
 * hand from primary-key fields and returns a single row instead of a query.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext {

    	#region Métodos para controle do EntitySearch id

        /// <summary>
        /// [Ignore] keeps this method off the exposed domain operations, so clients cannot call it
        /// directly. The string stored here is what every ...ByEntitySearchId query later reads for
        /// this Guid.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Guid.ToString() with no format gives the hyphenated 36-character form.
            // RemoveEntitySearchId and every lookup below compute the same key, so entries match
            // across calls.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Drops the cached definition, so a later ...ByEntitySearchId query with this Guid no
        /// longer gets the string that AddEntitySearchId stored.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
    
    	#endregion

    	#region Métodos originais geracaoproc
    	
        /// <summary>
        /// Marked as a query without side effects, and it is the reading counterpart of
        /// AddEntitySearchId. It only looks up the definition and runs it. The cache entry stays in
        /// place, so the same Guid can be queried again until RemoveEntitySearchId is called.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchId(Guid entitySearchId)
        {
        	// The `as string` cast yields null instead of throwing when the cache returns nothing,
        	// or returns something that is not a string, for this key. That null goes on to the
        	// search method unchanged, and the same holds for every ...ByEntitySearchId method
        	// here.
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	// Passes the empty string as the second argument, as every caller in this file does.
        	// The query is returned as built and is not enumerated here.
        	IQueryable<LjvAtendimento> result = GetLjvAtendimentoByEntitySearch(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvAtendimentoItem> result = GetLjvAtendimentoItemByEntitySearch(definition, "");
        	return result;
        }

        /// <summary>
        /// Same lookup as GetLjvAtendimentoByEntitySearchId, but routed to the NoAssociations
        /// variant. The two differ only in which search method receives the definition.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvAtendimento> result = GetLjvAtendimentoByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvAtendimentoItem> result = GetLjvAtendimentoItemByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        /// <summary>
        /// Unlike the other entities, Indicador results are declared as IEnumerable rather than
        /// IQueryable. Callers therefore get a plain sequence that they cannot compose as a query
        /// without a cast.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<Indicador> GetIndicadorByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IEnumerable<Indicador> result = GetIndicadorByEntitySearch(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<Indicador> GetIndicadorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IEnumerable<Indicador> result = GetIndicadorByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvAtendimentoVendedor> result = GetLjvAtendimentoVendedorByEntitySearch(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvAtendimentoVendedor> result = GetLjvAtendimentoVendedorByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<PosPedido> result = GetPosPedidoByEntitySearch(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<PosPedido> result = GetPosPedidoByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<PosPedidoVendedor> result = GetPosPedidoVendedorByEntitySearch(definition, "");
        	return result;
        }

        /// <summary>
        /// Each entity here has one full and one NoAssociations id entry point, and both read the
        /// same cached definition. A single Add call can serve either one.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<PosPedidoVendedor> result = GetPosPedidoVendedorByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchId(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvMetaVendedor> result = GetLjvMetaVendedorByEntitySearch(definition, "");
        	return result;
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        	IQueryable<LjvMetaVendedor> result = GetLjvMetaVendedorByEntitySearchNoAssociations(definition, "");
        	return result;
        }

        /// <summary>
        /// Query by example: the entity's own values become the filter. No cache entry is involved,
        /// and the definition lives only for this call. [Ignore] keeps it off the exposed
        /// operations, while it still runs the same string-based search as the id path.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByExample(LjvAtendimento entity)
        {
        	// ReadQueryFromEntityObject derives the EntitySearch list from the entity instance.
        	// Which of its properties become conditions is decided in that call, not in this
        	// method.
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	// Serializing to a string lets the example reuse the same entry point that takes
        	// cached definitions. Both paths then go through one string-based search method per
        	// entity.
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimento> result = GetLjvAtendimentoByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByExample(LjvAtendimentoItem entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimentoItem> result = GetLjvAtendimentoItemByEntitySearch(definitionString, "");
        	return result;
        }

        /// <summary>
        /// NoAssociations twin of GetLjvAtendimentoByExample: the definition is built identically,
        /// and only the search method that receives it differs.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByExampleNoAssociations(LjvAtendimento entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimento> result = GetLjvAtendimentoByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByExampleNoAssociations(LjvAtendimentoItem entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimentoItem> result = GetLjvAtendimentoItemByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        /// <summary>
        /// Keeps the IEnumerable return type of the other Indicador methods, so by-example results
        /// for this entity are not composable as IQueryable either.
        /// </summary>
        [Ignore]
        public IEnumerable<Indicador> GetIndicadorByExample(Indicador entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IEnumerable<Indicador> result = GetIndicadorByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IEnumerable<Indicador> GetIndicadorByExampleNoAssociations(Indicador entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IEnumerable<Indicador> result = GetIndicadorByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByExample(LjvAtendimentoVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimentoVendedor> result = GetLjvAtendimentoVendedorByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByExampleNoAssociations(LjvAtendimentoVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvAtendimentoVendedor> result = GetLjvAtendimentoVendedorByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoByExample(PosPedido entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<PosPedido> result = GetPosPedidoByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoByExampleNoAssociations(PosPedido entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<PosPedido> result = GetPosPedidoByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByExample(PosPedidoVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<PosPedidoVendedor> result = GetPosPedidoVendedorByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByExampleNoAssociations(PosPedidoVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<PosPedidoVendedor> result = GetPosPedidoVendedorByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        /// <summary>
        /// LjvMetaVendedor follows the same pattern as the other entities. Its composite key only
        /// shapes the definition in GetLjvMetaVendedorByKey below.
        /// </summary>
        [Ignore]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByExample(LjvMetaVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvMetaVendedor> result = GetLjvMetaVendedorByEntitySearch(definitionString, "");
        	return result;
        }

        [Ignore]
        public IQueryable<LjvMetaVendedor> GetLjvMetaVendedorByExampleNoAssociations(LjvMetaVendedor entity)
        {
        	List<EntitySearch> definition = EntitySearch.ReadQueryFromEntityObject(entity);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	IQueryable<LjvMetaVendedor> result = GetLjvMetaVendedorByEntitySearchNoAssociations(definitionString, "");
        	return result;
        }

        /// <summary>
        /// Fetches one LjvAtendimento by its key column, with the id placed in the definition as a
        /// string value. It returns the first match, or the type's default (null for a class) when
        /// nothing matches.
        /// </summary>
        [Ignore]
        public LjvAtendimento GetLjvAtendimentoByKey(String idAtendimento)
        {
        	// One EntitySearch named after the entity holds a flat sequence of expressions, read
        	// as Field, Operator, Value triples.
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("LjvAtendimento");
        	// Field name, operator and value are added in this order to form the condition
        	// IdAtendimento == idAtendimento. Adding them in another order would give a different
        	// expression sequence.
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimento));
        	definition.Add(searchQuery);
        	// Serialized the same way as in the by-example path, so key lookups also pass through
        	// the string-based search method.
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	// Uses the NoAssociations search, so the returned row is not loaded with its
        	// associations. Select(r => r) is an identity projection, and FirstOrDefault takes at
        	// most one row. If several rows share the key, the first one in the search's order
        	// wins.
        	LjvAtendimento result = GetLjvAtendimentoByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }

        [Ignore]
        public LjvAtendimentoItem GetLjvAtendimentoItemByKey(String idAtendimentoItem1)
        {
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("LjvAtendimentoItem");
        	// The field string IdAtendimentoItem1 is used exactly as written. Nothing ties it to
        	// the entity property at compile time, so renaming the property means changing this
        	// literal too.
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoItem1"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoItem1));
        	definition.Add(searchQuery);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	LjvAtendimentoItem result = GetLjvAtendimentoItemByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }

        [Ignore]
        public LjvAtendimentoVendedor GetLjvAtendimentoVendedorByKey(String idAtendimentoVendedor)
        {
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("LjvAtendimentoVendedor");
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoVendedor"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoVendedor));
        	definition.Add(searchQuery);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	LjvAtendimentoVendedor result = GetLjvAtendimentoVendedorByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }

        /// <summary>
        /// Single-column key lookup on IdChavePedido. It is built the same way as the other string
        /// keys, and so is its FirstOrDefault behaviour when no row matches.
        /// </summary>
        [Ignore]
        public PosPedido GetPosPedidoByKey(String idChavePedido)
        {
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("PosPedido");
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdChavePedido"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedido));
        	definition.Add(searchQuery);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	PosPedido result = GetPosPedidoByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }

        [Ignore]
        public PosPedidoVendedor GetPosPedidoVendedorByKey(String idChavePedidoVendedor)
        {
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("PosPedidoVendedor");
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdChavePedidoVendedor"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChavePedidoVendedor));
        	definition.Add(searchQuery);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	PosPedidoVendedor result = GetPosPedidoVendedorByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }

        /// <summary>
        /// Composite key, so both idMetaValor and idVendedor must match. Unlike the string keys
        /// above, the values are ints and go straight into EntitySearchExpression.
        /// </summary>
        [Ignore]
        public LjvMetaVendedor GetLjvMetaVendedorByKey(int idMetaValor, int idVendedor)
        {
        	List<EntitySearch> definition = new List<EntitySearch>();
        	EntitySearch searchQuery = new EntitySearch("LjvMetaVendedor");
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMetaValor"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMetaValor));
        	// The Condition && joins the two triples into one expression. For idMetaValor 5 and
        	// idVendedor 12, the sequence is Field IdMetaValor, Operator ==, Value 5, Condition
        	// &&, Field IdVendedor, Operator ==, Value 12, which reads IdMetaValor == 5 &&
        	// IdVendedor == 12.
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdVendedor"));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        	searchQuery.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idVendedor));
        	definition.Add(searchQuery);
        	string definitionString = SerializationManager<List<EntitySearch>>.ObjectToString(definition);
        	// FirstOrDefault takes the first row that satisfies both conditions, or the default
        	// when no row has both values. A row that matches only one of the two ids is not
        	// returned.
        	LjvMetaVendedor result = GetLjvMetaVendedorByEntitySearchNoAssociations(definitionString, "").Select(r => r).FirstOrDefault();
        	return result;
        }    

        #endregion
    } 
}
