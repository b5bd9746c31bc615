/*
 * Reads store sales from the POS9502 Entity Framework context and returns them as a tree of
 * data-transfer objects. GetLojaVenda turns each LOJA_VENDA row into a LojaVenda. It fills that
 * object's seller, exchange, product and promotion lists with correlated subqueries matched on the
 * sale's branch code, sale date and ticket. Exchange and promotion rows then pull their own child
 * rows one level deeper. The tree is one deferred IQueryable, so nothing reaches the database
 * until the domain service host enumerates it. Any query operators sent by the client are composed
 * onto it before that happens.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    
    
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects=true makes the RIA Services host invoke this query with an HTTP POST
        /// instead of a cacheable GET. The custom authorization attribute is checked by the
        /// framework before the method runs, so a rejected caller never reaches the query.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVenda()
        {
            // No top-level filter is applied, so every LOJA_VENDA row is a candidate. Any
            // narrowing, ordering or paging comes from operators composed onto the returned
            // IQueryable. The nested lists come from separate ObjectContext sets, not navigation
            // properties, so Entity Framework turns each one into a correlated subquery keyed on
            // the parent's columns. If a key condition is removed from any where clause below,
            // rows from other sales attach to the wrong parent.
            return from entity0 in this.ObjectContext.LOJA_VENDA
                   select new LojaVenda()
                   {
                       // Header columns are copied one to one from the entity into the DTO, with
                       // no conversion, defaulting or null handling, so the caller sees exactly
                       // what the row holds. A column added here needs a matching, type-compatible
                       // property on LojaVenda, or the projection won't compile.
                       CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                       CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE,
                       CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
                       CodigoDesconto = entity0.CODIGO_DESCONTO,
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       CodigoFilialPgtoFk = entity0.CODIGO_FILIAL_PGTO_FK,
                       CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                       Comissao = entity0.COMISSAO,
                       CpfCgcEcf = entity0.CPF_CGC_ECF,
                       DataDigitacao = entity0.DATA_DIGITACAO,
                       DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DataVenda = entity0.DATA_VENDA,
                       Desconto = entity0.DESCONTO,
                       Fator = entity0.FATOR,
                       GerenteLojaFk = entity0.GERENTE_LOJA_FK,
                       GerentePeriodoFk = entity0.GERENTE_PERIODO_FK,
                       IdIntermediador = entity0.ID_INTERMEDIADOR,
                       IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                       LancamentoCaixaFk = entity0.LANCAMENTO_CAIXA_FK,
                       LxVendaOrigem = entity0.LX_VENDA_ORIGEM,
                       MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                       NsuAcumuloFidelidade = entity0.NSU_ACUMULO_FIDELIDADE,
                       OperacaoVenda = entity0.OPERACAO_VENDA,
                       Periodo = entity0.PERIODO,
                       PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                       PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                       QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS,
                       QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS,
                       QtdeTotal = entity0.QTDE_TOTAL,
                       QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL,
                       SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO,
                       TerminalFk = entity0.TERMINAL_FK,
                       TerminalPgtoFk = entity0.TERMINAL_PGTO_FK,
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
                       VendedorFk = entity0.VENDEDOR_FK,
                       LojaVendaVendedoresList = from entity1 in this.ObjectContext.LOJA_VENDA_VENDEDORES
                                                 where ((entity1.DATA_VENDA == entity0.DATA_VENDA) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.TICKET == entity0.TICKET)
                                                 select new LojaVendaVendedores()
                                                 {
                                                     // Seller rows belong to a sale only when all three
                                                     // key columns match: DATA_VENDA, CODIGO_FILIAL and
                                                     // TICKET. The ticket alone does not identify a sale.
                                                     // For example, ticket 000123 at branch 01 and ticket
                                                     // 000123 at branch 02 on the same date are two
                                                     // sales, and the branch test keeps their sellers
                                                     // apart. The date test is exact equality, so a child
                                                     // row whose stored date differs, even only in its
                                                     // time part, is not attached.
                                                     Ausente = entity1.AUSENTE,
                                                     CodigoClienteFk = entity1.CODIGO_CLIENTE_FK,
                                                     CodigoFilial = entity1.CODIGO_FILIAL,
                                                     Comissao = entity1.COMISSAO,
                                                     DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                     DataVenda = entity1.DATA_VENDA,
                                                     IdVendedor = entity1.ID_VENDEDOR,
                                                     Ticket = entity1.TICKET,
                                                     TipoVendedor = entity1.TIPO_VENDEDOR,
                                                     Vendedor = entity1.VENDEDOR
                                                 },
                       LojaVendaTrocaList = from entity1 in this.ObjectContext.LOJA_VENDA_TROCA
                                            where ((entity1.DATA_VENDA == entity0.DATA_VENDA) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.TICKET == entity0.TICKET)
                                            select new LojaVendaTroca()
                                            {
                                                // Exchange items use the same three-column sale key
                                                // as the seller list. Within a sale, an exchange
                                                // line is identified by its ITEM number. Each
                                                // LojaVendaTroca carries two lists of its own, built
                                                // by the subqueries below. Those subqueries are
                                                // correlated on this exchange row (entity1), not on
                                                // the sale header, which is why they add ITEM to the
                                                // key.
                                                CodigoBarraFk = entity1.CODIGO_BARRA_FK,
                                                CodigoFilial = entity1.CODIGO_FILIAL,
                                                CorProdutoFk = entity1.COR_PRODUTO_FK,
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
                                                ProdutoFk = entity1.PRODUTO_FK,
                                                Qtde = entity1.QTDE,
                                                QtdeCancelada = entity1.QTDE_CANCELADA,
                                                Tamanho = entity1.TAMANHO,
                                                Ticket = entity1.TICKET,
                                                LojaVendaTrocaOrigemList = from entity2 in this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                                                                           where ((((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && (entity2.DATA_VENDA == entity1.DATA_VENDA)) && (entity2.ITEM == entity1.ITEM)) && (entity2.TICKET == entity1.TICKET))
                                                                           select new LojaVendaTrocaOrigem()
                                                                           {
                                                                               // Origin rows match their exchange line on four
                                                                               // columns: CODIGO_FILIAL, DATA_VENDA, ITEM and
                                                                               // TICKET. So the origins of item 2 never appear
                                                                               // under item 1 of the same ticket, even though both
                                                                               // share the sale key. The columns ending in ORIGEM
                                                                               // are copied as plain values, and nothing here joins
                                                                               // them back to the sale they refer to. Loading that
                                                                               // earlier sale takes a separate lookup on
                                                                               // CodigoFilialOrigem, DataVendaOrigem, TicketOrigem
                                                                               // and ItemOrigem.
                                                                               CodigoFilial = entity2.CODIGO_FILIAL,
                                                                               CodigoFilialOrigem = entity2.CODIGO_FILIAL_ORIGEM,
                                                                               DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                                                                               DataVenda = entity2.DATA_VENDA,
                                                                               DataVendaOrigem = entity2.DATA_VENDA_ORIGEM,
                                                                               Item = entity2.ITEM,
                                                                               ItemOrigem = entity2.ITEM_ORIGEM,
                                                                               Ticket = entity2.TICKET,
                                                                               TicketOrigem = entity2.TICKET_ORIGEM
                                                                           },
                                                LojaVendaTrocaOmsList = from entity2 in this.ObjectContext.LOJA_VENDA_TROCA_OMS
                                                                        where ((((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && (entity2.DATA_VENDA == entity1.DATA_VENDA)) && (entity2.ITEM == entity1.ITEM)) && (entity2.TICKET == entity1.TICKET))
                                                                        select new LojaVendaTrocaOms()
                                                                        {
                                                                            // OMS rows use the same four-column item key as the
                                                                            // origin list, so each exchange line gets only its
                                                                            // own OMS records. The returned, not-returned,
                                                                            // damaged and refused quantities are copied as
                                                                            // stored. Nothing in this projection totals them or
                                                                            // checks them against the exchange line's Qtde.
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
                                                                        }
                                            },
                       LojaVendaProdutoList = from entity1 in this.ObjectContext.LOJA_VENDA_PRODUTO
                                              where ((entity1.DATA_VENDA == entity0.DATA_VENDA) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.TICKET == entity0.TICKET)
                                              select new LojaVendaProduto()
                                              {
                                                  // Product lines use the sale's three-column key with
                                                  // no further condition. Lines flagged through
                                                  // ITEM_EXCLUIDO, or with a nonzero QTDE_CANCELADA,
                                                  // are still returned, so a consumer computing totals
                                                  // must apply those fields itself. Unlike exchange
                                                  // lines, product lines carry no nested lists.
                                                  Aliquota = entity1.ALIQUOTA,
                                                  CodigoBarraFk = entity1.CODIGO_BARRA_FK,
                                                  CodigoFilial = entity1.CODIGO_FILIAL,
                                                  CorProdutoFk = entity1.COR_PRODUTO_FK,
                                                  Custo = entity1.CUSTO,
                                                  DataEntrega = entity1.DATA_ENTREGA,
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
                                                  ProdutoFk = entity1.PRODUTO_FK,
                                                  Qtde = entity1.QTDE,
                                                  QtdeCancelada = entity1.QTDE_CANCELADA,
                                                  Tamanho = entity1.TAMANHO,
                                                  Ticket = entity1.TICKET,
                                                  ValorTotal = entity1.VALOR_TOTAL
                                              },
                       LojaVendaPromocaoList = from entity1 in this.ObjectContext.LOJA_VENDA_PROMOCAO
                                               where (((entity1.DATA_VENDA == entity0.DATA_VENDA) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.TICKET == entity0.TICKET)) && ((int?)entity1.ID_PROMOCAO != null)
                                               select new LojaVendaPromocao()
                                               {
                                                   // Besides the sale key, a promotion row is kept only
                                                   // when ID_PROMOCAO, read as a nullable int, is not
                                                   // null. A row kept by this filter therefore has a
                                                   // promotion id for the coupon subquery below to join
                                                   // on. A row without one is left out of
                                                   // LojaVendaPromocaoList entirely, not returned with
                                                   // an empty coupon list.
                                                   BaseCalculo = entity1.BASE_CALCULO,
                                                   Campanha = entity1.CAMPANHA,
                                                   CodigoFilial = entity1.CODIGO_FILIAL,
                                                   DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                   DataVenda = entity1.DATA_VENDA,
                                                   DescPromocao = entity1.DESC_PROMOCAO,
                                                   IdBeneficio = entity1.ID_BENEFICIO,
                                                   IdPromocao = entity1.ID_PROMOCAO,
                                                   Item = entity1.ITEM,
                                                   NsuTransacao = entity1.NSU_TRANSACAO,
                                                   PrecoUnitario = entity1.PRECO_UNITARIO,
                                                   Qtde = entity1.QTDE,
                                                   Ticket = entity1.TICKET,
                                                   TipoMotor = entity1.TIPO_MOTOR,
                                                   ValorDesconto = entity1.VALOR_DESCONTO,
                                                   VersaoMapa = entity1.VERSAO_MAPA,
                                                   LojaVendaPromocaoCupomList = from entity2 in this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM
                                                                                where (((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && (entity2.TICKET == entity1.TICKET)) && (entity2.DATA_VENDA == entity1.DATA_VENDA)) && (entity2.ID_PROMOCAO == entity1.ID_PROMOCAO)
                                                                                select new LojaVendaPromocaoCupom()
                                                                                {
                                                                                    // Coupons attach by branch, ticket, date and
                                                                                    // promotion id, but not by ITEM. Suppose items 1 and
                                                                                    // 3 of one sale each have a promotion row with id
                                                                                    // 50. Then both LojaVendaPromocao objects receive
                                                                                    // the full set of promotion 50's coupons for that
                                                                                    // ticket. Summing coupons across the whole list
                                                                                    // would count each of them twice.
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
                                                                                }
                                               }
                   };
        }
    }
}
