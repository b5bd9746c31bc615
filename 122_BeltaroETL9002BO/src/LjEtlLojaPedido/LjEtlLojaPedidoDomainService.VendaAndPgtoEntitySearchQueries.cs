/*
 * Exposes service queries that turn a serialized list of EntitySearch filters into an Entity SQL
 * where clause over LOJA_PEDIDO_VENDA or LOJA_PEDIDO_PGTO, then project the matching rows into
 * LojaPedidoVenda or LojaPedidoPgto objects. Each query runs the same steps in order: deserialize
 * the string, rewrite the list against the target type, build the clause and parameters, default
 * an empty clause to true, then filter and project. The Json-prefixed methods hand the same string
 * to a matching query and differ from it only in their attributes.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public partial class LjEtlLojaPedidoDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services treat this query as one that changes state, so
        /// clients invoke it with a POST rather than a GET.
        /// </summary>
        [LojaPedidoVendaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, which later falls through to the
            // true clause and returns every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                                      ? new List<EntitySearch>()
                                                      : SerializationManager<List<EntitySearch>>.StringToObject(
                                                          serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Only this rewritten list, keyed to LojaPedidoVenda, is passed to the clause builder;
            // the deserialized list is not used after this.
            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoVenda), true);

            // Appends to whereClause and adds to parameters, prefixing fields with "it", the alias
            // that ObjectQuery.Where uses for the current row, so both must be built together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNew, ref whereClause, parameters, "", "it", 0);

            // With no filters the builder leaves the clause empty, and Where needs a predicate, so
            // "true" stands in to match all rows.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            ObjectQuery<LOJA_PEDIDO_VENDA> query = ObjectContext.LOJA_PEDIDO_VENDA.Where(
                whereClause,
                parameters.ToArray());

            // The projection is composed into the store query and nothing runs until the caller
            // enumerates the result, so the client's paging and sorting compose onto it first.
            IQueryable<LojaPedidoVenda> result = query.Select(entity0 => new LojaPedidoVenda
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                Item = entity0.ITEM,
                ItemVenda = entity0.ITEM_VENDA,
                Pedido = entity0.PEDIDO,
                Ticket = entity0.TICKET,
            });

            return result;
        }

        [LojaPedidoPgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoByEntitySearch(string serializedEntitySearch)
        {
            // Same rows as GetLojaPedidoPgtoByEntitySearch; only HasSideEffects = false differs,
            // letting the query be sent as a GET.
            return this.GetLojaPedidoPgtoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaPedidoPgtoQueryCustomAuthorization]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearch(string serializedEntitySearch)
        {
            // Mirrors the venda query step for step, with LojaPedidoPgto as the rewrite type and
            // LOJA_PEDIDO_PGTO as the source set.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                                      ? new List<EntitySearch>()
                                                      : SerializationManager<List<EntitySearch>>.StringToObject(
                                                          serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoPgto), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNew, ref whereClause, parameters, "", "it", 0);

            // An empty clause becomes "true" here too, so an absent filter string returns every
            // payment row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            ObjectQuery<LOJA_PEDIDO_PGTO> query = ObjectContext.LOJA_PEDIDO_PGTO.Where(
                whereClause,
                parameters.ToArray());

            // Each LojaPedidoPgto property is copied from the column of the matching name with no
            // conversion.
            IQueryable<LojaPedidoPgto> result = query.Select(entity0 => new LojaPedidoPgto
            {
                Agencia = entity0.AGENCIA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                ChequeDigito = entity0.CHEQUE_DIGITO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO,
                LxMetodoPgto = entity0.LX_METODO_PGTO,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                Pedido = entity0.PEDIDO,
                TipoPgtoFk = entity0.TIPO_PGTO_FK,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC,
                ValorTac = entity0.VALOR_TAC,
                Vencimento = entity0.VENCIMENTO
            });
            return result;
        }

        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the string unchanged and returns that query's result as is.
            return this.GetLojaPedidoDevolucaoByEntitySearch(serializedEntitySearch);
        }
    }
}
