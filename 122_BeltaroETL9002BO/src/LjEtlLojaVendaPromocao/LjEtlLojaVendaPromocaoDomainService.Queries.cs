namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The sales' and coupons' queries the service's other slices call and no slice holds: the sales with their
    /// promotions and each promotion's coupons (the composition its templates describe), and the coupons of a
    /// search without associations (which a promotion's FillDetails reads), in the shape of the part's searches.
    /// </summary>
    public partial class LjEtlLojaVendaPromocaoDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization]
        public IQueryable<LojaVenda> GetLojaVenda()
        {
            return this.ObjectContext.LOJA_VENDA.Select(entity0 => new LojaVenda()
            {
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
                    HoraAcumuloFidelidade = entity0.HORA_ACUMULO_FIDELIDADE,
                    HoraResgateFidelidade = entity0.HORA_RESGATE_FIDELIDADE,
                    IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA,
                    IdIntermediador = entity0.ID_INTERMEDIADOR,
                    IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                    LancamentoCaixaFk = entity0.LANCAMENTO_CAIXA_FK,
                    LxHash = entity0.LX_HASH,
                    LxVendaOrigem = entity0.LX_VENDA_ORIGEM,
                    MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                    NsuAcumuloFidelidade = entity0.NSU_ACUMULO_FIDELIDADE,
                    NsuResgateFidelidade = entity0.NSU_RESGATE_FIDELIDADE,
                    OperacaoVenda = entity0.OPERACAO_VENDA,
                    Periodo = entity0.PERIODO,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                    QtdeItem = entity0.QTDE_ITEM,
                    QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS,
                    QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL,
                    SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO,
                    TerminalFk = entity0.TERMINAL_FK,
                    TerminalPgtoFk = entity0.TERMINAL_PGTO_FK,
                    TerminalVendaSuspensa = entity0.TERMINAL_VENDA_SUSPENSA,
                    TerminalVerndaSuspensa = entity0.TERMINAL_VERNDA_SUSPENSA,
                    Ticket = entity0.TICKET,
                    TicketImpresso = entity0.TICKET_IMPRESSO,
                    Timestamp = entity0.TIMESTAMP,
                    TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA,
                    ValorCancelado = entity0.VALOR_CANCELADO,
                    ValorFrete = entity0.VALOR_FRETE,
                    ValorIpi = entity0.VALOR_IPI,
                    ValorPago = entity0.VALOR_PAGO,
                    ValorTiket = entity0.VALOR_TIKET,
                    ValorTroca = entity0.VALOR_TROCA,
                    ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                    VendedorFk = entity0.VENDEDOR_FK,
                LojaVendaPromocaoList = this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaPromocao()
                {
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    DataVenda = entity1.DATA_VENDA,
                    DescPromocao = entity1.DESC_PROMOCAO,
                    IdPromocao = entity1.ID_PROMOCAO,
                    Item = entity1.ITEM,
                    Ticket = entity1.TICKET,
                    LojaVendaPromocaoCupomList = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL && entity2.TICKET == entity1.TICKET && entity2.DATA_VENDA == entity1.DATA_VENDA && entity2.ID_PROMOCAO == entity1.ID_PROMOCAO).Select(entity2 => new LojaVendaPromocaoCupom()
                    {
                        CodigoCupom = entity2.CODIGO_CUPOM,
                        CodigoFilial = entity2.CODIGO_FILIAL,
                        DataHora = entity2.DATA_HORA,
                        DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity2.DATA_VENDA,
                        IdPromocao = entity2.ID_PROMOCAO,
                        MensagemRetorno = entity2.MENSAGEM_RETORNO,
                        PrefixoCupom = entity2.PREFIXO_CUPOM,
                        StatusCupom = entity2.STATUS_CUPOM,
                        Terminal = entity2.TERMINAL,
                        Ticket = entity2.TICKET
                    })
                })
            });
        }

        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityWhere = string.Empty;
            List<ObjectParameter> entityParams = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaPromocaoCupom), true).GetEntityQueryExpression(ref entityWhere, entityParams, "");
            if (entityWhere.IsNullOrEmpty())
            {
                entityWhere = "true";
            }
            return this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(entityWhere, entityParams.ToArray()).Select(entity0 => new LojaVendaPromocaoCupom()
            {
                CodigoCupom = entity0.CODIGO_CUPOM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdPromocao = entity0.ID_PROMOCAO,
                MensagemRetorno = entity0.MENSAGEM_RETORNO,
                PrefixoCupom = entity0.PREFIXO_CUPOM,
                StatusCupom = entity0.STATUS_CUPOM,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET
            });
        }
    }
}
