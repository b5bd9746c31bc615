/*
 * Counts COMPRAS_PRODUTO rows that match a serialized search, and exposes a paged
 * ComprasProdCancelada query under a second entry point. The count deserializes the search list,
 * maps its fields to ComprasProduto data keys, and turns it into an Entity SQL predicate over
 * alias "it" with matching parameters. It then filters ObjectContext.COMPRAS_PRODUTO and counts
 * the rows.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Transactions;


    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext {
		[Invoke(HasSideEffects = true)]
		[ComprasProdutoQueryCustomAuthorization()]
		[ComprasProdutoQueryCustomAuthorizationAuto()]
        public int GetComprasProdutoCounting(string serializedEntitySearch) {
			// A null or empty string gives an empty search list, which yields no filter
			// expression.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityKeyFilterExpression = "";
			List<ObjectParameter> entityKeyFilterParameters = new List<ObjectParameter>();
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto), true);
			entitySearch.GetEntityQueryExpression(ref entityKeyFilterExpression , entityKeyFilterParameters, "", "it");
			// With no criteria the predicate becomes "true", so Where still gets valid text and
			// every row is counted.
			if(entityKeyFilterExpression.IsNullOrEmpty()) entityKeyFilterExpression = "true";
			var itensContagem = ObjectContext.COMPRAS_PRODUTO.Where(entityKeyFilterExpression, entityKeyFilterParameters.ToArray());
			// Builds the lambda entity => 1 as an expression tree, so the projection stays part of
			// the query and Count sees one element per filtered row.
			var pe = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.COMPRAS_PRODUTO), "entity");
			return itensContagem.Select(
				System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.COMPRAS_PRODUTO, int>>(
					System.Linq.Expressions.Expression.Constant(1, typeof(int)),
					new[] { pe }
				)
			).Count();
        }
		
        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        [ComprasProdCanceladaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<ComprasProdCancelada> GetJsonPagedComprasProdCancelada(string serializedEntitySearch, int skip, int take) {
            // Passes the search string, skip and take through unchanged.
            return this.GetPagedComprasProdCancelada(serializedEntitySearch, skip, take);
        }
    }
}
