/*
 * Two query methods turn database rows into client-side types: GetPosPedidoNoAssociations maps
 * POS_PEDIDO rows to PosPedido, and GetPosPedidoVendedor maps POS_PEDIDO_VENDEDOR rows to
 * PosPedidoVendedor. Each copies columns field by field inside a LINQ Select and returns an
 * IQueryable. Callers can therefore add filters, sorts or paging that run against the database,
 * and nothing is read until the query is enumerated. The two methods share nothing except the
 * service's DbContext and can be called in any order.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POSConector.BM;

    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, Ignore keeps this method from being exposed as a domain operation,
        /// so it is only callable from server code.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoNoAssociations()
        {
            // Only the properties listed in the initializer are filled; any other PosPedido member
            // stays at its default. A new column must be added here or it will never be populated.
            // Because the Select maps one row to one object, the result has exactly as many items
            // as the table after the caller's filters.
            return this.DbContext.POS_PEDIDO.Select(entity0 => new PosPedido()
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
        }

        /// <summary>
        /// Ignore likewise hides this query from clients.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedor()
        {
            // The projection is a plain column copy with one object per row. IdChavePedido and
            // IdPedido are carried over unchanged, so a caller can join these rows to
            // GetPosPedidoNoAssociations results.
            return this.DbContext.POS_PEDIDO_VENDEDOR.Select(entity0 => new PosPedidoVendedor()
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodLoja = entity0.COD_LOJA,
                CodVendedor = entity0.COD_VENDEDOR,
                IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                IdChavePedidoVendedor = entity0.ID_CHAVE_PEDIDO_VENDEDOR,
                IdPedido = entity0.ID_PEDIDO,
                IdPedidoVendedor = entity0.ID_PEDIDO_VENDEDOR,
                IdVendedor = entity0.ID_VENDEDOR,
                LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                Pedido = entity0.PEDIDO
            });
        }
    }
}
