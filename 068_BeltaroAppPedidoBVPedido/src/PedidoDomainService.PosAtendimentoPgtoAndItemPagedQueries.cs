/*
 * Runs paged and counted read queries over three point-of-sale tables for the domain service. Each
 * method parses a serialized list of EntitySearch criteria and trims it against the excluded
 * filters. It turns the list into an Entity SQL filter string plus a shared ObjectParameter list,
 * and the paged methods may add a second expression to that filter. The paged methods order by the
 * table key, project rows into DTOs, then skip and take. The counting methods apply the same
 * filter and return how many rows match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region *** Helpers ***

        /// <summary>
        /// Ignore keeps this helper from being exposed as a RIA Services domain operation. It
        /// returns an unexecuted query, so no database work happens until the caller enumerates it.
        /// </summary>
        [Ignore]
        public IQueryable<PosAtendimentoPgto> GetPagedPosAtendimentoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // A null or empty string yields an empty search list rather than a deserialization
            // call, which leads to the unfiltered "true" case below.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sFilter = string.Empty;
            var oParams = new List<ObjectParameter>();

            // The filter text is generated from the list only after these two adjustments, so
            // running them in another order could change which searches reach the query.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());

            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PosAtendimentoPgto), true);
            
            // sFilter is passed by ref and oParams is the shared list, so the generated predicate
            // and its parameters come back through them. "it" is the Entity SQL row alias the
            // predicate is written against.
            searchs.GetEntityQueryExpression(ref sFilter, oParams, "", "it", 0);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same oParams list is handed over so the parameters of both expressions end
                // up in the single array given to Where.
                string jWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, oParams);
                // The two predicates are joined with And only when both exist. For example, "A"
                // plus "B" becomes "A And B", while an empty first filter leaves just "B".
                if (!jWhere.IsNullOrEmpty()) sFilter = sFilter + (sFilter.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }

            // An empty predicate is replaced by "true" so Where still receives valid Entity SQL
            // that matches every row.
            if (sFilter.IsNullOrEmpty()) sFilter = "true";

            // LINQ to Entities accepts Skip only on sorted input, so the key ordering must stay
            // ahead of the paging below. It also keeps page boundaries stable.
            var query0 = DbContext.POS_ATENDIMENTO_PGTO.Where(sFilter, oParams.ToArray()).OrderBy(entity0 => entity0.ID_ATENDIMENTO_PGTO);
            // The projection copies every mapped column into the DTO. Skip and Take come after it,
            // so skip 20 and take 10 return rows 21 through 30 in key order.
            return query0.Select(entity0 => new PosAtendimentoPgto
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
                Vencimento = entity0.VENCIMENTO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Follows the same steps as the payment query, but for item rows, and projects only the
        /// three key columns.
        /// </summary>
        [Ignore]
        public IQueryable<PosAtendimentoItem> GetPagedPosAtendimentoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sFilter = string.Empty;
            var oParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());

            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PosAtendimentoItem), true);
            
            searchs.GetEntityQueryExpression(ref sFilter, oParams, "", "it", 0);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, oParams);
                if (!jWhere.IsNullOrEmpty()) sFilter = sFilter + (sFilter.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }

            if (sFilter.IsNullOrEmpty()) sFilter = "true";

            // Ordering by the item key is required before Skip, as in the payment query.
            var query0 = DbContext.POS_ATENDIMENTO_ITEM.Where(sFilter, oParams.ToArray()).OrderBy(entity0 => entity0.ID_ATENDIMENTO_ITEM);
            return query0.Select(entity0 => new PosAtendimentoItem
            {
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
                IdPedido = entity0.ID_PEDIDO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts rows matching the serialized searches only. There is no second expression
        /// parameter, so only those searches narrow the count.
        /// </summary>
        [Ignore]
        public int GetPosAtendimentoCounting(string serializedEntitySearch)
        {
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                              ? new List<EntitySearch>()
                              : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sFilter = string.Empty;
            var oParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());

            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PosAtendimento), true);
            searchs.GetEntityQueryExpression(ref sFilter, oParams, "", "it", 0);
            if (sFilter.IsNullOrEmpty()) sFilter = "true";

            var query0 = DbContext.POS_ATENDIMENTO.Where(sFilter, oParams.ToArray());
            // Projecting to a constant before Count keeps the mapped columns out of the counting
            // query. The result reflects the filter alone, with no paging.
            return query0.Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts payment rows with the same filter steps as the paged payment query, minus the
        /// optional second expression.
        /// </summary>
        [Ignore]
        public int GetPosAtendimentoPgtoCounting(string serializedEntitySearch)
        {
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                              ? new List<EntitySearch>()
                              : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sFilter = string.Empty;
            var oParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());

            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PosAtendimentoPgto), true);
            searchs.GetEntityQueryExpression(ref sFilter, oParams, "", "it", 0);
            if (sFilter.IsNullOrEmpty()) sFilter = "true";

            var query0 = DbContext.POS_ATENDIMENTO_PGTO.Where(sFilter, oParams.ToArray());
            return query0.Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts item rows with the same filter steps as the paged item query, minus the optional
        /// second expression.
        /// </summary>
        [Ignore]
        public int GetPosAtendimentoItemCounting(string serializedEntitySearch)
        {
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                              ? new List<EntitySearch>()
                              : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sFilter = string.Empty;
            var oParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());

            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(PosAtendimentoItem), true);
            searchs.GetEntityQueryExpression(ref sFilter, oParams, "", "it", 0);
            if (sFilter.IsNullOrEmpty()) sFilter = "true";

            var query0 = DbContext.POS_ATENDIMENTO_ITEM.Where(sFilter, oParams.ToArray());
            return query0.Select(entity => 1).Count();
        }
        #endregion


    }
}
