/*
 * Counts the W_ETL_ESTOQUE_PRODUTO rows that match a serialized filter list, and exposes a JSON
 * paged query over EstoqueProdutos. The count deserializes the filters, builds an Entity SQL
 * predicate string and its parameters, then applies them to the object set before counting.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]

    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        #region Commands

        /// <Summary>
        /// Retorna o total de registros de WEtlEstoqueProdutos de acordo com os parâmetros de filtro e ordenação repassados
        /// </Summary>
        [Invoke(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        public int GetWEtlEstoqueProdutoCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list instead of being deserialized.
            var wEtlEstoqueProdutoSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Filled by reference with the predicate text; it starts empty so that having no
            // filter can be detected below.
            var entityName = string.Empty;
            var esObjectParameter = new List<ObjectParameter>();
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(wEtlEstoqueProdutoSearch, typeof(WEtlEstoqueProduto), true);
            // "it" is the alias that ObjectQuery.Where uses for the current row, so generated
            // conditions must refer to it; parameter values go into esObjectParameter.
            entitySearch.GetEntityQueryExpression(ref entityName, esObjectParameter, "", "it", 0);



            if (entityName.IsNullOrEmpty())  //Se nao tem filtro adiciona o true para trazer tudo
            {
                // The Entity SQL predicate "true" matches every row, so an unfiltered call counts
                // the whole set.
                entityName = "true";
            }
            var objectSet = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(entityName, esObjectParameter.ToArray());
            var countEntityType = System.Linq.Expressions.Expression.Parameter(typeof(POS9531.EDM.W_ETL_ESTOQUE_PRODUTO), "entity");
            // Each row is mapped to the constant 1 through a hand-built expression tree, and Count
            // then runs the query.
            var count = objectSet.Select(System.Linq.Expressions.Expression.Lambda<Func<POS9531.EDM.W_ETL_ESTOQUE_PRODUTO, int>>(System.Linq.Expressions.Expression.Constant(1), countEntityType)).Count();
            return count;
        }
        #endregion

        /// <summary>
        /// Method to use in Json mode to query paged data from the entity set EstoqueProdutos
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorizationAuto]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetJsonPagedEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // Passes skip and take through unchanged.
            return this.GetPagedEstoqueProdutos(serializedEntitySearch, skip, take);
        }
    }
}
