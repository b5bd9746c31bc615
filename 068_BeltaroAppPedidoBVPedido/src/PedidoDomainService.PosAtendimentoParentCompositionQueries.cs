/*
 * Builds filtered, flat read queries over the POS_ATENDIMENTO_PGTO and POS_ATENDIMENTO_ITEM tables
 * for this partial domain service. Both methods follow the same steps: deserialize the filter
 * list, drop excluded filters, rewrite it with the POS_ATENDIMENTO parent key, turn it into a text
 * predicate plus parameters, append any J-expression filter with "And", then project each row into
 * a parent-composition object. Both predicate builders add to one shared parameter list, so the
 * final predicate and its parameters stay in step. The returned IQueryable is deferred, so nothing
 * is read until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a
        /// client-callable query operation, so it is only reached from server code.
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimentoPgtoParentComposition> GetPosAtendimentoPgtoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serialized string means no filters, not an error, so the query can
            // still run over the whole table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string cmd = String.Empty;
            // Both GetEntityQueryExpression and JExpressionToEntitySql add their parameters to
            // this one list, so parameter names from both parts are resolved against the same
            // array in Where.
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Ajustando os filtros que não entram na pesquisa
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // The filters are rewritten against parent POS_ATENDIMENTO and child
            // POS_ATENDIMENTO_PGTO, with PosAtendimentoItem passed as the other type, before the
            // predicate is built from them.
            var entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "POS_ATENDIMENTO", "POS_ATENDIMENTO_PGTO", "", typeof(PosAtendimentoPgtoParentComposition), new Type[] { typeof(PosAtendimentoItem) });
            // cmd is filled by reference and may stay empty when no filter applies.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref cmd, objParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J-expression is translated against the model from GetEDM and appends its own
                // parameters to objParameters.
                var jExpressionToEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objParameters);
                if (!jExpressionToEntitySql.IsNullOrEmpty())
                    cmd += (cmd.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
            }
            // Example: if cmd is "A" and the J-expression yields "B", cmd becomes "A And B"; with
            // no filter cmd is just "B"; if both are empty it falls back to "true" here, so Where
            // gets a valid predicate that matches every row.
            if (cmd.IsNullOrEmpty())
                cmd = "true";

            // The string Where comes from the dynamic LINQ extensions and binds the collected
            // parameters; the Select copies each column one to one into the composition object.
            var t = DbContext.POS_ATENDIMENTO_PGTO.Where(cmd, objParameters.ToArray()).Select(entity0 =>
                                    new PosAtendimentoPgtoParentComposition()
                                    {
                                        Agencia = entity0.AGENCIA,

                                        Banco = entity0.BANCO,

                                        ChequeCartao = entity0.CHEQUE_CARTAO,

                                        ChequeDigito = entity0.CHEQUE_DIGITO,

                                        ContaCorrente = entity0.CONTA_CORRENTE,

                                        Cotacao = entity0.COTACAO,

                                        DataHoraTef = entity0.DATA_HORA_TEF,

                                        IdAdmCartao = entity0.ID_ADM_CARTAO,

                                        IdAtendimento = entity0.ID_ATENDIMENTO,

                                        IdAtendimentoPgto = entity0.ID_ATENDIMENTO_PGTO,

                                        IdAtendimentoPgtoDestino = entity0.ID_ATENDIMENTO_PGTO_DESTINO,

                                        IdBandeiraTef = entity0.ID_BANDEIRA_TEF,

                                        IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,

                                        IdEcfOperacao = entity0.ID_ECF_OPERACAO,

                                        IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR,

                                        IdRedeControladora = entity0.ID_REDE_CONTROLADORA,

                                        LxCodTefRede = entity0.LX_COD_TEF_REDE,

                                        LxHash = entity0.LX_HASH,

                                        LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,

                                        NsuTef = entity0.NSU_TEF,

                                        NumeroTitulo = entity0.NUMERO_TITULO,

                                        Parcela = entity0.PARCELA,

                                        ParcelasCartao = entity0.PARCELAS_CARTAO,

                                        Troco = entity0.TROCO,

                                        Valor = entity0.VALOR,

                                        ValorMoeda = entity0.VALOR_MOEDA,

                                        Vencimento = entity0.VENCIMENTO,
                                    }
                    );

            // Returned unexecuted so callers can add paging or ordering before the database is
            // queried.
            return t;
        }

        /// <summary>
        /// Same flow as the payment query, but over POS_ATENDIMENTO_ITEM, and it is also hidden
        /// from clients by Ignore.
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimentoItemParentComposition> GetPosAtendimentoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string cmd = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Ajustando os filtros que não entram na pesquisa
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Here the child table is POS_ATENDIMENTO_ITEM and PosAtendimentoPgto is the other
            // type passed, the reverse of the payment query.
            var entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "POS_ATENDIMENTO", "POS_ATENDIMENTO_ITEM", "", typeof(PosAtendimentoItemParentComposition), new Type[] { typeof(PosAtendimentoPgto) });
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref cmd, objParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionToEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objParameters);
                if (!jExpressionToEntitySql.IsNullOrEmpty())
                    cmd += (cmd.IsNullOrEmpty() ? "" : " And ") + jExpressionToEntitySql;
            }
            if (cmd.IsNullOrEmpty())
                cmd = "true";

            // Only the attendance id, item id and order id are projected, so an item row links an
            // attendance to an order.
            var t = DbContext.POS_ATENDIMENTO_ITEM.Where(cmd, objParameters.ToArray()).Select(entity0 =>
                                    new PosAtendimentoItemParentComposition()
                                    {
                                        IdAtendimento = entity0.ID_ATENDIMENTO,

                                        IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,

                                        IdPedido = entity0.ID_PEDIDO,
                                    }
                    );

            // Also deferred; filtering and projection run when the caller enumerates.
            return t;
        }
    }
}
