/*
 * Adds two endpoints to a domain service over an Entity Framework context: one counts
 * stock-product rows matching a serialized search, the other exposes a paged query by passing
 * through to an existing paged method. The count path deserializes filter criteria, remaps field
 * names to the entity type, builds an Entity SQL predicate with parameters, then counts rows.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {

        [EstoqueProdutosQueryCustomAuthorizationAuto]
        [Invoke(HasSideEffects = true)]
        [EstoqueProdutosQueryCustomAuthorization]
        public int GetEstoqueProdutosCounting(string serializedEntitySearch)
        {

            // An empty input becomes an empty filter list instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueProdutos), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref expression, parameters, String.Empty, "it", 0);

            if (expression.IsNullOrEmpty())
            {
                // With no criteria the expression stays empty; "true" keeps the Where call valid
                // and matches every row.
                expression = "true";
            }

            var query = this.ObjectContext.ESTOQUE_PRODUTOS.Where(expression, parameters.ToArray());

            var paramentity = System.Linq.Expressions.Expression.Parameter(typeof(POS9508.EDM.ESTOQUE_PRODUTOS), "entity");

            // Each row is projected to the constant 1 through an expression tree, so the count
            // stays in the store query.
            return query.Select(System.Linq.Expressions.Expression.Lambda<Func<POS9508.EDM.ESTOQUE_PRODUTOS, int>>(System.Linq.Expressions.Expression.Constant(1), paramentity)).Count();
        }

        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization]
        public IQueryable<WEtlEstoqueProduto> GetJsonPagedWEtlEstoqueProduto(string serializedEntitySearch, int skip, int take)
        {
            // Arguments pass through unchanged; this method differs only by its attributes.
            return this.GetPagedWEtlEstoqueProduto(serializedEntitySearch, skip, take);
        }
    }
}
