using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlCtrl {

    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Ignore keeps this method off the exposed service operations; it is for server-side
        /// callers that register a search before clients query by its Guid.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The search definition is stored under the Guid's string form, so the ById queries
            // must use the same ToString() format to find it again. The value 8 is passed to the
            // cache helper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Removing the entry makes later ById queries for this Guid read no definition, since
            // they all look up the same key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        /// <summary>
        /// Each ById query reads the serialized search from the web cache and passes an empty
        /// string as the second argument to the matching ByEntitySearch query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchId(Guid entitySearchId) {
            // If the entry is missing, expired or not a string, the "as string" cast yields null,
            // and that null is passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCtrlByEntitySearch(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCtrlLogByEntitySearch(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCaixaCtrlByEntitySearch(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCaixaFechamentoByEntitySearch(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCtrlByEntitySearchNoAssociations(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCtrlLogByEntitySearchNoAssociations(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCaixaCtrlByEntitySearchNoAssociations(searchDefinition, "");
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCaixaFechamentoByEntitySearchNoAssociations(searchDefinition, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCtrl a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByExample(LjvCtrl entity) {
            // The example's filled properties become a list of EntitySearch conditions that is
            // serialized into the same string form the cache holds, so example queries and cached
            // queries share one path.
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlByEntitySearch(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCtrlLog a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogByExample(LjvCtrlLog entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlLogByEntitySearch(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaCtrl a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByExample(LjvCaixaCtrl entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaCtrlByEntitySearch(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaFechamento a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByExample(LjvCaixaFechamento entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaFechamentoByEntitySearch(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCtrl a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlByExampleNoAssociations(LjvCtrl entity) {
            // This is the same example-to-search conversion, but it calls the NoAssociations
            // query, so the results come without related entities.
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlByEntitySearchNoAssociations(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCtrlLog a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogByExampleNoAssociations(LjvCtrlLog entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlLogByEntitySearchNoAssociations(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaCtrl a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByExampleNoAssociations(LjvCaixaCtrl entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaCtrlByEntitySearchNoAssociations(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaFechamento a partir de um objeto de exemplo, de acordo com suas propriedades preenchidas.
        /// </summary>
        /// <param name="entity">Objeto com preenchimento dos campos para filtrar o registro retornado.</param>
        [Ignore()]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByExampleNoAssociations(LjvCaixaFechamento entity) {
            var lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaFechamentoByEntitySearchNoAssociations(search, "");
        }
        /// <summary>
        /// Retorna o objeto LjvCtrl a partir dos parâmetros de chave informados.
        /// </summary>
        /// <param name="idControle">Parâmetro de chave do objeto a ser retornado.</param>
        [Ignore()]
        public LjvCtrl GetLjvCtrlByKey(System.Guid idControle) {
            // The key lookup is built as a single EntitySearch on IdControle with the "=="
            // operator and serialized like any other search, so it goes through the same filter
            // path as the cache and example queries. FirstOrDefault returns null when no row
            // matches, and the unordered Select(r => r) adds nothing to the query.
            var lstSearch = new System.Collections.Generic.List<EntitySearch>();var esIdControle = new EntitySearch("LjvCtrl");
            esIdControle.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
            esIdControle.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esIdControle.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idControle));
            lstSearch.Add(esIdControle);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlByEntitySearchNoAssociations(search, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Retorna o objeto LjvCtrlLog a partir dos parâmetros de chave informados.
        /// </summary>
        /// <param name="idControleLog">Parâmetro de chave do objeto a ser retornado.</param>
        [Ignore()]
        public LjvCtrlLog GetLjvCtrlLogByKey(System.Guid idControleLog) {
            // The key lookup filters LjvCtrlLog by IdControleLog with "==" and uses the
            // NoAssociations query, so the returned log comes without related entities; null means
            // no row matched.
            var lstSearch = new System.Collections.Generic.List<EntitySearch>();var esIdControleLog = new EntitySearch("LjvCtrlLog");
            esIdControleLog.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControleLog"));
            esIdControleLog.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esIdControleLog.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idControleLog));
            lstSearch.Add(esIdControleLog);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCtrlLogByEntitySearchNoAssociations(search, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaCtrl a partir dos parâmetros de chave informados.
        /// </summary>
        /// <param name="idCaixaCtrl">Parâmetro de chave do objeto a ser retornado.</param>
        [Ignore()]
        public LjvCaixaCtrl GetLjvCaixaCtrlByKey(System.Guid idCaixaCtrl) {
            // The key lookup filters LjvCaixaCtrl by IdCaixaCtrl with "==" and uses the
            // NoAssociations query, so related entities are not loaded; the result is null when
            // nothing matches.
            var lstSearch = new System.Collections.Generic.List<EntitySearch>();var esIdCaixaCtrl = new EntitySearch("LjvCaixaCtrl");
            esIdCaixaCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaCtrl"));
            esIdCaixaCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esIdCaixaCtrl.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaCtrl));
            lstSearch.Add(esIdCaixaCtrl);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaCtrlByEntitySearchNoAssociations(search, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Retorna o objeto LjvCaixaFechamento a partir dos parâmetros de chave informados.
        /// </summary>
        /// <param name="idCaixaFechamento">Parâmetro de chave do objeto a ser retornado.</param>
        [Ignore()]
        public LjvCaixaFechamento GetLjvCaixaFechamentoByKey(System.Guid idCaixaFechamento) {
            // The key lookup filters LjvCaixaFechamento by IdCaixaFechamento with "==" and uses
            // the NoAssociations query; the result is null when no closing has that key.
            var lstSearch = new System.Collections.Generic.List<EntitySearch>();var esIdCaixaFechamento = new EntitySearch("LjvCaixaFechamento");
            esIdCaixaFechamento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaFechamento"));
            esIdCaixaFechamento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            esIdCaixaFechamento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaFechamento));
            lstSearch.Add(esIdCaixaFechamento);
            string search = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(lstSearch);
            return GetLjvCaixaFechamentoByEntitySearchNoAssociations(search, "").Select(r => r).FirstOrDefault();
        }
    }
}
