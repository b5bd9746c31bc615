/*
 * Builds filtered queries over order tables: one paged listing of order discounts and one row
 * count per table. Every method follows the same pipeline: deserialize the caller's list of
 * EntitySearch filters, drop the filters returned by GetExcludedFilters, map fields to data-key
 * filters for the target entity type, and build a parameterized where string applied through
 * dynamic LINQ. The paged method returns a deferred IQueryable ordered by key. The counting
 * methods execute at once and return an int. The only state they share is DbContext and the
 * excluded-filter list.
 */
using Beltaro.Data;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    // Implements application logic using the Beltaro.POSConector.BM.ConectorPOS context.
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of discount rows projected into PosPedidoDesconto. It combines the
        /// serialized filters with an optional jEntitySearch expression, and the query runs only
        /// when the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoDesconto> GetPagedPosPedidoDesconto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch becomes an empty list, so the page is drawn
            // from the whole table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            // Excluded filters are removed before mapping and building the expression, so they
            // never reach the where string.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped against PosPedidoDesconto, the same type used by
            // GetPosPedidoDescontoCounting, so both apply the serialized filters the same way.
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoDesconto), true);
            // The where string is passed by ref and extended, and the matching ObjectParameter
            // entries are added to the same list. The placeholders in the text and the list
            // entries must stay paired.
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second filter source is translated against the EDM and writes into the same
                // parameter list, so its parameter names sit alongside those added by the first
                // filter.
                string sqlWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameter);
                // " And " is inserted only when the earlier step already produced a condition, so
                // a lone jEntitySearch filter does not start with a dangling operator.
                if (!sqlWhere.IsNullOrEmpty())
                    where += ((where.IsNullOrEmpty()) ? "" : " And ") + sqlWhere;
            }
            // When neither source yields a condition, the literal "true" keeps the dynamic Where
            // valid and matches every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // Rows are ordered by ID_CHAVE_PEDIDO_DESCONTO before Skip and Take, giving pages a
            // stable order. For example, skip 20 and take 10 return the 21st to 30th rows by that
            // key.
            return DbContext.POS_PEDIDO_DESCONTO
                .Where(where, parameter.ToArray())
                .OrderBy(entity0 => entity0.ID_CHAVE_PEDIDO_DESCONTO)
                .Select(entity0 => new PosPedidoDesconto
                {
                    CupomDesconto = entity0.CUPOM_DESCONTO,
                    Historico = entity0.HISTORICO,
                    IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                    IdChavePedidoDesconto = entity0.ID_CHAVE_PEDIDO_DESCONTO,
                    IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                    IdPedido = entity0.ID_PEDIDO,
                    IdPedidoDesconto = entity0.ID_PEDIDO_DESCONTO,
                    IdPedidoItem = entity0.ID_PEDIDO_ITEM,
                    IdPedidoPgto = entity0.ID_PEDIDO_PGTO,
                    IdPromo = entity0.ID_PROMO,
                    IdPromocao = entity0.ID_PROMOCAO,
                    IdVendedorAprovacao = entity0.ID_VENDEDOR_APROVACAO,
                    LxOrigemDesconto = entity0.LX_ORIGEM_DESCONTO,
                    Mensagem = entity0.MENSAGEM,
                    ValorAcrescimo = entity0.VALOR_ACRESCIMO,
                    ValorDesconto = entity0.VALOR_DESCONTO,
                })
                .Skip(skip)
                .Take(take);
        }

        /// <summary>
        /// Counts rows in POS_PEDIDO. Unlike the other counts, it adds a fixed condition on top of
        /// the caller's filters.
        /// </summary>
        [Ignore]
        public int GetPosPedidoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Fields are mapped against PosPedido, so filter names must match that entity.
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedido), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (where.IsNullOrEmpty())
                where = "true";

            // The caller's where string and the fixed condition are both applied as Where clauses,
            // so a row must pass both. The fixed condition keeps only rows where CANCELADO is
            // false and LX_STATUS_PEDIDO is 30, 2 or 1, whatever the caller passes.
            return DbContext.POS_PEDIDO
                .Where(where, parameter.ToArray())
                .Where(entity => entity.CANCELADO == false && (entity.LX_STATUS_PEDIDO == 30 || entity.LX_STATUS_PEDIDO == 2 || entity.LX_STATUS_PEDIDO == 1))
                .Select(entity => 1)
                .Count();

        }



        /// <summary>
        /// Counts POS_PEDIDO_VENDEDOR rows that match the serialized filters, mapped against
        /// PosPedidoVendedor, with no extra condition.
        /// </summary>
        [Ignore]
        public int GetPosPedidoVendedorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            // With no filters, the count covers the whole table.
            if (where.IsNullOrEmpty())
                where = "true";

            return DbContext.POS_PEDIDO_VENDEDOR
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }



        /// <summary>
        /// Counts POS_PEDIDO_PGTO rows through the same pipeline, with field names mapped against
        /// PosPedidoPgto.
        /// </summary>
        [Ignore]
        public int GetPosPedidoPgtoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (where.IsNullOrEmpty())
                where = "true";

            // Each row is projected to the constant 1 before Count, so the result is just the
            // number of rows that pass the where string.
            return DbContext.POS_PEDIDO_PGTO
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }



        /// <summary>
        /// Counts POS_PEDIDO_ITEM rows that match the serialized filters, mapped against
        /// PosPedidoItem.
        /// </summary>
        [Ignore]
        public int GetPosPedidoItemCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoItem), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (where.IsNullOrEmpty())
                where = "true";

            return DbContext.POS_PEDIDO_ITEM
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }



        /// <summary>
        /// Counts POS_PEDIDO_ENTREGA rows that match the serialized filters, mapped against
        /// PosPedidoEntrega.
        /// </summary>
        [Ignore]
        public int GetPosPedidoEntregaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoEntrega), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (where.IsNullOrEmpty())
                where = "true";

            return DbContext.POS_PEDIDO_ENTREGA
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }


        /// <summary>
        /// Counts POS_PEDIDO_VENDA_PROMOCAO rows that match the serialized filters, mapped against
        /// PosPedidoVendaPromocao.
        /// </summary>
        [Ignore]
        public int GetPosPedidoVendaPromocaoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoVendaPromocao), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            if (where.IsNullOrEmpty())
                where = "true";

            return DbContext.POS_PEDIDO_VENDA_PROMOCAO
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }




        /// <summary>
        /// Counts the same table that GetPagedPosPedidoDesconto pages, with the same mapping type.
        /// It takes no jEntitySearch, so when the paged call uses that extra filter, this total
        /// only reflects the serialized filters.
        /// </summary>
        [Ignore]
        public int GetPosPedidoDescontoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameter = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var dataKeyFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilters, ref where, parameter);
            // An empty filter list gives "true", so the result is the total number of discount
            // rows.
            if (where.IsNullOrEmpty())
                where = "true";

            return DbContext.POS_PEDIDO_DESCONTO
                .Where(where, parameter.ToArray())
                .Select(entity => 1)
                .Count();

        }
    }
}
