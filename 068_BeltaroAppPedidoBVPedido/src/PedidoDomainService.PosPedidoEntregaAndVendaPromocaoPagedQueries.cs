/*
 * Serves paged, filtered queries over two order-related tables, order deliveries and order sale
 * promotions, as projected DTOs. Each method takes filters in two forms: a serialized list of
 * field searches and an optional second expression string. It turns both into one Entity SQL
 * predicate with shared ObjectParameters. It then orders by the table key, projects each row,
 * applies an entity-specific business filter and pages. The returned IQueryable is deferred, so
 * the database runs it only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using log4net;
using Newtonsoft.Json;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region [ PosPedidoEntrega ]

        /// <summary>
        /// Returns at most take delivery rows after skipping skip rows, in key order, filtered by
        /// both search inputs.
        /// </summary>
        [Ignore()]
        public IQueryable<PosPedidoEntrega> GetPagedPosPedidoEntrega(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // A null or empty serialized string yields an empty filter list, so later steps always
            // receive a list.
            List<EntitySearch> customFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityQuery = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(customFilters, GetExcludedFilters());
            // The transformed list feeds only the Entity SQL text below; the untouched
            // customFilters is still passed to the business filter at the end.
            List<EntitySearch> searchTransformadas = EntitySearch.ReplaceFieldToFilterDataKey(customFilters, typeof(PosPedidoEntrega), true);
                                              
            // Fills entityQuery through ref and appends the ObjectParameters it needs to
            // parameters; "it" is the Entity SQL alias for the current row.
            DbContextExtensions.GetEntityQueryExpression(searchTransformadas, ref entityQuery, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameters list, so the final array holds parameters from both
                // filter sources.
                var jexpressionString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with " And " only when both are non-empty. For example,
                // "it.A = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1"; an empty first
                // part leaves just the second.
                if (!jexpressionString.IsNullOrEmpty()) entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jexpressionString;
            }
            // With no filters at all, "true" keeps the Where call valid and matches every row.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

            // The OrderBy must come before Skip, because LINQ to Entities rejects Skip on an
            // unordered query. Ordering by the key also keeps pages stable.
            var query = DbContext.POS_PEDIDO_ENTREGA
                .Where(entityQuery, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_CHAVE_PEDIDO_ENTREGA)
                .Select(entity0 => new PosPedidoEntrega()
                {
                    CodLoja = entity0.COD_LOJA,
                    DadosConsulta = entity0.DADOS_CONSULTA,
                    DadosReserva = entity0.DADOS_RESERVA,
                    Frete = entity0.FRETE,
                    IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                    IdChavePedidoEntrega = entity0.ID_CHAVE_PEDIDO_ENTREGA,
                    IdFulfillment = entity0.ID_FULFILLMENT,
                    IdPedido = entity0.ID_PEDIDO,
                    IdPedidoEntrega = entity0.ID_PEDIDO_ENTREGA,
                    IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                    ItemEndereco = entity0.ITEM_ENDERECO,
                    OpcaoEntrega = entity0.OPCAO_ENTREGA,
                    Pedido = entity0.PEDIDO,
                    SeqEntrega = entity0.SEQ_ENTREGA,
                    ValorTotal = entity0.VALOR_TOTAL
                });

            // Runs after projection and before paging, so skip and take count only rows that pass
            // the business filter; ref lets it replace the query.
            this.SetPosPedidoEntregaBusinessFilter(ref query, customFilters);
            query = query.Skip(skip).Take(take);
            return query;
        }

        #endregion

        #region [ PosPedidoVendaPromocao ]

        /// <summary>
        /// Works the same way as the delivery method, over the sale promotion table.
        /// </summary>
        [Ignore()]
        public IQueryable<PosPedidoVendaPromocao> GetPagedPosPedidoVendaPromocao(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            List<EntitySearch> customFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityQuery = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(customFilters, GetExcludedFilters());
            List<EntitySearch> searchTransformadas = EntitySearch.ReplaceFieldToFilterDataKey(customFilters, typeof(PosPedidoVendaPromocao), true);
                                              
            DbContextExtensions.GetEntityQueryExpression(searchTransformadas, ref entityQuery, parameters, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexpressionString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jexpressionString.IsNullOrEmpty()) entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jexpressionString;
            }
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

            // Ordered by its own key before paging, for the same reason as the delivery query.
            // VERSAO_MAPA is cast to int in the projection.
            var query = DbContext.POS_PEDIDO_VENDA_PROMOCAO
                .Where(entityQuery, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_CHAVE_PEDIDO_VENDA_PROMOCAO)
                .Select(entity0 => new PosPedidoVendaPromocao()
                {
                    BaseCalculo = entity0.BASE_CALCULO,
                    Campanha = entity0.CAMPANHA,
                    CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                    DescPromocao = entity0.DESC_PROMOCAO,
                    IdBeneficio = entity0.ID_BENEFICIO,
                    IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                    IdChavePedidoVendaPromocao = entity0.ID_CHAVE_PEDIDO_VENDA_PROMOCAO,
                    IdPedido = entity0.ID_PEDIDO,
                    IdPedidoAcaoPromocao = entity0.ID_PEDIDO_ACAO_PROMOCAO,
                    IdPromocao = entity0.ID_PROMOCAO,
                    IdSku = entity0.ID_SKU,
                    Item = entity0.ITEM,
                    Pedido = entity0.PEDIDO,
                    PrecoUnitario = entity0.PRECO_UNITARIO,
                    Qtde = entity0.QTDE,
                    ValorDesconto = entity0.VALOR_DESCONTO,
                    VersaoMapa = (int)entity0.VERSAO_MAPA,
                    TipoMotor = entity0.TIPO_MOTOR,
                    NsuTransacao = entity0.NSU_TRANSACAO
                });

            // The business filter is applied before Skip and Take, so paging counts only the
            // filtered promotion rows.
            this.SetPosPedidoVendaPromocaoBusinessFilter(ref query, customFilters);
            query = query.Skip(skip).Take(take);
            return query;
        }

        #endregion

    }
}
