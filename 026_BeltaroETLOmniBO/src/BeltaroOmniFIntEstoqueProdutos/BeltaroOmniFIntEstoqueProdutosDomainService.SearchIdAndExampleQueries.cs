/*
 * Lets clients query three entity sets (wEstoqueProdutos, EstoqueProdutos and LojaEntradasProduto)
 * by giving a filter in one of three forms: a serialized EntitySearch list, a Guid that points at
 * such a list stored in the web cache, or an example entity. The Guid and example forms only turn
 * their input into a serialized string and pass it to the matching ByEntitySearch method, so all
 * three forms run the same query-building steps. AddEntitySearchId must store a definition before
 * a ById query can read it back under the same Guid key. SetwEstoqueProdutosBusinessFilter narrows
 * a wEstoqueProdutos query using FiltroRep and TabelaRep conditions found in the search list.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Web;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;


    [EnableClientAccess()]
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService",CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Stores the serialized search definition in the web cache, keyed by the Guid's string
        /// form, so that a later ById query can send only the Guid instead of the whole definition.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) { WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition); } 
        /// <summary>
        /// Removes the cache entry under the same string key. A ById query made after this call no
        /// longer reads the stored definition.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) { WebCacheHelper.RemoveWebCache(entitySearchId.ToString()); } 
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=true)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutosByEntitySearchId(Guid entitySearchId)
        {
            // Reads back the definition stored by AddEntitySearchId. If the cached object is not a
            // string, the as cast gives null, and null is passed on as the search definition.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetwEstoqueProdutosByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=true)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetwEstoqueProdutosByEntitySearchId, but it passes the
            // definition to the NoAssociations variant.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetwEstoqueProdutosByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type EstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=true)]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchId(Guid entitySearchId)
        {
            // Looks up the cached definition by the Guid's string key and passes it to the
            // EstoqueProdutos string-based search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueProdutosByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type EstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=true)]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, passed to the EstoqueProdutos NoAssociations search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueProdutosByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type LojaEntradasProduto
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Looks up the cached definition by the Guid's string key and passes it to the
            // LojaEntradasProduto string-based search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasProdutoByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type LojaEntradasProduto
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, passed to the LojaEntradasProduto NoAssociations search.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// Marked Ignore, so RIA Services does not expose it as a client operation; only server
        /// code can call it. It returns IEnumerable rather than IQueryable, so callers see only the
        /// interface of the query produced by the string search.
        /// </summary>
        [Ignore]
        public IEnumerable<wEstoqueProdutos> GetwEstoqueProdutosByExample(wEstoqueProdutos entity)
        {
            // Builds the search list from the example entity's values.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the list to a string, which the ByEntitySearch method then deserializes
            // again. This way the example path uses exactly the same parsing and filtering as
            // clients that send a string.
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetwEstoqueProdutosByEntitySearch(searchDefinition);
        }
        [Ignore]
        public IEnumerable<wEstoqueProdutos> GetwEstoqueProdutosByExampleNoAssociations(wEstoqueProdutos entity)
        {
            // Same example-to-string steps as GetwEstoqueProdutosByExample, passed to the
            // NoAssociations variant.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetwEstoqueProdutosByEntitySearchNoAssociations(searchDefinition);
        }
        [Ignore]
        public IEnumerable<EstoqueProdutos> GetEstoqueProdutosByExample(EstoqueProdutos entity)
        {
            // Builds a search list from an EstoqueProdutos example; it is serialized and sent
            // through the string search like the other example methods.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetEstoqueProdutosByEntitySearch(searchDefinition);
        }
        [Ignore]
        public IEnumerable<EstoqueProdutos> GetEstoqueProdutosByExampleNoAssociations(EstoqueProdutos entity)
        {
            // Same as GetEstoqueProdutosByExample, passed to the NoAssociations variant.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetEstoqueProdutosByEntitySearchNoAssociations(searchDefinition);
        }
        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExample(LojaEntradasProduto entity)
        {
            // Builds a search list from a LojaEntradasProduto example; it is serialized and sent
            // through the string search like the other example methods.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaEntradasProdutoByEntitySearch(searchDefinition);
        }
        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExampleNoAssociations(LojaEntradasProduto entity)
        {
            // Same as GetLojaEntradasProdutoByExample, passed to the NoAssociations variant.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=false)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetJsonwEstoqueProdutosByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the string unchanged. The method differs from its target only in being
            // declared HasSideEffects=false, which lets RIA Services clients call it with GET,
            // while the target is declared HasSideEffects=true and is sent with POST.
            return GetwEstoqueProdutosByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=true)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutosByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, so the query ends up with no criteria
            // rather than failing during deserialization.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var filtraInformacaoParameters = new List<ObjectParameter>();
            // Only this translated copy is used to build the predicate; the list as deserialized
            // is what the OnSearchingReplacement and OnSearching hooks below receive.
            var entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(wEstoqueProdutos),true);
            // Fills entityQueryExpression through ref and adds to filtraInformacaoParameters the
            // parameter values that the expression refers to.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref entityQueryExpression, filtraInformacaoParameters);
            // With no criteria the expression stays empty. Replacing it with "true" gives a
            // predicate that matches every row, instead of passing an empty string to the
            // replacement hook.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            // The base query comes from this hook, which receives the object context, the
            // predicate text, its parameters and the deserialized search list.
            var query = wEstoqueProdutos.OnSearchingReplacement(ObjectContext, entityQueryExpression, filtraInformacaoParameters, entitySearchList); 

            // An identity projection: it selects each entity as it is, so query keeps the same
            // rows and type.
            var newQuery = from entity0 in query
                           select entity0;

            query = newQuery;
            // The false flag is the only difference from the NoAssociations variant below, which
            // passes true. The hook can replace query through ref, so its result is what gets
            // returned.
            wEstoqueProdutos.OnSearching(ref query, false, entitySearchList);
            return query;
        }
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [Query(HasSideEffects=false)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetJsonwEstoqueProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards unchanged; it is declared HasSideEffects=false, so clients can call it with
            // GET.
            return GetwEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Return list of entities of type wEstoqueProdutos
        /// </summary>
        [wEstoqueProdutosQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same steps as GetwEstoqueProdutosByEntitySearch up to the OnSearching call.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var filtraInformacaoParameters = new List<ObjectParameter>();
            var entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(wEstoqueProdutos),true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref entityQueryExpression, filtraInformacaoParameters);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            var query = wEstoqueProdutos.OnSearchingReplacement(ObjectContext, entityQueryExpression, filtraInformacaoParameters, entitySearchList); 

            var newQuery = from entity0 in query
                           select entity0;

            query = newQuery;
            // Passes true where the associations-included variant passes false.
            wEstoqueProdutos.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        /// <summary>
        /// Narrows query through ref. Each matching condition adds another Where, so several
        /// conditions combine with AND. A condition is only applied when the search list holds a
        /// Field entry followed directly by an Operator entry and a Value entry.
        /// </summary>
        [Ignore]
        void SetwEstoqueProdutosBusinessFilter(ref IQueryable<wEstoqueProdutos> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query unchanged.
            if (entitySearchList.Count() > 0)
            {
                // Only entries whose EntityName is exactly "wEstoqueProdutos" are looked at.
                foreach (var entitySearch in entitySearchList.Where(e=>e.EntityName == "wEstoqueProdutos"))
                {
                    // A FiltroRep condition is recognised either by the plain field name or by
                    // that exact expression text.
                    foreach (var expression in entitySearch.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")))
                    {
                        // IndexOf gives the position of the first entry equal to this expression;
                        // the operator and value are expected at the next two positions.
                        var index = entitySearch.Expressions.IndexOf(expression);
                        // The bound check keeps index+2 inside the list, so a Field at the end of
                        // the list with no Operator or Value after it is skipped.
                        if ((index+2) < entitySearch.Expressions.Count && entitySearch.Expressions[index+1].Name == "Operator" && entitySearch.Expressions[index+2].Name == "Value")
                        {
                            var operatorFilter = entitySearch.Expressions[index+1].Value.ToString();
                            var value = entitySearch.Expressions[index+2].Value;
                            // An empty or null value means the condition is ignored rather than
                            // matched against empty text.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like values are turned into a string method based on where the %
                                // signs sit. For example "%ab%" becomes Contains("ab"), "%ab"
                                // becomes EndsWith("ab"), and both "ab%" and "ab" become
                                // StartsWith("ab").
                                if (operatorFilter == "Like")
                                {
                                    var auxValue = value.ToString();
                                    if ((auxValue.Right(1) == "%" && auxValue.Left(1) == "%"))
                                    {
                                        // Replace removes every %, including any inside the text,
                                        // so "a%b%" is searched as StartsWith("ab").
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "Contains";
                                    }
                                    else if (auxValue.Left(1) == "%")
                                    {
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "EndsWith";
                                    }
                                    else
                                    {
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "StartsWith";
                                    }
                                    value = auxValue;
                                }
                                // A local copy is captured in the lambdas so that the translated
                                // query uses this value.
                                var tmpFiltroRep = (string)value;
                                // Operators other than the five listed here leave the query
                                // unfiltered for this condition.
                                switch (operatorFilter)
                                {
                                    case "==":
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                        break;
                                }
                            }
                        }
                    }
                    // Same handling as the FiltroRep loop, for TabelaRep, recognised by its field
                    // name or the exact text "'EMPRESA'".
                    foreach (var expression in entitySearch.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'EMPRESA'")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expression);
                        // Same Field, Operator, Value position check as the FiltroRep loop.
                        if ((index+2) < entitySearch.Expressions.Count && entitySearch.Expressions[index+1].Name == "Operator" && entitySearch.Expressions[index+2].Name == "Value")
                        {
                            var operatorFilter = entitySearch.Expressions[index+1].Value.ToString();
                            var value = entitySearch.Expressions[index+2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                // Same % rules as the FiltroRep loop: both ends give Contains, a
                                // leading % gives EndsWith, and anything else gives StartsWith.
                                if (operatorFilter == "Like")
                                {
                                    var auxValue = value.ToString();
                                    if ((auxValue.Right(1) == "%" && auxValue.Left(1) == "%"))
                                    {
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "Contains";
                                    }
                                    else if (auxValue.Left(1) == "%")
                                    {
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "EndsWith";
                                    }
                                    else
                                    {
                                        auxValue = auxValue.Replace("%","");
                                        operatorFilter = "StartsWith";
                                    }
                                    value = auxValue;
                                }
                                // A local copy is captured in the TabelaRep lambdas.
                                var tmpTabelaRep = (string)value;
                                switch (operatorFilter)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Return list of entities of type EstoqueProdutos
        /// </summary>
        [EstoqueProdutosQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearch(string serializedEntitySearch)
        {
            // Forwards unchanged. The method is declared HasSideEffects=false so that RIA Services
            // clients can call it with GET.
            return GetEstoqueProdutosByEntitySearch(serializedEntitySearch);
        }
    }
}
