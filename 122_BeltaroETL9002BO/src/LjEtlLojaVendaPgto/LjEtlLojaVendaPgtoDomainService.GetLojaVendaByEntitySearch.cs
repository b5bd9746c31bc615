/*
 * Exposes a query on the domain service that turns a serialized list of search criteria into an
 * Entity SQL filter over LOJA_VENDA and projects each matching row into a LojaVenda object with
 * nested child lists. Control runs in a fixed order: deserialize the criteria, remap their fields
 * for the LojaVenda type, build a where string plus its parameters, apply them to LOJA_VENDA, then
 * project. Child lists of sellers, exchanges, products and promotions are correlated to the parent
 * sale by DATA_VENDA, CODIGO_FILIAL and TICKET. Exchange children also match on ITEM, and
 * promotion coupons also match on ID_PROMOCAO. The result is a deferred IQueryable, so nothing
 * reaches the database until the caller enumerates it.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto 
{
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, marking a query with HasSideEffects makes the client send it as an
        /// HTTP POST instead of a GET, which also keeps the serialized search string out of the
        /// URL. LojaVendaQueryCustomAuthorization runs before the method body.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LojaVendaQueryCustomAuthorization]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearch(string serializedEntitySearch)
        {
						// A null or empty argument skips deserialization and yields an empty
						// criteria list, which later produces the match-all predicate. Any other
						// string must deserialize as a List of EntitySearch, or
						// SerializationManager decides what happens.
						var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
						// The where string starts empty so the check after the builder can tell
						// whether any condition was produced.
						var whereStr = string.Empty;
						// The builder appends one ObjectParameter for each placeholder it writes
						// into whereStr. The two must stay in step, because they are passed
						// together to Where as a predicate and its parameter array.
						var objParameters = new List<ObjectParameter>();
						// The criteria pass through ReplaceFieldToFilterDataKey with the LojaVenda
						// type and the flag true. This remapped list, not the raw deserialized
						// one, is what the expression builder reads.
						var entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVenda), true);
						// The builder fills whereStr through the ref argument and adds to
						// objParameters in place. It uses "it" as the row alias, which matches the
						// default alias ObjectQuery.Where gives the queried entity set, so
						// generated terms such as it.FIELD resolve against LOJA_VENDA rows.
						ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereStr, objParameters, "", "it", 0);
						// When no conditions were produced, for example with no criteria, the
						// literal predicate true is used so Where receives a valid Entity SQL
						// expression that matches every LOJA_VENDA row.
						if (whereStr.IsNullOrEmpty())
                whereStr = "true";
            // This string-based Where is the Entity SQL overload of ObjectQuery. It composes the
            // filter into the query without running it, and the parameters bind by name to the
            // placeholders in whereStr.
            ObjectQuery<global::Beltaro.POS9502.EDM.LOJA_VENDA> result = ObjectContext.LOJA_VENDA.Where(whereStr, objParameters.ToArray());
						// Each child list is a correlated subquery inside the projection, so all
						// of it is translated with the outer query when enumerated. For example, a
						// sale with CODIGO_FILIAL 000001, TICKET 123 and one DATA_VENDA gets only
						// the LOJA_VENDA_VENDEDORES, LOJA_VENDA_TROCA, LOJA_VENDA_PRODUTO and
						// LOJA_VENDA_PROMOCAO rows with those same three values. An exchange line
						// with ITEM 2 then gets only the origin and OMS rows that also carry ITEM
						// 2. Promotion rows with a null ID_PROMOCAO are excluded, and each
						// promotion's coupons must match its ID_PROMOCAO as well as the three sale
						// keys. A sale with no matching rows in a child table gets an empty list
						// for that child rather than being dropped.
						return result.Select(entity0 => new LojaVenda() {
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
						LojaVendaVendedoresList = ObjectContext.LOJA_VENDA_VENDEDORES.Where(entity1 => entity1.DATA_VENDA == entity0.DATA_VENDA && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET).Select(entity1 => new LojaVendaVendedores() {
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
						}),
						LojaVendaTrocaList = ObjectContext.LOJA_VENDA_TROCA.Where(entity1 => entity1.DATA_VENDA == entity0.DATA_VENDA && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET).Select(entity1 => new LojaVendaTroca() {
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
						LojaVendaTrocaOrigemList = ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.DATA_VENDA == entity1.DATA_VENDA && entity2.ITEM == entity1.ITEM && entity2.TICKET == entity1.TICKET).Select(entity2 => new LojaVendaTrocaOrigem() {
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
						LojaVendaTrocaOmsList = ObjectContext.LOJA_VENDA_TROCA_OMS.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.DATA_VENDA == entity1.DATA_VENDA && entity2.ITEM == entity1.ITEM && entity2.TICKET == entity1.TICKET).Select(entity2 => new LojaVendaTrocaOms() {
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
						LojaVendaProdutoList = ObjectContext.LOJA_VENDA_PRODUTO.Where(entity1 => entity1.DATA_VENDA == entity0.DATA_VENDA && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET).Select(entity1 => new LojaVendaProduto() {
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
						}),
						LojaVendaPromocaoList = ObjectContext.LOJA_VENDA_PROMOCAO.Where(entity1 => entity1.DATA_VENDA == entity0.DATA_VENDA && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.ID_PROMOCAO != null).Select(entity1 => new LojaVendaPromocao() {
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
						LojaVendaPromocaoCupomList = ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.TICKET == entity1.TICKET && entity2.DATA_VENDA == entity1.DATA_VENDA && entity2.ID_PROMOCAO == entity1.ID_PROMOCAO).Select(entity2 => new LojaVendaPromocaoCupom() {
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
						})});
        }
    }
}
