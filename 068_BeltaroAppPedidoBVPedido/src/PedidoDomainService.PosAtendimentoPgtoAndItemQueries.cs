/*
 * Exposes two server-side queries that turn payment rows and item rows of a POS service record
 * into PosAtendimentoPgto and PosAtendimentoItem objects, copying columns field by field. Both
 * return deferred IQueryable projections over DbContext, so callers can add filters before any row
 * is read.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        #region Queries

        /// <summary>
        /// The Ignore attribute keeps this method from being published as a client-visible domain
        /// operation.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgto()
        {
            // Each column is copied to one property, so a property that is not assigned here stays
            // at its default value.
            return DbContext.POS_ATENDIMENTO_PGTO.Select(entity0 => new PosAtendimentoPgto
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
            });
        }

        [IgnoreAttribute()]
        public IQueryable<PosAtendimentoItem> GetPosAtendimentoItem()
        {
            // Only the three key columns are projected, linking each item row to its service
            // record and to an order.
            return DbContext.POS_ATENDIMENTO_ITEM.Select(entity0 => new PosAtendimentoItem
            {
    IdAtendimento = entity0.ID_ATENDIMENTO,
    IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
    IdPedido = entity0.ID_PEDIDO
            });
        }

        #endregion

    }
}
