/*
 * Exposes paged, filtered, read-only queries over three order tables (returns, sales and
 * deliveries) as domain service operations. Each paged method first checks a custom authorization
 * unless the service is already marked secure or the current operation is one of that method's own
 * entry points. It then turns a serialized list of search criteria into a parameterized Entity SQL
 * filter, sorts by a fixed key order, projects rows into a DTO, and pages them. The Json-named
 * methods only forward to their paged counterparts, and all methods share the IsSecure flag, which
 * a successful check sets.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using Data;

    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;

    using Tools;

    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>,
        IDataServiceContext
    {
        [QueryAttribute(HasSideEffects = true)]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        public IQueryable<LojaPedidoDevolucao> GetPagedLojaPedidoDevolucao(string serializedEntitySearch, int skip,
            int take)
        {
            // IsSecure is shared service state, so once any check in this class has passed, later
            // calls on the same instance skip authorization entirely.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match: ",GetPagedLojaPedidoDevolucao," is found, while a shorter name such as
                // ",PagedLojaPedidoDevolucao," is not, because "Get" precedes it in the list
                // rather than a comma. On a match no explicit check runs here and IsSecure stays
                // unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                    ("," + nameof(GetPagedLojaPedidoDevolucao) + "," + nameof(GetJsonPagedLojaPedidoDevolucao) + ",")
                        .Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // The check runs when this method is reached from some other operation, or
                    // when no authorization or operation context is available.
                    var authResultAutoAttribute = new LojaPedidoDevolucaoQueryCustomAuthorizationAutoAttribute();
                    var authorizationResult = authResultAutoAttribute.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refusal surfaces to the caller as a DomainException carrying the
                        // authorization result's message, and no query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Setting the flag only after a successful check lets later queries on this
                    // instance skip it.
                    IsSecure = true;
                }
            }

            // A null or empty search string means no criteria, so the method returns every row,
            // paged.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty())
                                   ? new System.Collections.Generic.List<EntitySearch>() : 
                                     SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var ps = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The criteria are adjusted against the DTO type before the filter is built, so the
            // search fields line up with the projected LojaPedidoDevolucao.
            var esNew =
                EntitySearch.ReplaceFieldToFilterDataKey(
                    entitySearch, typeof(LojaPedidoDevolucao), true);
            // This fills the where text and the parameter list together, so the placeholders in
            // where must match the names in ps.
            ObjectContextExtensions.GetEntityQueryExpression(esNew, ref where, ps);
            // With no criteria the expression is empty, and the Entity SQL literal true keeps the
            // Where call valid while matching all rows.
            if (where.IsNullOrEmpty()) where = "true";
            // Sorting before Skip and Take is needed because LINQ to Entities cannot page an
            // unordered query, and the fixed key order keeps pages stable. With skip 20 and take
            // 10, rows 21 to 30 in that order come back. The query is deferred and runs only when
            // it is enumerated.
            return this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(where, ps.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.PEDIDO).Select(entity0 => new LojaPedidoDevolucao { CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataVenda = entity0.DATA_VENDA, NfNumero = entity0.NF_NUMERO, Pedido = entity0.PEDIDO, SerieNf = entity0.SERIE_NF, Ticket = entity0.TICKET }).Skip(skip).Take(take);
        }

        [QueryAttribute(HasSideEffects = false)]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [LojaPedidoVendaQueryCustomAuthorization]
        public IQueryable<LojaPedidoVenda> GetJsonPagedLojaPedidoVenda(string serializedEntitySearch, int skip, int take)
        {
            // The attributes here are declared for this entry point, but the returned result is
            // exactly what GetPagedLojaPedidoVenda produces.
            return this.GetPagedLojaPedidoVenda(serializedEntitySearch, skip, take);
        }

        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [LojaPedidoVendaQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetPagedLojaPedidoVenda(string serializedEntitySearch, int skip, int take)
        {
            // This uses the same authorization gate as the returns query, but matches against the
            // two sales operation names and uses the sales authorization attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                    ("," + nameof(GetPagedLojaPedidoVenda) + "," + nameof(GetJsonPagedLojaPedidoVenda) + ",")
                        .Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    var authResultAutoAttribute = new LojaPedidoVendaQueryCustomAuthorizationAutoAttribute();
                    var authorizationResult = authResultAutoAttribute.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // As with the returns query, a missing search string yields an empty criteria list and
            // therefore an unfiltered result.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty())
                                   ? new System.Collections.Generic.List<EntitySearch>() : 
                                     SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var ps = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            var esNew =
                EntitySearch.ReplaceFieldToFilterDataKey(
                    entitySearch, typeof(LojaPedidoVenda), true);
            ObjectContextExtensions.GetEntityQueryExpression(esNew, ref where, ps);
            if (where.IsNullOrEmpty()) where = "true";
            // The sort covers all seven key columns so that rows sharing the same branch and order
            // number still have a fixed position across pages. DataParaTransferencia is projected
            // but not sorted on.
            return
                this.ObjectContext.LOJA_PEDIDO_VENDA.Where(where, ps.ToArray())
                    .OrderBy(entity0 => entity0.CODIGO_FILIAL)
                    .ThenBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM)
                    .ThenBy(entity0 => entity0.DATA_VENDA)
                    .ThenBy(entity0 => entity0.ITEM)
                    .ThenBy(entity0 => entity0.ITEM_VENDA)
                    .ThenBy(entity0 => entity0.PEDIDO)
                    .ThenBy(entity0 => entity0.TICKET)
                    .Select(
                        entity0 => new LojaPedidoVenda { CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, Item = entity0.ITEM, ItemVenda = entity0.ITEM_VENDA, Pedido = entity0.PEDIDO, Ticket = entity0.TICKET })
                    .Skip(skip).Take(take);
        }

        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaPedidoEntrega> GetJsonPagedLojaPedidoEntrega(string serializedEntitySearch, int skip,
            int take)
        {
            // This simply forwards to GetPagedLojaPedidoEntrega with the same arguments.
            return this.GetPagedLojaPedidoEntrega(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [LojaPedidoEntregaQueryCustomAuthorization]
        public IQueryable<LojaPedidoEntrega> GetPagedLojaPedidoEntrega(string serializedEntitySearch, int skip,
            int take)
        {
            // This is the same gate again, keyed to the delivery operation names and the delivery
            // authorization attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                    ("," + nameof(GetPagedLojaPedidoEntrega) + "," + nameof(GetJsonPagedLojaPedidoEntrega) + ",")
                        .Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    var authResultAutoAttribute = new LojaPedidoEntregaQueryCustomAuthorizationAutoAttribute();
                    var authorizationResult = authResultAutoAttribute.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The search string is handled as in the other queries. The criteria are adjusted
            // against LojaPedidoEntrega before the filter text and parameters are built.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty())
                                   ? new System.Collections.Generic.List<EntitySearch>() : 
                                     SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var ps = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            var esNew =
                EntitySearch.ReplaceFieldToFilterDataKey(
                    entitySearch, typeof(LojaPedidoEntrega), true);
            ObjectContextExtensions.GetEntityQueryExpression(esNew, ref where, ps);
            if (where.IsNullOrEmpty()) where = "true";
            // Rows are ordered by origin branch, then order, then delivery sequence, so the
            // deliveries of one order come out consecutively in sequence. Ten columns are
            // projected, including freight, total value and reservation data.
            return this.ObjectContext.LOJA_PEDIDO_ENTREGA.Where(where, ps.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.PEDIDO).ThenBy(entity0 => entity0.SEQ_ENTREGA).Select(entity0 => new LojaPedidoEntrega { CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DadosConsulta = entity0.DADOS_CONSULTA, DadosReserva = entity0.DADOS_RESERVA, Frete = entity0.FRETE, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, ItemEndereco = entity0.ITEM_ENDERECO, OpcaoEntrega = entity0.OPCAO_ENTREGA, Pedido = entity0.PEDIDO, SeqEntrega = entity0.SEQ_ENTREGA, ValorTotal = entity0.VALOR_TOTAL }).Skip(skip).Take(take);
        }
    }
}
