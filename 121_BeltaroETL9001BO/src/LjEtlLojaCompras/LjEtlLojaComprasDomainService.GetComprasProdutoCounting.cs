/*
 * Exposes two client-callable domain service operations: a count of COMPRAS_PRODUTO rows matching
 * a serialized search, and a paged query of ComprasProdCancelada. The count turns the serialized
 * EntitySearch list into an Entity SQL predicate with parameters and applies it as a Where on the
 * object context set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using System.Data.Objects;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaComprasDomainService
    {
        [Invoke(HasSideEffects = true)]
        [ComprasProdutoQueryCustomAuthorization()]
        [ComprasProdutoQueryCustomAuthorizationAuto()]
        public Int32 GetComprasProdutoCounting(String serializedEntitySearch)
        {
            // A null or empty string gives an empty search list, which leads to an unfiltered
            // count.
            List<EntitySearch> requestEntitySearch = (serializedEntitySearch.IsNullOrEmpty())? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var e = base.ObjectContext.COMPRAS_PRODUTO;
            var entitySql = "";
            var parameters = new List<ObjectParameter>();
            var entityFilter = EntitySearch.ReplaceFieldToFilterDataKey(requestEntitySearch, typeof(ComprasProduto), true);
            // Fills entitySql and parameters by reference; "it" is the Entity SQL alias for the
            // current row.
            entityFilter.GetEntityQueryExpression(ref entitySql, parameters, "", "it", 0);
            if (entitySql.IsNullOrEmpty())
            {
                // With no search terms, a constant true predicate makes the Where call match every
                // row.
                entitySql = "true";
            }
            var entityExpression = e.Where(entitySql, parameters.ToArray()).Select(entity => 1);
            var count = entityExpression.Count();
            return count;
        }

        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        [ComprasProdCanceladaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ComprasProdCancelada> GetJsonPagedComprasProdCancelada(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            return GetPagedComprasProdCancelada(serializedEntitySearch, skip, take);
        }
    }
}
