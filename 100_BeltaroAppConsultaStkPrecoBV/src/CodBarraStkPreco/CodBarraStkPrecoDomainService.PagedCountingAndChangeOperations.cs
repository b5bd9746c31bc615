using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    public partial class CodBarraStkPrecoDomainService : DomainService, IDataServiceContext
    {
        #region Search and Counting methods

        /// <summary>
        /// Builds the search from two optional sources, a serialized EntitySearch list and a JSON
        /// filter, and turns them into one where clause with parameters.
        /// </summary>
        [Ignore()]
        public IQueryable<CodBarraStkPreco> GetPagedCodBarraStkPreco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Objeto abstrato de filtro em memória
            List<EntitySearch> eSearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // whereClause and queryParams are filled by reference, and JExpressionToEntitySql then
            // adds its own parameters to the same list.
            string whereClause = String.Empty;
            var queryParams = new List<ObjectParameter>();

            // Ajustando a expressão de filtro 
            EntitySearch.AdjustExcludedFilters(eSearches, GetExcludedFilters());

            // Ajustando o modelo abstrato de filtro (eSearch) para realizar a pesquisa
            List<EntitySearch> eSearchesExecution = EntitySearch.ReplaceFieldToFilterDataKey(eSearches, typeof(CodBarraStkPreco), true);

            // Realizando a análise do filtro temporário para obter o whereClause e os queryParams equivalentes a expressão de filtro
            DbContextExtensions.GetEntityQueryExpression(eSearchesExecution, ref whereClause, queryParams);

            IQueryable<CodBarraStkPreco> queryable;

            // The JSON filter is added with "And" after the serialized filter, so a row must
            // satisfy both. If either clause is empty, the other is used on its own.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Cláusula where da query
                string where = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, queryParams);

                //Anexando a cláusula where
                if (!where.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + where;
            }

            // An empty filter becomes the literal "true", so the Entity SQL where stays valid and
            // every row matches.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // skip and take are not applied here, so the query that comes back is not paged by
            // this method.
            queryable = CodBarraStkPreco.OnSearchingReplacement(DbContext, whereClause, queryParams, eSearches).Select(entity0 => entity0);
            return queryable;
        }

        /// <summary>
        /// The filter is deserialized but not used, and the result is always an empty list,
        /// whatever the arguments are.
        /// </summary>
        [Ignore()]
        public IEnumerable<CodBarraItensKit> GetPagedCodBarraItensKit(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //Desserializando o filtro
            var eSearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CodBarraItensKit> kits =
                new System.Collections.Generic.List<CodBarraItensKit>();

            return kits;
        }

        [Ignore()]
        public int GetCodBarraStkPrecoCounting(string serializedEntitySearch)
        {
            // Objeto abstrato de filtro em memória
            List<EntitySearch> eSearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            var queryParams = new List<ObjectParameter>();

            // Ajustando a expressão de filtro 
            EntitySearch.AdjustExcludedFilters(eSearches, GetExcludedFilters());

            // Ajustando o modelo abstrato de filtro (eSearch) para realizar a pesquisa
            List<EntitySearch> eSearchesExecution = EntitySearch.ReplaceFieldToFilterDataKey(eSearches, typeof(CodBarraStkPreco), true);

            // Realizando a análise do filtro temporário para obter o whereClause e os queryParams equivalentes a expressão de filtro
            DbContextExtensions.GetEntityQueryExpression(eSearchesExecution, ref whereClause, queryParams);

            // Same fallback as the paged search, so the where string is never empty.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Query de referencia para counting. Pode ser alterada para outros objetos delegados de acordo com a necessidade da aplicação
            IQueryable<POS_PRECO_ESTOQUE> queryable = DbContext.POS_PRECO_ESTOQUE.Where(whereClause, queryParams.ToArray());

            // Only rows with PRECO_ORIGINAL above zero are counted, so this total can differ from
            // the number of rows matched by the same filter alone. The count also ignores
            // jEntitySearch, which GetPagedCodBarraStkPreco does apply.
            return queryable.Where(entity => entity.PRECO_ORIGINAL > 0).Select(entity => 1).Count();
        }

        [Ignore()]
        public int GetCodBarraItensKitCounting(string serializedEntitySearch)
        {
            // Always returns 1, even though GetPagedCodBarraItensKit always returns no rows.
            return 1;
        }

        #endregion

        #region CUD methods

        #region CodBarraStkPreco
        /// <summary>
        /// Each CUD method hands the entity and the matching ChangeOperation to ApplyChanges on the
        /// shared DbContext.
        /// </summary>
        [Update()]
        public void UpdateCodBarraStkPreco(CodBarraStkPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertCodBarraStkPreco(CodBarraStkPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteCodBarraStkPreco(CodBarraStkPreco entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region CodBarraItensKit
        /// <summary>
        /// These kit CUD methods have empty bodies, so kit changes sent by the client have no
        /// effect.
        /// </summary>
        [Update()]
        public void UpdateCodBarraItensKit(CodBarraItensKit entity)
        {
        }

        [Insert()]
        public void InsertCodBarraItensKit(CodBarraItensKit entity)
        {
        }

        [Delete()]
        public void DeleteCodBarraItensKit(CodBarraItensKit entity)
        {
        }
        #endregion
        #endregion
    }
}
