/*
 * Builds paged, filtered queries over two point-of-sale order tables: vendor links and payments.
 * Both methods deserialize a list of search filters, drop excluded ones, map field names to data
 * keys and turn them into an Entity SQL where clause with a shared parameter list. They then AND
 * in an optional second expression and apply skip and take. Vendor rows are projected and ordered
 * here, while payment rows come from a query that the payment type itself builds. Each method
 * returns the query without running it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
#pragma warning disable 1591
	public partial class PedidoDomainService : DomainService, IDataServiceContext
	{
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPagedPosPedidoVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty filter list, so the query falls through to
            // matching every row.
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            List<EntitySearch> newFilters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(PosPedidoVendedor));
            // Writes the where clause through ref and adds its values to parameters, which the
            // optional expression below also receives.
            newFilters.GetEntityQueryExpression(ref where, parameters);
			// Joins the two clauses with " And " only when both exist: "A" plus "B" gives "A And
			// B", and an empty first clause gives just "B".
			if(!jEntitySearch.IsNullOrEmpty())
			{
				string eSql2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if(!eSql2.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + eSql2;
			}
            // "true" is used as a predicate that matches every row when no filter produced a
            // clause.
            if(where.IsNullOrEmpty())
                where = "true";
            // The ordering by key gives Skip and Take a stable row sequence, so pages do not
            // overlap or skip rows.
            var res = (from entity0 in DbContext.POS_PEDIDO_VENDEDOR.Where(@where, parameters.ToArray())
                       orderby entity0.ID_CHAVE_PEDIDO_VENDEDOR
                       select new PosPedidoVendedor
                       {
                           CodigoCliente = entity0.CODIGO_CLIENTE,
                           CodLoja = entity0.COD_LOJA,
                           CodVendedor = entity0.COD_VENDEDOR,
                           IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                           IdChavePedidoVendedor = entity0.ID_CHAVE_PEDIDO_VENDEDOR,
                           IdPedido = entity0.ID_PEDIDO,
                           IdPedidoVendedor = entity0.ID_PEDIDO_VENDEDOR,
                           IdVendedor = entity0.ID_VENDEDOR,
                           LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                           NomeVendedor = entity0.NOME_VENDEDOR,
                           Pedido = entity0.PEDIDO,
                       });
            // Receives the original filters, not the key-mapped ones, and runs before paging so
            // pages count only rows that pass it.
            SetPosPedidoVendedorBusinessFilter(ref res, filters);
            res = res.Skip(skip).Take(take);
            return res;
        }

        [Ignore]
        public IQueryable<PosPedidoPgto> GetPagedPosPedidoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            List<EntitySearch> newFilters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(PosPedidoPgto));
            newFilters.GetEntityQueryExpression(ref where, parameters);
			if(!jEntitySearch.IsNullOrEmpty())
			{
				string eSql2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if(!eSql2.IsNullOrEmpty())
					where += (where.IsNullOrEmpty() ? "" : " And ") + eSql2;
			}
            if(where.IsNullOrEmpty())
                where = "true";

            // The payment query, including any ordering, comes from OnSearchingReplacement; only
            // paging is applied here.
            var res = PosPedidoPgto.OnSearchingReplacement(DbContext, where, parameters, filters).Select(entity0 => entity0).Skip(skip).Take(take);
            return res;
        }
    }
#pragma warning restore 1591
}
