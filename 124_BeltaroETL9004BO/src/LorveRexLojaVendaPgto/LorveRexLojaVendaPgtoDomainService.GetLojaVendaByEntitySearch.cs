/*
 * Answers a sales search by turning an optional serialized list of EntitySearch filters into an
 * Entity SQL predicate over LOJA_VENDA, then projecting each matching row into a LojaVenda graph.
 * Before filtering, it runs an inline authorization check unless the instance is already marked
 * secure or the call arrives through one of the two named search operations. The filters pass
 * through three steps in order: deserialization, field replacement against the LojaVenda type, and
 * conversion into a where string with positional ObjectParameters. The result is a deferred
 * IQueryable. Its nested child collections are correlated subqueries keyed on store code, ticket
 * and sale date, so nothing reaches the database until the query is enumerated.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    #endregion

    #region LorveRexLojaVendaPgtoDomainService

    /// <summary>
    /// Implements the domain service class for the sale payment entities.
    /// </summary>
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Loads the sales of the database table <see cref="Beltaro.POS9508.EDM.LOJA_VENDA" /> matching the serialized search,
        /// together with their exchanges, products, salespeople and promotions.
        /// </summary>
        [LojaVendaQueryCustomAuthorization]
        [LojaVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is only ever set to true here. Once it is true, later calls on the same
            // service instance skip the whole inline authorization block.
            if (!IsSecure)
            {
                // The comma-wrapped list gives an exact name match rather than a substring match.
                // Operation "GetLojaVendaByEntitySearch" becomes ",GetLojaVendaByEntitySearch,"
                // and is found, so the inline check is skipped. A name such as "LojaVenda" becomes
                // ",LojaVenda," and is not found, so the check runs. A missing authorization
                // context, service context or operation also forces the check, because the
                // operation name cannot be read.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetLojaVendaByEntitySearch,GetJsonLojaVendaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh instance of the automatic authorization attribute is asked to
                    // authorize this service directly, the same check the attribute on the method
                    // declares.
                    AuthorizationResult authorization = new LojaVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before any filter is parsed or
                    // any database query is built.
                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // The denial's own message is surfaced to the caller as a DomainException.
                        throw new DomainException(authorization.ErrorMessage);
                    }

                    // This is set only after a successful inline check, so a denied call leaves
                    // the instance unmarked. The skipped branch for the named operations does not
                    // set it either.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty filter list instead of a deserialization
            // attempt. Any other text must deserialize as a List<EntitySearch>, or the
            // serialization manager's failure propagates.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The where string and its parameter list start empty. The expression builder below
            // appends to both through the ref argument and the shared list.
            string whereClause = string.Empty;
            // Parameter objects are collected separately from the where text and handed to the
            // ObjectQuery as an array, so filter values are bound as parameters instead of being
            // spliced into the text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The deserialized filters are rewritten against the LojaVenda type before conversion,
            // so the where clause is built from the replaced filters rather than the raw input.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LojaVenda), true);
            // "it" is the default alias that ObjectQuery uses for its element in Entity SQL.
            // Conditions built here must reference columns through that alias for the Where call
            // below to resolve them.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parameters, "", "it", 0);
            // With no filters, for example an empty serialized string, the builder leaves the
            // clause empty.
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                // "true" keeps the Entity SQL predicate valid and means every LOJA_VENDA row is
                // returned.
                whereClause = "true";
            }

            // Applying the where string to the object set only composes an ObjectQuery. No rows
            // are read at this point.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_VENDA> vendas = this.ObjectContext.LOJA_VENDA.Where(whereClause, parameters.ToArray());

            // Each child list is filtered on CODIGO_FILIAL, TICKET and DATA_VENDA, matching the
            // keys named in the Association attributes on LojaVenda. Exchange origins and OMS rows
            // additionally match ITEM, and promotion coupons additionally match ID_PROMOCAO.
            // Promotion rows whose ID_PROMOCAO is null are left out. For example, a sale at store
            // "01", ticket "123" on a given date collects only the product, exchange, salesperson
            // and promotion rows carrying those three values. Because everything is one
            // expression, the caller can compose further operators before it runs.
            return vendas.Select(entity0 => new LojaVenda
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
                LojaVendaTrocaList = this.ObjectContext.LOJA_VENDA_TROCA
                    .Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                        && entity1.TICKET == entity0.TICKET
                        && entity1.DATA_VENDA == entity0.DATA_VENDA)
                    .Select(entity1 => new LojaVendaTroca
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
                        LojaVendaTrocaOrigemList = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                            .Where(entity2 => entity2.TICKET == entity1.TICKET
                                && entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL
                                && entity2.ITEM == entity1.ITEM
                                && entity2.DATA_VENDA == entity1.DATA_VENDA)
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
                        LojaVendaTrocaOmsList = this.ObjectContext.LOJA_VENDA_TROCA_OMS
                            .Where(entity2 => entity2.TICKET == entity1.TICKET
                                && entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL
                                && entity2.ITEM == entity1.ITEM
                                && entity2.DATA_VENDA == entity1.DATA_VENDA)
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
                LojaVendaProdutoList = this.ObjectContext.LOJA_VENDA_PRODUTO
                    .Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                        && entity1.TICKET == entity0.TICKET
                        && entity1.DATA_VENDA == entity0.DATA_VENDA)
                    .Select(entity1 => new LojaVendaProduto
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
                LojaVendaVendedoresList = this.ObjectContext.LOJA_VENDA_VENDEDORES
                    .Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                        && entity1.TICKET == entity0.TICKET
                        && entity1.DATA_VENDA == entity0.DATA_VENDA)
                    .Select(entity1 => new LojaVendaVendedores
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
                LojaVendaPromocaoList = this.ObjectContext.LOJA_VENDA_PROMOCAO
                    .Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                        && entity1.TICKET == entity0.TICKET
                        && entity1.DATA_VENDA == entity0.DATA_VENDA
                        && (int?)entity1.ID_PROMOCAO != null)
                    .Select(entity1 => new LojaVendaPromocao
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
                        LojaVendaPromocaoCupomList = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM
                            .Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL
                                && entity2.TICKET == entity1.TICKET
                                && entity2.DATA_VENDA == entity1.DATA_VENDA
                                && entity2.ID_PROMOCAO == entity1.ID_PROMOCAO)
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
    }
    #endregion
}
