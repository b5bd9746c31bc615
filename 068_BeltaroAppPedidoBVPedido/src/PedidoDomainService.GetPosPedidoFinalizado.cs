/*
 * Builds a deferred query over the POS_PEDIDO table that returns only orders not flagged as
 * cancelled and whose LX_STATUS_PEDIDO equals 5. It sorts them newest first and maps each row onto
 * a PosPedido object. The method is one part of the partial PedidoDomainService class and reads
 * through the shared DbContext it exposes. Nothing runs against the database when the method is
 * called. The query executes only when the caller enumerates it, so any further Where, Skip or
 * Take the caller adds is composed into the same translated query.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute from WCF RIA Services keeps this method out of the operations the
        /// domain service publishes to clients, so it can only be reached from server-side code
        /// that calls it directly.
        /// </summary>
        [Ignore()]
        public System.Linq.IQueryable<PosPedido> GetPosPedidoFinalizado()
        {
            // The orderby clause is written before the where clause, but filtering does not change
            // the sort, so results still come back by DATA_PEDIDO descending. Rows that share the
            // same DATA_PEDIDO fall back to PEDIDO descending. For example, two orders on the same
            // date with PEDIDO 10 and 12 come back as 12, then 10. Cancelled rows are excluded
            // even when their status is 5.
            return from entity0 in DbContext.POS_PEDIDO
                   orderby entity0.DATA_PEDIDO descending, entity0.PEDIDO descending
                   where (!entity0.CANCELADO && (entity0.LX_STATUS_PEDIDO == 5))
                   select new PosPedido
                   {
                       // Each PosPedido property is copied straight from the column of the same
                       // meaning, with one exception. ValorTroca is always set to the constant 0,
                       // whatever the row holds, so callers never see a stored exchange value
                       // through this query.
                       Cancelado = entity0.CANCELADO,
                       CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                       CodFormaPgto = entity0.COD_FORMA_PGTO,
                       CodigoFilialRetirada = entity0.CODIGO_FILIAL_RETIRADA,
                       CodigoPfj = entity0.CODIGO_PFJ,
                       CodigoTabelaPreco = entity0.CODIGO_TABELA_PRECO,
                       CodLoja = entity0.COD_LOJA,
                       CodVendedor = entity0.COD_VENDEDOR,
                       CpfCnpj = entity0.CPF_CNPJ,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DataPedido = entity0.DATA_PEDIDO,
                       DigitacaoEncerrada = entity0.DIGITACAO_ENCERRADA,
                       ExLxTipoPreVenda = entity0.EX_LX_TIPO_PRE_VENDA,
                       ExOperacaoVenda = entity0.EX_OPERACAO_VENDA,
                       ExSequencialPreVenda = entity0.EX_SEQUENCIAL_PRE_VENDA,
                       ExTipoPedido = entity0.EX_TIPO_PEDIDO,
                       FidelidadeIxranoUtilizados = entity0.FIDELIDADE_IXRANO_UTILIZADOS,
                       Frete = entity0.FRETE,
                       IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                       IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                       IdCrmPfj = entity0.ID_CRM_PFJ,
                       IdentificacaoPedidoCliente = entity0.IDENTIFICACAO_PEDIDO_CLIENTE,
                       IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                       IdFilialPfj = entity0.ID_FILIAL_PFJ,
                       IdIntermediador = entity0.ID_INTERMEDIADOR,
                       IdLoja = entity0.ID_LOJA,
                       IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                       IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                       IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                       IdPedido = entity0.ID_PEDIDO,
                       IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                       IdTabPreco = entity0.ID_TAB_PRECO,
                       IdVendedor = entity0.ID_VENDEDOR,
                       IndicaFidelidade = entity0.INDICA_FIDELIDADE,
                       IndicaLinxpay = entity0.INDICA_LINXPAY,
                       LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                       LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                       LxTipoPedido = entity0.LX_TIPO_PEDIDO,
                       LxTipoEntrega = entity0.LX_TIPO_ENTREGA,
                       NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                       NomeVendedor = entity0.NOME_VENDEDOR,
                       NsuFidelidade = entity0.NSU_FIDELIDADE,
                       NumeroPedido = entity0.NUMERO_PEDIDO,
                       Obs = entity0.OBS,
                       Pedido = entity0.PEDIDO,
                       QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL,
                       QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL,
                       urlImg = entity0.urlImg,
                       ValorDesconto = entity0.VALOR_DESCONTO,
                       ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO,
                       ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO,
                       ValorTroca = 0,
                       VoucherPromocional = entity0.VOUCHER_PROMOCIONAL,
                       IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
                       CodigoDesconto = entity0.CODIGO_DESCONTO,
                       EmailRetorno = entity0.EMAIL_RETORNO
                   };
        }
    }
}
