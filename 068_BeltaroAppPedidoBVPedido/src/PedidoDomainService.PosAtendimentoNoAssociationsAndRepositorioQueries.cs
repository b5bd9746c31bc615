/*
 * Builds three deferred queries over DbContext tables, each copying columns one-to-one onto a flat
 * type without filling any related objects. Each method returns IQueryable, so callers can add
 * filters or paging that run in the same database query. Warning 1591, raised for public members
 * lacking XML comments, is suppressed until the closing restore.
 */
#pragma warning disable 1591

namespace Beltaro.AppPedido.BV.Pedido
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Data;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.POSConector.BM;


	// Implements application logic using the ConectorPOS context.
	public partial class PedidoDomainService : DomainService, IDataServiceContext
	{

         /// <summary>
         /// Ignore keeps this method from being exposed as a domain service operation, so only code
         /// inside the service can call it.
         /// </summary>
         [Ignore()]
        public IQueryable<PosAtendimentoPgto> GetPosAtendimentoPgtoNoAssociations()
        {
            // Only scalar columns are copied. Links to other rows survive only as key values such
            // as IdAtendimento and IdAtendimentoPgtoDestino, so callers join on these keys
            // themselves.
            return this.DbContext.POS_ATENDIMENTO_PGTO.Select(entity0 => new PosAtendimentoPgto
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
        /// <summary>
        /// Ignore applies here for the same reason as above, keeping the query internal to the
        /// service.
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimentoItem> GetPosAtendimentoItemNoAssociations()
        {
            // Projects just the three key columns, so each item row links an attendance to an
            // order through IdAtendimento and IdPedido and carries nothing else.
            return this.DbContext.POS_ATENDIMENTO_ITEM.Select(entity0 => new PosAtendimentoItem
            {
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
                IdPedido = entity0.ID_PEDIDO
            });
        }
        [Ignore()]
        public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumento()
        {
            // Like the other two queries, this copies scalar columns only; the document body
            // ConteudoDocumento is included, so it is read for every row returned.
            return this.DbContext.LJV_REPOSITORIO_DOCUMENTO.Select(entity0 => new LjvRepositorioDocumento
            {
                ConteudoDocumento = entity0.CONTEUDO_DOCUMENTO,
                DiretorioDocumento = entity0.DIRETORIO_DOCUMENTO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO
            });
        }

    }
}

#pragma warning restore 1591
