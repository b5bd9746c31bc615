/*
 * Builds filtered, queryable projections of two point-of-sale tables from a serialized list of
 * search criteria plus an optional JSON filter expression. Both methods run the same steps:
 * deserialize the criteria, adjust them against the excluded filters, turn them into an Entity SQL
 * condition with parameters, append the JSON condition, then apply the condition and map each row
 * to a flat DTO. The query is returned without being run, so callers can still compose onto it.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;
using BEC = Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain service operation.
        /// </summary>
        [Ignore]
        public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        { 
            // A blank string gives an empty list instead of being deserialized.
            var mEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var mFilter = string.Empty;
            var mParameters = new List<ObjectParameter>();
            // The excluded filters are adjusted before translation, so the adjusted list is what
            // becomes the condition.
            EntitySearch.AdjustExcludedFilters(mEntitySearchs, GetExcludedFilters());
            // The condition text comes back through ref and its values are added to mParameters.
            // Both go to the same Where call, so they must stay in step. "it" is the row alias the
            // condition is written against.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(mEntitySearchs, typeof (PosAtendimentoPgto), true), ref mFilter, mParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The shared mParameters list means any parameters from the JSON expression reach
                // the same query.
                var entitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, mParameters);
                // For example, "A" plus "B" gives "A And B", and an empty mFilter with "B" gives
                // just "B".
                if (!entitySql.IsNullOrEmpty())
                    mFilter = mFilter + (mFilter.IsNullOrEmpty() ? "" : " And ") + entitySql;
            }
            // With no criteria at all, "true" matches every row.
            if (mFilter.IsNullOrEmpty()) mFilter = "true";
			var results = DbContext.POS_ATENDIMENTO_PGTO.Where(mFilter, mParameters.ToArray()).Select<BEC.POS_ATENDIMENTO_PGTO, PosAtendimentoPgto>(entity0 => new PosAtendimentoPgto()
			{
				IdAtendimento = entity0.ID_ATENDIMENTO,
				IdAtendimentoPgto = entity0.ID_ATENDIMENTO_PGTO,
				IdAtendimentoPgtoDestino = entity0.ID_ATENDIMENTO_PGTO_DESTINO,
				Valor = entity0.VALOR,
				Troco = entity0.TROCO,
				DataHoraTef = entity0.DATA_HORA_TEF,
				IdEcfOperacao = entity0.ID_ECF_OPERACAO,
				IdBandeiraTef = entity0.ID_BANDEIRA_TEF,
				NumeroTitulo = entity0.NUMERO_TITULO,
				Banco = entity0.BANCO,
				IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
				Agencia = entity0.AGENCIA,
				ContaCorrente = entity0.CONTA_CORRENTE,
				ChequeCartao = entity0.CHEQUE_CARTAO,
				ChequeDigito = entity0.CHEQUE_DIGITO,
				Parcela = entity0.PARCELA,
				ParcelasCartao = entity0.PARCELAS_CARTAO,
				NsuTef = entity0.NSU_TEF,
				LxCodTefRede = entity0.LX_COD_TEF_REDE,
				LxHash = entity0.LX_HASH,
				IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR,
				ValorMoeda = entity0.VALOR_MOEDA,
				Cotacao = entity0.COTACAO,
				IdRedeControladora = entity0.ID_REDE_CONTROLADORA,
				IdAdmCartao = entity0.ID_ADM_CARTAO,
				Vencimento = entity0.VENCIMENTO,
				LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO
			}
);
			// The query is not run here, so paging or sorting added by the caller becomes part of
			// the same query.
			return results;
        }
        
        
        /// <summary>
        /// This follows the same filter pipeline, applied to item rows.
        /// </summary>
        [Ignore]
        public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        { 
            var mEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var mFilter = string.Empty;
            var mParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(mEntitySearchs, GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(mEntitySearchs, typeof (PosAtendimentoItem), true), ref mFilter, mParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var entitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, mParameters);
                if (!entitySql.IsNullOrEmpty())
                    mFilter = mFilter + (mFilter.IsNullOrEmpty() ? "" : " And ") + entitySql;
            }
            if (mFilter.IsNullOrEmpty()) mFilter = "true";
			// The projection keeps only the three key columns.
			var results = DbContext.POS_ATENDIMENTO_ITEM.Where(mFilter, mParameters.ToArray()).Select<BEC.POS_ATENDIMENTO_ITEM, PosAtendimentoItem>(entity0 => new PosAtendimentoItem()
			{
				IdAtendimento = entity0.ID_ATENDIMENTO,
				IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
				IdPedido = entity0.ID_PEDIDO
			}
);
			return results;
        }
    }
}
