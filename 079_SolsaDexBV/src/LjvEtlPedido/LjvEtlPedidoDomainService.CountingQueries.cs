/*
 * Builds the paged list query and the row counters for the order-related tables. Each method turns
 * a serialized list of EntitySearch filters into a predicate string with a list of ObjectParameter
 * values, and uses "true" when nothing is left. It applies that predicate to its table and then,
 * when HasGpeconControl is set, keeps only rows whose own or parent LJV_PEDIDO ID_GPECON equals
 * DbContext.IdGpecon. The paged method also checks authorization and records the outcome in the
 * shared IsSecure flag, accepts a second filter in jEntitySearch, and projects and slices the
 * rows; the counters return Count.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlPedido
{
    /// <summary>
    /// Serviço de domínio da entidade Pedido
    /// </summary>
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        [LjvPedidoEntregaListaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvPedidoEntregaLista> GetPagedLjvPedidoEntregaLista(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check is skipped once IsSecure is set, or when an AuthorizationContext
            // exists and ServiceContext reports this very method, matched by reflected name, as
            // the current operation; otherwise the same attribute that decorates the method is
            // evaluated here.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name)))
            {
                // Any result other than Allowed throws a DomainException carrying the attribute's
                // message, so no query is built.
                var authResult = new LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (!(authResult == AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);

                // Setting the flag on the instance means later calls on this service skip the
                // check.
                IsSecure = true;
            }

            // A null or empty string yields an empty list, which leaves oqlFilter empty and so
            // matches every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var oqlFilter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            // The list is adjusted against GetExcludedFilters before it becomes a predicate.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are resolved against LjvPedidoEntregaLista, which must match the table
            // queried below, or the predicate would name the wrong fields.
            var oqlEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoEntregaLista), true);
            // Fills oqlFilter through ref and appends parameters to the same list that the
            // jEntitySearch step also appends to, so a single array reaches Where.
            DbContextExtensions.GetEntityQueryExpression(oqlEntitySearch, ref oqlFilter, queryParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterJEntitySearch = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Both parts are joined with " And ", so "A" and "B" become "A And B"; with no
                // client filter the result is just "B".
                if (!filterJEntitySearch.IsNullOrEmpty()) oqlFilter += (oqlFilter.IsNullOrEmpty() ? "" : " And ") + filterJEntitySearch;
            }

            // An empty predicate string is replaced with "true" so the string-based Where always
            // receives a valid expression that keeps every row.
            if (oqlFilter.IsNullOrEmpty()) oqlFilter = "true";

            // Ordering by ID_PEDIDO_ENTREGA_LISTA before Skip and Take gives stable pages, so skip
            // 20 with take 10 returns the 21st to 30th rows in ID order. When HasGpeconControl is
            // false, the ID_GPECON test is true for every row. The query is deferred and runs only
            // when enumerated.
            return DbContext.LJV_PEDIDO_ENTREGA_LISTA.Where(oqlFilter, queryParameters.ToArray())
                .Select(entity => new { entity, entity.LJV_PEDIDO })
                .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity.ID_PEDIDO_ENTREGA_LISTA)
                .Where(x => !HasGpeconControl || x.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(entity => new LjvPedidoEntregaLista
                {
                    CodPedidoExterno = entity.entity.COD_PEDIDO_EXTERNO,
                    IdPedido = entity.LJV_PEDIDO.ID_PEDIDO,
                    IdPedidoEntregaLista = entity.entity.ID_PEDIDO_ENTREGA_LISTA,
                    IdSeqEntrega = entity.entity.ID_SEQ_ENTREGA,
                    OpcaoEntrega = entity.entity.OPCAO_ENTREGA,
                    StatusPedido = entity.entity.STATUS_PEDIDO,
                    ValorFrete = entity.entity.VALOR_FRETE,
                    ValorTotalLiquido = entity.entity.VALOR_TOTAL_LIQUIDO
                }).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLjvPedidoCounting(string serializedEntitySearch)
        {
            // Parsing, exclusion and predicate building follow the same steps as the paged query,
            // but field names here are resolved against LjvPedido.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var oqlFilter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var oqlEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedido), true);
            DbContextExtensions.GetEntityQueryExpression(oqlEntitySearch, ref oqlFilter, queryParameters);

            // The "true" default keeps the string-based Where valid when no filters remain.
            if (oqlFilter.IsNullOrEmpty()) oqlFilter = "true";

            // As the other counters, the company-group filter applies when HasGpeconControl is set;
            // it keeps only rows whose LX_PEDIDO_ORIGEM is 4 or 5 and whose LX_STATUS_PEDIDO is 4
            // or 5, on top of the client filters.
            return DbContext.LJV_PEDIDO.Where(oqlFilter, queryParameters.ToArray())
                .Where(entity => !HasGpeconControl || entity.ID_GPECON == DbContext.IdGpecon)
                .Where(entity => (entity.LX_PEDIDO_ORIGEM == 5 || entity.LX_PEDIDO_ORIGEM == 4) && (entity.LX_STATUS_PEDIDO == 4 || entity.LX_STATUS_PEDIDO == 5))
                .Select(entity => 1)
                .Count();
        }

        [Ignore()]
        public int GetLjvPedidoItemCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var oqlFilter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are resolved against LjvPedidoItem, the type of the table counted below.
            var oqlEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoItem), true);
            DbContextExtensions.GetEntityQueryExpression(oqlEntitySearch, ref oqlFilter, queryParameters);

            if (oqlFilter.IsNullOrEmpty()) oqlFilter = "true";

            // The client predicate runs on the item table before the parent order is brought in.
            var queryable = DbContext.LJV_PEDIDO_ITEM.Where(oqlFilter, queryParameters.ToArray());

            // Pairing each item with its LJV_PEDIDO lets the ID_GPECON test read the parent row.
            // Projecting to a constant before Count counts only the rows that pass both filters.
            return queryable
                .Select(entity => new { entity, entity.LJV_PEDIDO })
                .Where(x => !HasGpeconControl || x.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(entity => 1)
                .Count();
        }

        [Ignore()]
        public int GetLjvPedidoPgtoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var oqlFilter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are resolved against LjvPedidoPgto, matching LJV_PEDIDO_PGTO below.
            var oqlEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(oqlEntitySearch, ref oqlFilter, queryParameters);

            if (oqlFilter.IsNullOrEmpty()) oqlFilter = "true";

            var queryable = DbContext.LJV_PEDIDO_PGTO.Where(oqlFilter, queryParameters.ToArray());

            // As with items, the parent LJV_PEDIDO supplies ID_GPECON, and each payment row
            // passing both filters adds one to the count.
            return queryable
                .Select(entity => new { entity, entity.LJV_PEDIDO })
                .Where(x => !HasGpeconControl || x.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(entity => 1)
                .Count();
        }

        [Ignore()]
        public int GetLjvPedidoEntregaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var oqlFilter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are resolved against LjvPedidoEntrega, matching LJV_PEDIDO_ENTREGA
            // below.
            var oqlEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoEntrega), true);
            DbContextExtensions.GetEntityQueryExpression(oqlEntitySearch, ref oqlFilter, queryParameters);

            if (oqlFilter.IsNullOrEmpty()) oqlFilter = "true";

            var queryable = DbContext.LJV_PEDIDO_ENTREGA.Where(oqlFilter, queryParameters.ToArray());

            // Each delivery row is counted only if its parent LJV_PEDIDO passes the ID_GPECON
            // test, or when HasGpeconControl is false.
            return queryable
                .Select(entity => new { entity, entity.LJV_PEDIDO })
                .Where(x => !HasGpeconControl || x.LJV_PEDIDO.ID_GPECON == DbContext.IdGpecon)
                .Select(entity => 1)
                .Count();
        }
    }
}
