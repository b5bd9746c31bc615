/*
 * Builds filtered, read-only queries over the POS payment and POS item tables from serialized
 * search criteria, and maps each row onto a typed object. Both methods run the same pipeline:
 * deserialize an EntitySearch list, apply the service's excluded filters, swap key fields for
 * their filter form, and build an expression string and a parameter list. They then optionally
 * append a second expression converted from the JSON criteria, run Where on the DbContext set, and
 * project the result. The expression string and the parameter list are built together and handed
 * to Where as one pair.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService
    {
        /// <summary>
        /// Get Entity Set [PosAtendimentoPgto] by EntitySearch without included associations
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, so only the JSON criteria, if
            // any, can restrict the rows.
            List<EntitySearch> entitySearchs =
               (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string expressao = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Configurar filtros Default

            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());

            // Configurar filtros de acordo com a Chave
            var filterDataKeyEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PosAtendimentoPgto), true);

            // Gerar lista de filtros com base na entitySearchs.
            filterDataKeyEntitySearchs.GetEntityQueryExpression(ref expressao, parameters);

            // This is assigned only when JSON criteria are present, and it is read only inside
            // that branch.
            string jeExpressao;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converter receives the same parameter list, so any parameters it adds are
                // passed to Where together with the combined expression.
                jeExpressao = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // The " And " joiner is inserted only when both parts are non-empty: with
                // expressao "A" and jeExpressao "B" the result is "A And B", and with expressao
                // empty it is just "B".
                if (!jeExpressao.IsNullOrEmpty())
                    expressao = expressao + (expressao.IsNullOrEmpty() ? "" : " And ") + jeExpressao;
            }

            // With no filters from either source, "true" makes Where match every row instead of
            // receiving an empty predicate.
            if (expressao.IsNullOrEmpty())
                expressao = "true";

            // Pesquisar no dbset baseado na expressao gerada, de acordo com a entitySearchs.
            var partialResult = this.DbContext.POS_ATENDIMENTO_PGTO.Where(expressao, parameters.ToArray());
            // The projection stays on the IQueryable, so nothing runs here; the caller can compose
            // more operators before the query executes. Each upper-case column maps onto the
            // property of the same meaning.
            return partialResult.Select(p => new PosAtendimentoPgto
            {
                Agencia = p.AGENCIA,
                Banco = p.BANCO,
                ChequeCartao = p.CHEQUE_CARTAO,
                ChequeDigito = p.CHEQUE_DIGITO,
                ContaCorrente = p.CONTA_CORRENTE,
                Cotacao = p.COTACAO,
                DataHoraTef = p.DATA_HORA_TEF,
                IdAdmCartao = p.ID_ADM_CARTAO,
                IdAtendimento = p.ID_ATENDIMENTO,
                IdAtendimentoPgto = p.ID_ATENDIMENTO_PGTO,
                IdAtendimentoPgtoDestino = p.ID_ATENDIMENTO_PGTO_DESTINO,
                IdBandeiraTef = p.ID_BANDEIRA_TEF,
                IdCondicaoPagamento = p.ID_CONDICAO_PAGAMENTO,
                IdEcfOperacao = p.ID_ECF_OPERACAO,
                IdMoedaIndicador = p.ID_MOEDA_INDICADOR,
                IdRedeControladora = p.ID_REDE_CONTROLADORA,
                LxCodTefRede = p.LX_COD_TEF_REDE,
                LxHash = p.LX_HASH,
                LxIdTipoPgto = p.LX_ID_TIPO_PGTO,
                NsuTef = p.NSU_TEF,
                NumeroTitulo = p.NUMERO_TITULO,
                Parcela = p.PARCELA,
                ParcelasCartao = p.PARCELAS_CARTAO,
                Troco = p.TROCO,
                Valor = p.VALOR,
                ValorMoeda = p.VALOR_MOEDA,
                Vencimento = p.VENCIMENTO
            });
        }

        /// <summary>
        /// Get Entity Set [PosAtendimentoItem] by EntitySearch without included associations
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This follows the same steps as the payment query; only the entity set, the type used
            // for key replacement and the projection differ.
            List<EntitySearch> entitySearchs =
               (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string expressao = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Configurar filtros Default

            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());

            // Configurar filtros de acordo com a Chave
            var filterDataKeyEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(PosAtendimentoItem), true);

            // Gerar lista de filtros com base na entitySearchs.
            filterDataKeyEntitySearchs.GetEntityQueryExpression(ref expressao, parameters);

            string jeExpressao;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jeExpressao = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jeExpressao.IsNullOrEmpty())
                    expressao = expressao + (expressao.IsNullOrEmpty() ? "" : " And ") + jeExpressao;
            }

            if (expressao.IsNullOrEmpty())
                expressao = "true";

            // Pesquisar no dbset baseado na expressao gerada, de acordo com a entitySearchs.
            var partialResult = this.DbContext.POS_ATENDIMENTO_ITEM.Where(expressao, parameters.ToArray());
            // Only the attendance, item and order identifiers are projected, so any other columns
            // of the item table are not returned.
            return partialResult.Select(p => new PosAtendimentoItem
            {
                IdAtendimento = p.ID_ATENDIMENTO,
                IdAtendimentoItem = p.ID_ATENDIMENTO_ITEM,
                IdPedido = p.ID_PEDIDO
            });
        }
    }
}
