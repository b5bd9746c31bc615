/*
 * Exposes order rows from the POS_PEDIDO table as a composable query of PosPedido objects, mapping
 * each column to the matching property one to one. The query is built here but not run, so server
 * code in this partial service can add filters or sorting before it reaches the database.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System.Linq;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this query out of the operations the domain service host publishes to
        /// clients, so it is reachable only from server code such as other methods of this partial
        /// class.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedido()
        {
            IQueryable<PosPedido> result;
            // Select only describes the projection, and no rows are read until the result is
            // enumerated. Each row then yields a new PosPedido with every listed column copied
            // straight across, with no conversion or defaults.
            result = this.DbContext.POS_PEDIDO.Select(entity0 => new PosPedido
            {
                Cancelado = entity0.CANCELADO,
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
                IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                IdCrmPfj = entity0.ID_CRM_PFJ,
                IdentificacaoPedidoCliente = entity0.IDENTIFICACAO_PEDIDO_CLIENTE,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdLoja = entity0.ID_LOJA,
                IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                IdPedido = entity0.ID_PEDIDO,
                IdTabPreco = entity0.ID_TAB_PRECO,
                IdVendedor = entity0.ID_VENDEDOR,
                LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                LxTipoPedido = entity0.LX_TIPO_PEDIDO,
                NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                NumeroPedido = entity0.NUMERO_PEDIDO,
                Obs = entity0.OBS,
                Pedido = entity0.PEDIDO,
                QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL,
                QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL,
                urlImg = entity0.urlImg,
                ValorDesconto = entity0.VALOR_DESCONTO,
                ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO,
                ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO
            });
            // Returning IQueryable rather than a list lets later Where or OrderBy calls become
            // part of the same database query.
            return result;
        }
    }
}
