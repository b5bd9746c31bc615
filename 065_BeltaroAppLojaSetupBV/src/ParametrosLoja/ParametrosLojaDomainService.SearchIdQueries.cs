/*
 * Runs searches for PosParametroLoja and POSOperacaoVenda in three ways, and each one ends in the
 * class's ByEntitySearch query methods, which take a serialized List<EntitySearch> string and
 * string.Empty. Callers can store a search definition in the web cache under a Guid with
 * AddEntitySearchId, and the ByEntitySearchId queries read it back. Example queries build the
 * definition from a filled entity. Key lookups build a single equality expression.
 * AddEntitySearchId has to run before a ByEntitySearchId query and within the cache lifetime, or
 * the query receives no definition.
 */
#pragma warning disable 1591

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.AppLojaSetup.BV;

    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
        #region Métodos por chaves estrangeiras

        /// <summary>Adiciona um identificador de busca no cache.</summary>
        /// <param name="entitySearchId">Identificador.</param>
        /// <param name="searchDefinition">Definição da busca.</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key, so Add, Remove and every ByEntitySearchId
            // query must format it the same way or lookups miss. The definition is kept 8 hours.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>Remove um identificador de busca do cache.</summary>
        /// <param name="entitySearchId">Identificador.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, ByEntitySearchId queries for this Guid get a null definition, just as
            // they do when the entry expires after its 8 hours.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion

        /// <summary>
        /// With HasSideEffects = false, RIA Services lets a client call this query over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearchId(Guid entitySearchId)
        {
            // The null second argument is the fallback when the Guid was never added, was removed
            // or has expired. The `as string` cast also gives null if the cached value is not a
            // string. The null is passed on unchanged.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPosParametroLojaByEntitySearch(searchDefinition, string.Empty);
        }

        /// <summary>
        /// This differs from the query above only in calling the NoAssociations search. The
        /// definition is looked up in the cache the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPosParametroLojaByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        /// <summary>
        /// This follows the PosParametroLoja pattern with the POSOperacaoVenda search methods,
        /// keyed by the same Guid-string cache entries.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPOSOperacaoVendaByEntitySearch(searchDefinition, string.Empty);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetPOSOperacaoVendaByEntitySearchNoAssociations(searchDefinition, string.Empty);
        }

        #region Buscas por exemplo

        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service exposes, so only
        /// server code calls it.
        /// </summary>
        [Ignore]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByExample(PosParametroLoja entity)
        {
            // ReadQueryFromEntityObject turns the example entity into search expressions. These
            // are serialized into the same string format the cache holds, so the example path and
            // the cached-id path share one query entry point.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPosParametroLojaByEntitySearch(entitySearch, string.Empty);
        }

        [Ignore]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByExampleNoAssociations(PosParametroLoja entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPosParametroLojaByEntitySearchNoAssociations(entitySearch, string.Empty);
        }

        /// <summary>
        /// This is the POSOperacaoVenda form of the example search. It builds the definition the
        /// same way and then calls the POSOperacaoVenda search methods.
        /// </summary>
        [Ignore]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByExample(POSOperacaoVenda entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPOSOperacaoVendaByEntitySearch(entitySearch, string.Empty);
        }

        [Ignore]
        public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaByExampleNoAssociations(POSOperacaoVenda entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetPOSOperacaoVendaByEntitySearchNoAssociations(entitySearch, string.Empty);
        }


        #endregion

        #region Carga por chave primária

        /// <summary>Obtém a entidade do banco de dados segundo a chave primária informada.</summary>
        /// <param name="codLoja">Chave primária.</param>
        [Ignore]
        public PosParametroLoja GetPosParametroLojaByKey(string codLoja)
        {
            // A single EntitySearch holds the expressions Field, Operator and Value, added in that
            // order. For example, codLoja "01" yields CodLoja == "01".
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("PosParametroLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codLoja));
            entitySearchList.Add(entitySearch);
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // The lookup skips associations and takes FirstOrDefault, so it returns null when no
            // row matches. If several rows match, it returns whichever one the query yields first.
            return (from r in GetPosParametroLojaByEntitySearchNoAssociations(searchString, string.Empty) select r).FirstOrDefault();
        }

        /// <summary>Obtém a entidade do banco de dados segundo a chave primária informada.</summary>
        /// <param name="operacaoVenda">Chave primária.</param>
        [Ignore]
        public POSOperacaoVenda GetPOSOperacaoVendaByKey(string operacaoVenda)
        {
            // This is the same equality search as GetPosParametroLojaByKey, built on the
            // OperacaoVenda field of POSOperacaoVenda.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("POSOperacaoVenda");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "OperacaoVenda"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, operacaoVenda));
            entitySearchList.Add(entitySearch);
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // As with the PosParametroLoja key lookup, this returns null when no POSOperacaoVenda
            // has the given OperacaoVenda.
            return (from r in GetPOSOperacaoVendaByEntitySearchNoAssociations(searchString, string.Empty) select r).FirstOrDefault();
        }

        #endregion
    }
}
