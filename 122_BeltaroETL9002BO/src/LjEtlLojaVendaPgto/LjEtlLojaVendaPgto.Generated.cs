/*
 * Exposes read-only queries from a RIA Services domain service backed by an Entity Framework
 * object context, so clients can fetch store sales rows as flat business objects. One query
 * projects the LOJA_VENDA set column by column into LojaVenda objects. The other reuses the
 * LojaVendaVendedores query under a second operation name. Each query carries its own
 * authorization attribute, alongside the class-level one, so access can be checked per operation.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;


    /// <summary>
    /// Provides the ability to perform queries or submit operations to "ProcessorOverviewLjEtlLojaVendaPgtoDomainService".
    /// </summary>
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization()]
    [global::System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    [global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public partial class LjEtlLojaVendaPgtoDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, global::Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST rather than GET, so the
        /// framework does not treat its result as cacheable.
        /// </summary>
        [LojaVendaQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public global::System.Linq.IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVenda> GetLojaVendaNoAssociations()
        {
            // The projection runs inside LINQ to Entities and becomes SQL, so only the listed
            // columns are read. The query stays deferred, and the returned IQueryable can still
            // take client-supplied filtering, sorting and paging before the database is hit.
            // Because the rows are built with new rather than loaded as context entities, the
            // context does not track them for changes.
            return this.ObjectContext.LOJA_VENDA.Select(entity0 => new global::Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVenda
            {
                // Each property copies the matching column unchanged, with no conversion or null
                // handling. A column added to LOJA_VENDA reaches clients only if a line is added
                // here; otherwise that property keeps its default value.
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
            });
        }


        /// <summary>
        /// HasSideEffects = false lets clients issue this query by GET. This differs from the
        /// LojaVenda query above, which uses POST.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public global::System.Linq.IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaVendedores> GetJsonLojaVendaVendedoresNoAssociations()
        {
            // Delegates entirely, so this operation returns the same rows, projection and
            // filtering as GetLojaVendaVendedoresNoAssociations. Only the attributes on this
            // method, such as its authorization check, differ for this entry point.
            return this.GetLojaVendaVendedoresNoAssociations();
        }

    }
}
