/*
 * Two query methods build filtered, projected queries over POS order data. Each one deserializes a
 * list of EntitySearch criteria from a string, removes excluded filters, rewrites field keys and
 * turns the criteria into an Entity SQL filter string with parameters. It can then add a second
 * filter built from jEntitySearch. The result is applied to a DbContext set and projected into a
 * view type. The IQueryable that comes back is only executed when the caller enumerates it.
 */
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region GetPosPedidoDesconto methods

        [Ignore()]
        public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty list, so only the jEntitySearch
            // filter, if any, applies.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
                 new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string filter = string.Empty;
            // Both GetEntityQueryExpression and JExpressionToEntitySql add parameters to this
            // shared list, so Where receives the parameters from both filters together.
            List<ObjectParameter> paramlist = new List<ObjectParameter>();
            // Excluded filters are adjusted on the raw list before its keys are mapped to the
            // PosPedidoDesconto type.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoDesconto), true);
            // The filter string is filled in through ref; it stays empty when no criteria remain.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref filter, paramlist);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, paramlist);
                // The two filters are joined with " And ". For example, "A" and "B" give "A And
                // B", and an empty first filter gives just "B".
                if (!jExpressionToEntitySql.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
            }
            // With no criteria at all, "true" makes Where match every row instead of receiving an
            // empty expression.
            if (filter.IsNullOrEmpty()) filter = "true";
            // Each matching POS_PEDIDO_DESCONTO row is copied field by field into
            // PosPedidoDesconto, and only these columns are selected.
            return DbContext.POS_PEDIDO_DESCONTO.Where(filter, paramlist.ToArray()).
                Select(n => new Beltaro.AppPedido.BV.Pedido.PosPedidoDesconto
                {
                    CupomDesconto = n.CUPOM_DESCONTO,
                    Historico = n.HISTORICO,
                    IdChavePedido = n.ID_CHAVE_PEDIDO,
                    IdChavePedidoDesconto = n.ID_CHAVE_PEDIDO_DESCONTO,
                    IdMotivoDesconto = n.ID_MOTIVO_DESCONTO,
                    IdPedido = n.ID_PEDIDO,
                    IdPedidoDesconto = n.ID_PEDIDO_DESCONTO,
                    IdPedidoItem = n.ID_PEDIDO_ITEM,
                    IdPedidoPgto = n.ID_PEDIDO_PGTO,
                    IdPromo = n.ID_PROMO,
                    IdPromocao = n.ID_PROMOCAO,
                    IdVendedorAprovacao = n.ID_VENDEDOR_APROVACAO,
                    LxOrigemDesconto = n.LX_ORIGEM_DESCONTO,
                    Mensagem = n.MENSAGEM,
                    ValorAcrescimo = n.VALOR_ACRESCIMO,
                    ValorDesconto = n.VALOR_DESCONTO
                });
        }

        #endregion

        #region GetPosPedidoVendedorParentComposition methods

        [Ignore()]
        public IQueryable<PosPedidoVendedorParentComposition> GetPosPedidoVendedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
                 new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string filter = string.Empty;
            List<ObjectParameter> paramlist = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Keys are rewritten with POS_PEDIDO as the parent of POS_PEDIDO_VENDEDOR, and the
            // other five order child types are passed in as an array.
            var entitySearchAdjusted = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "POS_PEDIDO", "POS_PEDIDO_VENDEDOR", "", typeof(PosPedidoVendedorParentComposition), new Type[] { typeof(PosPedidoPgto), typeof(PosPedidoItem), typeof(PosPedidoEntrega), typeof(PosPedidoVendaPromocao), typeof(PosPedidoDesconto) });
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref filter, paramlist);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same shared paramlist receives the parameters of this second filter.
                string jExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, paramlist);
                if (!jExpressionToEntitySql.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
            }
            // As above, "true" stands in for an empty filter so that every row matches.
            if (filter.IsNullOrEmpty()) filter = "true";
            // POS_PEDIDO_VENDEDOR rows are projected into PosPedidoVendedorParentComposition,
            // including the parent order columns held on each row.
            return DbContext.POS_PEDIDO_VENDEDOR.Where(filter, paramlist.ToArray()).
                Select(n => new Beltaro.AppPedido.BV.Pedido.PosPedidoVendedorParentComposition
                {
                    CodigoCliente = n.CODIGO_CLIENTE,
                    CodLoja = n.COD_LOJA,
                    CodVendedor = n.COD_VENDEDOR,
                    IdChavePedido = n.ID_CHAVE_PEDIDO,
                    IdChavePedidoVendedor = n.ID_CHAVE_PEDIDO_VENDEDOR,
                    IdPedido = n.ID_PEDIDO,
                    IdPedidoVendedor = n.ID_PEDIDO_VENDEDOR,
                    IdVendedor = n.ID_VENDEDOR,
                    LxStatusPedido = n.LX_STATUS_PEDIDO,
                    NomeVendedor = n.NOME_VENDEDOR,
                    Pedido = n.PEDIDO
                });
        }
        #endregion
    }
}
