/*
 * Builds filtered queries over POS seller and payment records from a serialized search list and an
 * optional JSON filter. Both methods follow the same path: deserialize the search list, apply
 * excluded filters, turn the fields into a where text with parameters, append the JSON-derived
 * clause, then query. The seller method projects rows into PosPedidoVendedor and applies a
 * business filter. The payment method hands the finished expression to
 * PosPedidoPgto.OnSearchingReplacement.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    // Implements application logic using the ConectorPOS context.
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search gives an empty list, so later steps run with no
            // field filters.
            var arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before the expression is built, so the list passed on
            // already reflects them.
            EntitySearch.AdjustExcludedFilters(arrEntitySearch, GetExcludedFilters());

            // Field names are mapped to data keys for PosPedidoVendedor, then written as where
            // text into whereExpression, with the values going into parameters.
            DbContextExtensions.GetEntityQueryExpression(
                EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(PosPedidoVendedor), true), ref whereExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the same parameters list, so both sets of
                // placeholders end up in one array.
                var serverWhere = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                // " And " is added only when a clause already exists: "A" plus "B" gives "A And
                // B", while "" plus "B" stays "B".
                if (!serverWhere.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + serverWhere;
            }

            // An empty filter becomes "true" so the dynamic Where still gets a valid expression
            // and matches every row.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The projection is only composed here; rows are fetched when the caller enumerates
            // the query.
            var returnValue = from entity0 in DbContext.POS_PEDIDO_VENDEDOR.Where(whereExpression, parameters.ToArray())
              select new PosPedidoVendedor()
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
                    Pedido = entity0.PEDIDO
                };

            // The query is passed by ref so the business filter can replace it with a narrower
            // one.
            SetPosPedidoVendedorBusinessFilter(ref returnValue, arrEntitySearch);

            return returnValue;
        }


        [Ignore]
        public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var arrEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(arrEntitySearch, GetExcludedFilters());

            DbContextExtensions.GetEntityQueryExpression(
                EntitySearch.ReplaceFieldToFilterDataKey(arrEntitySearch, typeof(PosPedidoPgto), true), ref whereExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var serverWhere = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                if (!serverWhere.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + serverWhere;
            }

            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The identity Select returns the replacement search result unchanged as an
            // IQueryable.
            var returnValue = PosPedidoPgto.OnSearchingReplacement(DbContext, whereExpression, parameters, arrEntitySearch).Select(entity0 => entity0);

            return returnValue;
        }


}
}
