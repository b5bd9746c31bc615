/*
 * Builds a query over the store sale table (LOJA_VENDA) that returns LojaVenda objects, each
 * carrying nested lists of exchange items, sold products, salespeople and promotions taken from
 * related tables. Before building it, the method may run an explicit authorization check,
 * depending on the instance-wide IsSecure flag and on the name of the operation currently being
 * served. A successful check sets IsSecure, so later calls on the same service instance skip it.
 * Nothing reaches the database here: the returned IQueryable runs only when enumerated, so callers
 * can still add filters or paging first.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region LojaVenda
        /// <summary>
        /// Two custom authorization attributes decorate the method, and one of them,
        /// LojaVendaQueryCustomAuthorizationAuto, is also instantiated by hand in the body.
        /// HasSideEffects=true tells WCF RIA Services to send this query as a POST rather than a
        /// cacheable GET.
        /// </summary>
        [LojaVendaQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        [LojaVendaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVenda> GetLojaVenda()
        {
			#region Authentication
			// IsSecure is an instance field shared across this partial class. Once it is true, the
			// whole block is skipped for the rest of the instance's life, so a check passed
			// earlier on the same instance also covers this query.
			if (!IsSecure) {
				// The explicit check runs if AuthorizationContext, ServiceContext or its Operation
				// is null, or if the operation name is not one of the two listed. The
				// short-circuiting || reads Operation.Name only after the null tests pass.
				// Wrapping the name in commas makes the Contains test match whole entries only.
				// For example, "GetLojaVenda" becomes ",GetLojaVenda," and is found, so the block
				// is skipped. A name such as "LojaVenda" becomes ",LojaVenda," and is not found,
				// even though it is a plain substring of the list.
				if (this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
					!",GetLojaVenda,GetJsonLojaVenda,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) {
					// A new attribute instance is created, and its Authorize is called with this
					// service as the argument. The same rule is therefore applied whenever the
					// running operation is some other operation, or when the context needed to
					// identify it is missing.
					AuthorizationResult auth = new LojaVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Only AuthorizationResult.Allowed lets execution continue. Every other result
					// is treated as a denial.
					if (auth != AuthorizationResult.Allowed) {	
						// The result's message is passed to the DomainException. IsSecure stays
						// false, so the next call on this instance repeats the check.
						throw new DomainException(auth.ErrorMessage);
					}
					// The flag is set only after a successful check, which lets later queries on
					// this instance skip the authorization work.
					IsSecure = true;
				}
			}
			#endregion
	
            // Entity Framework translates this projection into SQL with correlated subqueries.
            // Each child list is matched to its sale on the composite key CODIGO_FILIAL, TICKET,
            // DATA_VENDA. Exchange-item origins and OMS rows add ITEM to that key, so they attach
            // to one exchange line rather than to the whole sale. Promotions with a null
            // ID_PROMOCAO are excluded, and coupons also match on ID_PROMOCAO. For example, a sale
            // with branch B, ticket T and date D receives only the products whose three key
            // columns equal B, T and D. Sales with no matching child rows get empty lists.
            return this.ObjectContext.LOJA_VENDA
                .Select(entity0 => new LojaVenda
                {
                    CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                    CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE,
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    CodigoDesconto = entity0.CODIGO_DESCONTO,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoFilialPgto = entity0.CODIGO_FILIAL_PGTO,
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    Comissao = entity0.COMISSAO,
                    CpfCgcEcf = entity0.CPF_CGC_ECF,
                    DataDigitacao = entity0.DATA_DIGITACAO,
                    DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataVenda = entity0.DATA_VENDA,
                    Desconto = entity0.DESCONTO,
                    Fator = entity0.FATOR,
                    GerenteLoja = entity0.GERENTE_LOJA,
                    GerentePeriodo = entity0.GERENTE_PERIODO,
                    IdIntermediador = entity0.ID_INTERMEDIADOR,
                    IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                    OperacaoVenda = entity0.OPERACAO_VENDA,
                    Periodo = entity0.PERIODO,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                    QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS,
                    QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL,
                    SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO,
                    Terminal = entity0.TERMINAL,
                    TerminalPgto = entity0.TERMINAL_PGTO,
                    Ticket = entity0.TICKET,
                    TicketImpresso = entity0.TICKET_IMPRESSO,
                    TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA,
                    ValorCancelado = entity0.VALOR_CANCELADO,
                    ValorFrete = entity0.VALOR_FRETE,
                    ValorIpi = entity0.VALOR_IPI,
                    ValorPago = entity0.VALOR_PAGO,
                    ValorTiket = entity0.VALOR_TIKET,
                    ValorTroca = entity0.VALOR_TROCA,
                    ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                    Vendedor = entity0.VENDEDOR,
                    LojaVendaTrocaList = this.ObjectContext.LOJA_VENDA_TROCA.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaTroca
                    {
                        CodigoBarra = entity1.CODIGO_BARRA,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        CorProduto = entity1.COR_PRODUTO,
                        Custo = entity1.CUSTO,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity1.DATA_VENDA,
                        DescontoItem = entity1.DESCONTO_ITEM,
                        FatorDescontoVenda = entity1.FATOR_DESCONTO_VENDA,
                        IdVendedor = entity1.ID_VENDEDOR,
                        IndicaEntregaFutura = entity1.INDICA_ENTREGA_FUTURA,
                        Ipi = entity1.IPI,
                        Item = entity1.ITEM,
                        ItemExcluido = entity1.ITEM_EXCLUIDO,
                        NaoMovimentaEstoque = entity1.NAO_MOVIMENTA_ESTOQUE,
                        OrigemOms = entity1.ORIGEM_OMS,
                        PrecoLiquido = entity1.PRECO_LIQUIDO,
                        Produto = entity1.PRODUTO,
                        Qtde = entity1.QTDE,
                        QtdeCancelada = entity1.QTDE_CANCELADA,
                        Tamanho = entity1.TAMANHO,
                        Ticket = entity1.TICKET,
                        LojaVendaTrocaOrigemList = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(entity2 => entity2.TICKET == entity1.TICKET && entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.ITEM == entity1.ITEM && entity2.DATA_VENDA == entity1.DATA_VENDA)
                            .Select(entity2 => new LojaVendaTrocaOrigem
                            {
                                CodigoFilial = entity2.CODIGO_FILIAL,
                                CodigoFilialOrigem = entity2.CODIGO_FILIAL_ORIGEM,
                                DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                                DataVenda = entity2.DATA_VENDA,
                                DataVendaOrigem = entity2.DATA_VENDA_ORIGEM,
                                Item = entity2.ITEM,
                                ItemOrigem = entity2.ITEM_ORIGEM,
                                Ticket = entity2.TICKET,
                                TicketOrigem = entity2.TICKET_ORIGEM
                            }),
                        LojaVendaTrocaOmsList = this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(entity2 => entity2.TICKET == entity1.TICKET && entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.ITEM == entity1.ITEM && entity2.DATA_VENDA == entity1.DATA_VENDA)
                            .Select(entity2 => new LojaVendaTrocaOms
                            {
                                Channelid = entity2.CHANNELID,
                                CodigoFilial = entity2.CODIGO_FILIAL,
                                DataVenda = entity2.DATA_VENDA,
                                IdEntregaOrigem = entity2.ID_ENTREGA_ORIGEM,
                                IdException = entity2.ID_EXCEPTION,
                                IdPedidoOrigem = entity2.ID_PEDIDO_ORIGEM,
                                IndicaDevolucao = entity2.INDICA_DEVOLUCAO,
                                Item = entity2.ITEM,
                                QtdeAvaria = entity2.QTDE_AVARIA,
                                QtdeDevolvida = entity2.QTDE_DEVOLVIDA,
                                QtdeNaoDevolvida = entity2.QTDE_NAO_DEVOLVIDA,
                                QtdeRecusada = entity2.QTDE_RECUSADA,
                                Sku = entity2.SKU,
                                Ticket = entity2.TICKET
                            })
                    }),
                    LojaVendaProdutoList = this.ObjectContext.LOJA_VENDA_PRODUTO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaProduto
                    {
                        Aliquota = entity1.ALIQUOTA,
                        CodigoBarra = entity1.CODIGO_BARRA,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        CorProduto = entity1.COR_PRODUTO,
                        Custo = entity1.CUSTO,
                        DataEntrega = entity1.data_entrega,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity1.DATA_VENDA,
                        DescontoItem = entity1.DESCONTO_ITEM,
                        FatorDescontoVenda = entity1.FATOR_DESCONTO_VENDA,
                        FatorVendaLiq = entity1.FATOR_VENDA_LIQ,
                        IdVendedor = entity1.ID_VENDEDOR,
                        IndicaEntregaFutura = entity1.INDICA_ENTREGA_FUTURA,
                        Ipi = entity1.IPI,
                        Item = entity1.ITEM,
                        ItemExcluido = entity1.ITEM_EXCLUIDO,
                        NaoMovimentaEstoque = entity1.NAO_MOVIMENTA_ESTOQUE,
                        PrecoLiquido = entity1.PRECO_LIQUIDO,
                        Produto = entity1.PRODUTO,
                        Qtde = entity1.QTDE,
                        QtdeCancelada = entity1.QTDE_CANCELADA,
                        Tamanho = entity1.TAMANHO,
                        Ticket = entity1.TICKET,
                        ValorTotal = entity1.VALOR_TOTAL
                    }),
                    LojaVendaVendedoresList = this.ObjectContext.LOJA_VENDA_VENDEDORES.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaVendedores
                    {
                        Ausente = entity1.AUSENTE,
                        CodigoCliente = entity1.CODIGO_CLIENTE,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        Comissao = entity1.COMISSAO,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity1.DATA_VENDA,
                        IdVendedor = entity1.ID_VENDEDOR,
                        Ticket = entity1.TICKET,
                        TipoVendedor = entity1.TIPO_VENDEDOR,
                        Vendedor = entity1.VENDEDOR
                    }),
                    LojaVendaPromocaoList = this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA && entity1.ID_PROMOCAO != (int?)null).Select(entity1 => new LojaVendaPromocao
                    {
                        BaseCalculo = entity1.BASE_CALCULO,
                        Campanha = entity1.CAMPANHA,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity1.DATA_VENDA,
                        DescPromocao = entity1.DESC_PROMOCAO,
                        IdBeneficio = entity1.ID_BENEFICIO,
                        IdPromocao = entity1.ID_PROMOCAO,
                        Item = entity1.ITEM,
                        PrecoUnitario = entity1.PRECO_UNITARIO,
                        Qtde = entity1.QTDE,
                        Ticket = entity1.TICKET,
                        ValorDesconto = entity1.VALOR_DESCONTO,
                        VersaoMapa = entity1.VERSAO_MAPA,
                        LojaVendaPromocaoCupomList = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.TICKET == entity1.TICKET && entity2.DATA_VENDA == entity1.DATA_VENDA && entity2.ID_PROMOCAO == entity1.ID_PROMOCAO)
                            .Select(entity2 => new LojaVendaPromocaoCupom
                            {
                                CodigoCupom = entity2.CODIGO_CUPOM,
                                CodigoFilial = entity2.CODIGO_FILIAL,
                                CouponId = entity2.COUPON_ID,
                                DataHora = entity2.DATA_HORA,
                                DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                                DataVenda = entity2.DATA_VENDA,
                                IdPromocao = entity2.ID_PROMOCAO,
                                MensagemRetorno = entity2.MENSAGEM_RETORNO,
                                PrefixoCupom = entity2.PREFIXO_CUPOM,
                                StatusCupom = entity2.STATUS_CUPOM,
                                Terminal = entity2.TERMINAL,
                                Ticket = entity2.TICKET,
                                VoucherNumber = entity2.VOUCHER_NUMBER
                            })
                    })
                });
            }
        #endregion
            
    }
}
