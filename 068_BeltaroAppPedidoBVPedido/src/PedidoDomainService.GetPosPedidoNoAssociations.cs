/*
 * Builds a deferred query over the POS_PEDIDO table that drops cancelled orders, keeps only orders
 * whose LX_STATUS_PEDIDO is 30, 2 or 1, and sorts them newest order date first. Each row is copied
 * field by field into a flat PosPedido with no related entities attached. Because an IQueryable is
 * returned, nothing runs against the database until a caller enumerates it, and any filters,
 * paging or ordering the caller adds become part of the same query.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    

    // Implements application logic using the POSConector context.
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// RIA Services' Ignore keeps this method from being exposed to clients as a domain query,
        /// so it can only be used from server-side code that composes on the returned query.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoNoAssociations()
        {
            // The test !(CANCELADO == true) keeps rows whose CANCELADO is false or null, so a
            // null-flag row with status 2 is returned, while a cancelled row with status 30 or any
            // row with status 3 is not. Rows with the same DATA_PEDIDO are then ordered by PEDIDO
            // descending. ValorTroca is always set to 0 rather than read from the row, and only
            // the listed columns are copied, so PosPedido properties not named here keep their
            // defaults.
            return this.DbContext.POS_PEDIDO
                .OrderByDescending(entity0 => entity0.DATA_PEDIDO)
                .ThenByDescending(entity0 => entity0.PEDIDO)
                .Where(entity0 => !(entity0.CANCELADO == true) && (entity0.LX_STATUS_PEDIDO == 30 || entity0.LX_STATUS_PEDIDO == 2 || entity0.LX_STATUS_PEDIDO == 1))
                .Select(entity0 => new PosPedido
                {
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
                    ValorTroca = ((decimal?)(0)),
                    VoucherPromocional = entity0.VOUCHER_PROMOCIONAL,
                    IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
                    CodigoDesconto = entity0.CODIGO_DESCONTO,
                    EmailRetorno = entity0.EMAIL_RETORNO
                });
        }
    }
}
