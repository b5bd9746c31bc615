/*
 * Counts ESTOQUE_PRODUTOS rows that match a serialized list of search filters, and exposes a paged
 * LojaEntradasProduto query. The count deserializes the filters and remaps them against
 * EstoqueProdutos. It then builds an Entity SQL predicate with its parameters and applies it with
 * Where before counting. The paged query simply delegates to GetPagedLojaEntradasProduto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    // Implements application logic using the Omni_Stage_ERP context.
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        [Invoke(HasSideEffects = true)]
        public int GetEstoqueProdutosCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, so every row is counted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueProdutos), true);
            // Fills predicate and parameters in place, using "it", the default alias
            // ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref predicate, parameters, "", "it", 0);

            if (predicate.IsNullOrEmpty())
            {
                // With no filters the Where still needs a valid expression, so "true" matches all
                // rows.
                predicate = "true";
            }

            ObjectQuery<ESTOQUE_PRODUTOS> query = ObjectContext.ESTOQUE_PRODUTOS.Where(predicate, parameters.ToArray());

            var param = System.Linq.Expressions.Expression.Parameter(typeof(ESTOQUE_PRODUTOS), "entity");
            // Builds entity => 1 as an expression tree and counts the projected rows.
            return query.Select(System.Linq.Expressions.Expression.Lambda<Func<ESTOQUE_PRODUTOS, int>>(System.Linq.Expressions.Expression.Constant(1), param)).Count();
        }

        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaEntradasProduto(serializedEntitySearch, skip, take);
        }
    }
}
